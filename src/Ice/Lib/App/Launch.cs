namespace Ice.Lib.App
{
	using System.Windows.Forms;
	using Ice.Lib.Framework;
	using Ice.Core;
	using Erp.UI.App.FSAInstallationTypeEntry;

	// Launch class.
	// This class launches the specific session type to show the result of the task.
	// For example: if you build a smart client, it'll show a winform.
	public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        /// <summary>
        /// Builds the screen's transaction and window.
        /// </summary>
        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.App.FSAInstallationTypeEntry.Transaction(this);
            // The form takes the transaction object, so the transaction must be created first;
            // reversing these two lines would pass a null transaction.
            lForm = new Erp.UI.App.FSAInstallationTypeEntry.FSAInstallationType(this.lTrans);
        }
        public Launch()
        {
        }
    }
}
