using Ice.Lib.Framework;

namespace Erp.UI.App.FSAInstallationTypeEntry {
    public partial class FSAInstallationType : EpiBaseForm {
        /// <summary>
        /// The screen's window: one MainPanel over the transaction's FSAInstallationType view.
        /// </summary>
        public FSAInstallationType(EpiSingleViewTransaction trans) : base(trans) {
            InitializeComponent();
        }
    }
}
