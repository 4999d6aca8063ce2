/*
 * Edit panel whose constructor builds fields bound to FSAInstallationType columns.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.FSAInstallationTypeEntry {
    public partial class DetailPanel : EpiBasePanel {
        public DetailPanel() {
            InitializeComponent();
        }
    }
}
