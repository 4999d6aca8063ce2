/*
 * Hosts the detail and list panels as tabbed panes of one dock area.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.FSAInstallationTypeEntry {
    public partial class MainPanel : EpiDockManagerPanel {
        public MainPanel() {
            InitializeComponent();
        }
    }
}
