// Stand-in for the Infragistics WinForms controls that the screen's designers use: a small working
// replacement on plain WinForms. The grid is a DataGridView that applies its band's column settings;
// the dock manager shows the panes of its docking area as tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public class Appearance
    {
        public Color ForeColorDisabled { get; set; }
        public string TextHAlignAsString { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Standard }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { Default, SortSingle }
    public enum UpdateMode { OnUpdate }

    /// <summary>
    /// A DataGridView here, made read-only with one full row selected at a time, whereas the
    /// Infragistics grid is its own control and lets cells be edited by default.
    /// </summary>
    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            AllowUserToAddRows = false;
            ReadOnly = true;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public UpdateMode UpdateMode { get; set; }

        // Hides, orders and sizes the bound columns as the bands' columns say.
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            foreach (UltraGridColumn setting in DisplayLayout.BandsSerializer.SelectMany(b => b.Columns).OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn column = Columns[setting.Key];
                if (column == null) continue;
                column.Visible = !setting.Hidden;
                column.DisplayIndex = Math.Min(setting.Header.VisiblePosition, Columns.Count - 1);
                if (setting.Width > 0) column.Width = setting.Width;
            }
        }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and parent index are dropped, so the column settings of every band apply to
        /// whatever table is bound, unlike the real grid, which matches bands by key.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns) { AddRange(columns.Cast<UltraGridColumn>()); }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }
        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
        public int Width { get; set; }
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedTop }
    public enum ChildPaneStyle { TabGroup }
    public enum Location { Top }

    public class UltraDockManager : Component, ISupportInitialize
    {
        internal readonly List<WindowDockingArea> Areas = new List<WindowDockingArea>();
        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();
        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();

        public void BeginInit() { }

        // Each docking area shows the control panes as tabs, captioned by the panes' text, in their order.
        public void EndInit()
        {
            foreach (WindowDockingArea area in Areas)
            {
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                // Every docking area gets every control pane, and pane sizes, captions and tab
                // settings are ignored, unlike the real dock manager, which places each pane in
                // its own area.
                foreach (DockableControlPane pane in DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>())
                {
                    TabPage page = new TabPage(pane.Text);
                    pane.Control.Dock = DockStyle.Fill;
                    page.Controls.Add(pane.Control);
                    tabs.TabPages.Add(page);
                }
                area.Controls.Clear();
                area.Controls.Add(tabs);
            }
        }
    }

    public class DockGroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class DockPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockAreaId, int dockAreaIndex) { }
        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string Text { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { set { value.Areas.Add(this); } }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}
