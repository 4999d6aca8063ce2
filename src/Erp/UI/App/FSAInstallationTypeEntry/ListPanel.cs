/*
 * Panel that shows FSAInstallationType rows in a grid built by InitializeComponent.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.FSAInstallationTypeEntry {
    public partial class ListPanel : EpiBasePanel {
        public ListPanel() {
            InitializeComponent();
        }
    }
}
