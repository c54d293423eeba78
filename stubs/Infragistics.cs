// Stand-in for the Infragistics grid, toolbar, dock and status-bar controls, which no package registry
// serves: small working controls on Windows Forms with only the members that this project's code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public class Appearance
    {
        public object Image { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, VisualStudio }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        public string Key { get; set; }
        public PanelSizingMode SizingMode { get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; } set { Label.Spring = value == PanelSizingMode.Spring; } }
        public PanelStyle Style { get; set; }
    }

    /// <summary>
    /// This status bar derives from the Windows Forms StatusStrip and refreshes its Date and Time
    /// panels from a one-second timer. Infragistics's UltraStatusBar is its own control, not a
    /// StatusStrip.
    /// </summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        readonly Timer clock = new Timer { Interval = 1000 };
        public UltraStatusBar() { Panels = new PanelsCollection(this); clock.Tick += (s, e) => Panels.ShowNow(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); clock.Start(); }
        protected override void Dispose(bool disposing) { if (disposing) clock.Dispose(); base.Dispose(disposing); }
        public PanelsCollection Panels { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelsCollection
    {
        readonly UltraStatusBar bar;
        readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();
        internal PanelsCollection(UltraStatusBar bar) { this.bar = bar; }
        public UltraStatusPanel this[string key] { get { return panels.Find(p => p.Key == key); } }

        public void AddRange(UltraStatusPanel[] range)
        {
            foreach (var panel in range)
            {
                panels.Add(panel);
                bar.Items.Add(panel.Label);
            }
            ShowNow();
        }

        internal void ShowNow()
        {
            foreach (var panel in panels.FindAll(p => p.Style != PanelStyle.Text))
                panel.Label.Text = panel.Style == PanelStyle.Date ? DateTime.Now.ToShortDateString() : DateTime.Now.ToShortTimeString();
        }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum DropDownArrowStyle { Standard, DropDown, SeparateDropDownButton }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark, Option }
    public enum ToolDisplayStyle { Default, ImageOnlyOnPriority }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>The settings that every instance of one tool shares; they act on its menu items and buttons.</summary>
    public class SharedProps
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        bool enabled = true, visible = true;
        public string Caption { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Items.ForEach(i => i.Enabled = value); } }
        public bool Visible { get { return visible; } set { visible = value; Items.ForEach(i => i.Available = value); } }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; private set; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public SharedProps SharedPropsInternal { get { return SharedProps; } }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] { get { return Find(t => t.Key == key); } }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; private set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public List<ToolBase> NonInheritedTools { get; } = new List<ToolBase>();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    /// <summary>Shows its toolbars as a menu strip and tool strips in the top dock area; tool clicks come out by key.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
        public UltraToolbarsManager(IContainer container) { container.Add(this); }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ToolsCollection Tools { get; } = new ToolsCollection();
        /// <summary>
        /// Here the form gets only the clicked tool's key, through an internal Action.
        /// Infragistics's ToolClick is a public event whose handler gets a ToolClickEventArgs
        /// carrying the clicked tool.
        /// </summary>
        internal event Action<string> ToolClick;
        internal void Register(UltraToolbarsDockArea area) { areas.Add(area); }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Every toolbar that has tools is stacked as a strip in the top dock area, and DockedRow,
        /// DockedColumn and FloatingSize are ignored. Infragistics places each toolbar by its own
        /// docking settings.
        /// </summary>
        internal void Build()
        {
            var area = areas.Find(a => a.DockedPosition == DockedPosition.Top);
            foreach (var toolbar in Enumerable.Reverse(Toolbars).Where(t => t.NonInheritedTools.Count > 0))
            {
                ToolStrip strip = toolbar.Key == "MainMenu" ? new MenuStrip() : new ToolStrip();
                foreach (var tool in toolbar.NonInheritedTools)
                    strip.Items.AddRange(Items(tool, strip is MenuStrip));
                strip.Dock = DockStyle.Top;
                area.Controls.Add(strip);
            }
            area.Height = area.Controls.Cast<Control>().Sum(c => c.Height);
        }

        ToolStripItem[] Items(ToolBase instance, bool inMenu)
        {
            var tool = Tools[instance.Key] ?? instance;
            var popup = tool as PopupMenuTool;
            var item = inMenu || popup != null ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Name = tool.Key;
            item.Text = tool.SharedProps.Caption ?? tool.Key;
            item.Enabled = tool.SharedProps.Enabled;
            item.Available = tool.SharedProps.Visible;
            tool.SharedProps.Items.Add(item);
            if (popup != null)
                foreach (var child in popup.Tools)
                    ((ToolStripMenuItem)item).DropDownItems.AddRange(Items(child, true));
            else
                item.Click += (sender, e) => ToolClick(tool.Key);
            return instance.InstanceProps.IsFirstInGroup ? new[] { new ToolStripSeparator(), item } : new[] { item };
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        DockedPosition position;
        UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set { position = value; Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager = value; value.Register(this); }
        }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedTop, DockedRight }
    public enum ChildPaneStyle { TabGroup }
    public enum DockAreaLayoutStyle { SideBySide }
    public enum Location { Top, Bottom }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
        public string Text { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    /// <summary>Fills its docking area with its panes' controls; a group of several panes becomes a tab control.</summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        internal readonly List<WindowDockingArea> Areas = new List<WindowDockingArea>();
        public UltraDockManager(IContainer container = null) { if (container != null) container.Add(this); }
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public void BeginInit() { }

        /// <summary>
        /// Panes here are fixed: each control fills its area, and two or more become tab pages in
        /// the first registered docking area. Infragistics's dock manager also lets the user drag,
        /// float, unpin and close panes.
        /// </summary>
        public void EndInit()
        {
            var panes = DockAreas.SelectMany(a => a.Panes).Cast<DockableControlPane>().ToList();
            panes.ForEach(p => p.Control.Dock = DockStyle.Fill);
            if (panes.Count < 2)
                return;
            var tabs = new TabControl { Dock = DockStyle.Fill, Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top };
            foreach (var pane in panes)
            {
                var page = new TabPage(pane.Text) { Name = pane.Key };
                page.Controls.Add(pane.Control);
                tabs.TabPages.Add(page);
            }
            Areas[0].Controls.Clear();
            Areas[0].Controls.Add(tabs);
        }
    }

    public class WindowDockingArea : Panel
    {
        UltraDockManager owner;
        public UltraDockManager Owner { get { return owner; } set { owner = value; value.Areas.Add(this); } }
    }

    public class DockableWindow : Panel
    {
        public DockableWindow() { Dock = DockStyle.Fill; }
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { Select }
    public enum ViewStyle { SingleBand }
    public enum ViewStyleBand { OutlookGroupBy }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }
        public string Key { get; private set; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public ArrayList Columns { get; } = new ArrayList();
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    /// <summary>A data grid that shows a bound view's columns as its band lays them out: by visible position, hidden ones hidden.</summary>
    public class UltraGrid : DataGridView
    {
        public UltraGrid() { AllowUserToAddRows = false; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        /// <summary>
        /// This grid derives from DataGridView and shows only the columns that both the layout's
        /// bands list and the bound table has. Infragistics's UltraGrid is not a DataGridView, and
        /// by default it shows every column of its data source.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            var view = DataSource as DataView;
            if (view != null)
            {
                AutoGenerateColumns = false;
                Columns.Clear();
                foreach (var column in DisplayLayout.BandsSerializer.SelectMany(b => b.Columns.Cast<UltraGridColumn>()).Where(c => view.Table.Columns.Contains(c.Key)).OrderBy(c => c.Header.VisiblePosition))
                {
                    var gridColumn = view.Table.Columns[column.Key].DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    gridColumn.Name = gridColumn.DataPropertyName = gridColumn.HeaderText = column.Key;
                    gridColumn.Visible = !column.Hidden;
                    Columns.Add(gridColumn);
                }
            }
            base.OnDataSourceChanged(e);
        }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }
    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }
    public class InitializeLayoutEventArgs : EventArgs { }
}
