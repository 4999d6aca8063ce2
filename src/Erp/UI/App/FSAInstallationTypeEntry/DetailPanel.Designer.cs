namespace Erp.UI.App.FSAInstallationTypeEntry
{
    public partial class DetailPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.btnKeyField = new Ice.Lib.Framework.EpiButton();
            this.txtKeyField = new Ice.Lib.Framework.EpiTextBox();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.numFSAServiceOrderTemplate = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblFSAServiceOrderTemplate = new Ice.Lib.Framework.EpiLabel();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.lblDescription = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFSAServiceOrderTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKeyField
            // 
            this.btnKeyField.DBColumn = "Search";
            this.btnKeyField.EpiBinding = "FSAInstallationType.Search";
            this.btnKeyField.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnKeyField.EpiKeyField = true;
            this.btnKeyField.Location = new System.Drawing.Point(47, 21);
            this.btnKeyField.Name = "btnKeyField";
            this.btnKeyField.Size = new System.Drawing.Size(142, 22);
            this.btnKeyField.TabIndex = 0;
            this.btnKeyField.TabStop = false;
            resources.ApplyResources(this.btnKeyField, "btnKeyField");
            this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtKeyField
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtKeyField.Appearance = appearance1;
            this.txtKeyField.AutoSize = false;
            this.txtKeyField.DBColumn = "TypeCode";
            this.txtKeyField.EpiBinding = "FSAInstallationType.TypeCode";
            this.txtKeyField.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtKeyField.EpiKeyField = true;
            this.txtKeyField.EpiLabel = "btnKeyField";
            this.txtKeyField.Location = new System.Drawing.Point(197, 23);
            this.txtKeyField.Name = "txtKeyField";
            this.txtKeyField.Size = new System.Drawing.Size(96, 20);
            this.txtKeyField.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.numFSAServiceOrderTemplate);
            this.groupBox1.Controls.Add(this.lblFSAServiceOrderTemplate);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.btnKeyField);
            this.groupBox1.Controls.Add(this.txtKeyField);
            this.groupBox1.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(481, 162);
            this.groupBox1.TabIndex = 30;
            // 
            // numFSAServiceOrderTemplate
            // 
            this.numFSAServiceOrderTemplate.AlwaysInEditMode = true;
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numFSAServiceOrderTemplate.Appearance = appearance2;
            this.numFSAServiceOrderTemplate.DBColumn = "FSATemplateServiceOrderID";
            this.numFSAServiceOrderTemplate.EpiBinding = "FSAInstallationType.FSATemplateServiceOrderID";
            this.numFSAServiceOrderTemplate.EpiGuid = "5b47d93f-39ad-4971-8995-692f12163f50";
            this.numFSAServiceOrderTemplate.EpiLabel = "lblFSAServiceOrderTemplate";
            this.numFSAServiceOrderTemplate.Location = new System.Drawing.Point(197, 78);
            this.numFSAServiceOrderTemplate.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numFSAServiceOrderTemplate.Name = "numFSAServiceOrderTemplate";
            this.numFSAServiceOrderTemplate.Nullable = true;
            this.numFSAServiceOrderTemplate.PromptChar = ' ';
            this.numFSAServiceOrderTemplate.Size = new System.Drawing.Size(228, 21);
            this.numFSAServiceOrderTemplate.TabIndex = 5;
            // 
            // lblFSAServiceOrderTemplate
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblFSAServiceOrderTemplate.Appearance = appearance3;
            this.lblFSAServiceOrderTemplate.EpiGuid = "a18ad805-4101-4850-913c-e456c888fcba";
            this.lblFSAServiceOrderTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFSAServiceOrderTemplate.Location = new System.Drawing.Point(9, 78);
            this.lblFSAServiceOrderTemplate.Name = "lblFSAServiceOrderTemplate";
            this.lblFSAServiceOrderTemplate.Size = new System.Drawing.Size(180, 20);
            this.lblFSAServiceOrderTemplate.TabIndex = 4;
            resources.ApplyResources(this.lblFSAServiceOrderTemplate, "lblFSAServiceOrderTemplate");
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtDescription.Appearance = appearance4;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "FSAInstallationType.Description";
            this.txtDescription.EpiGuid = "ca4a1c2d-8a6c-457c-a02a-95f0d376f8c8";
            this.txtDescription.EpiLabel = "lblDescription";
            this.txtDescription.Location = new System.Drawing.Point(197, 52);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(228, 20);
            this.txtDescription.TabIndex = 3;
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblDescription.Appearance = appearance5;
            this.lblDescription.EpiGuid = "77bdd96b-7c51-472a-ab56-68a96dac352d";
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.Location = new System.Drawing.Point(51, 54);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(138, 18);
            this.lblDescription.TabIndex = 2;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(519, 234);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFSAServiceOrderTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ice.Lib.Framework.EpiButton btnKeyField;
        public Ice.Lib.Framework.EpiTextBox txtKeyField;
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        private Ice.Lib.Framework.EpiLabel lblDescription;
        public Ice.Lib.Framework.EpiTextBox txtDescription;
        private Ice.Lib.Framework.EpiLabel lblFSAServiceOrderTemplate;
        private Ice.Lib.Framework.EpiNumericEditor numFSAServiceOrderTemplate;
    }
}
