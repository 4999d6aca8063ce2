namespace Erp.UI.App.FSAInstallationTypeEntry
{
    public partial class FSAInstallationType
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel1 = new Erp.UI.App.FSAInstallationTypeEntry.MainPanel();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Location = new System.Drawing.Point(0, 0);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(483, 334);
            this.mainPanel1.TabIndex = 0;
            // 
            // FSAInstallationType
            // 
            this.ClientSize = new System.Drawing.Size(483, 359);
            this.Controls.Add(this.mainPanel1);
            this.Name = "FSAInstallationType";
            this.Text = "FSA Installation Type Entry";
            this.ResumeLayout(false);

        }

        #endregion

        public MainPanel mainPanel1;
    }
}
