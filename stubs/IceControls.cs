// Stand-in for the client framework's controls and panels (Ice.Lib.Framework): plain WinForms
// controls carrying the properties that the screen's designers set. The form binds them by EpiBinding.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiButton : Button
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public string EpiLabel { get; set; }

        /// <summary>
        /// This property is write-only and reads just TextHAlignAsString, so other appearance
        /// settings such as ForeColorDisabled have no effect, unlike the Infragistics appearance.
        /// </summary>
        public Infragistics.Win.Appearance Appearance
        {
            set { TextAlign = value.TextHAlignAsString == "Right" ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiNumericEditor : EpiTextBox
    {
        public bool AlwaysInEditMode { get; set; }
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }

        // Takes digits and a sign only, as the mask "-nnn..." allows.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-';
            base.OnKeyPress(e);
        }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }

        public Infragistics.Win.Appearance Appearance
        {
            set { TextAlign = value.TextHAlignAsString == "Right" ? System.Drawing.ContentAlignment.MiddleRight : System.Drawing.ContentAlignment.MiddleLeft; }
        }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiUltraGrid : UltraGrid
    {
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string[] PreserveColSettings { get; set; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
    }
}
