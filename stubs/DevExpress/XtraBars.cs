// Stand-in for DevExpress.XtraBars of the commercial WinForms control suite (not the real library):
// only the types and members the program's forms use, written on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>Where a bar docks; the values are those of System.Windows.Forms.DockStyle.</summary>
    public enum BarDockStyle { None = 0, Top = 1, Bottom = 2, Left = 3, Right = 4 }
    public enum BarCanDockStyle { All, Bottom }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check }
    public enum BarItemVisibility { Always, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            this.Item = item;
        }
        public BarItem Item { get; private set; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            this.Key = key;
        }
        public Keys Key { get; private set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }
        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            this.Item = item;
            this.BeginGroup = beginGroup;
        }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    /// <summary>The strip of the form's edge that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A bar item, shown by the ToolStripItem it owns.</summary>
    public abstract class BarItem : Component
    {
        protected BarItem(ToolStripItem toolStripItem)
        {
            this.ToolStripItem = toolStripItem;
        }
        internal ToolStripItem ToolStripItem { get; private set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption
        {
            get { return this.ToolStripItem.Text; }
            set { this.ToolStripItem.Text = value; }
        }
        public Image Glyph
        {
            get { return this.ToolStripItem.Image; }
            set { this.ToolStripItem.Image = value; }
        }
        public string Hint
        {
            get { return this.ToolStripItem.ToolTipText; }
            set { this.ToolStripItem.ToolTipText = value; }
        }
        public BarItemLinkAlignment Alignment
        {
            get { return this.ToolStripItem.Alignment == ToolStripItemAlignment.Right ? BarItemLinkAlignment.Right : BarItemLinkAlignment.Default; }
            set { this.ToolStripItem.Alignment = value == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left; }
        }
        public BarItemVisibility Visibility
        {
            get { return this.ToolStripItem.Available ? BarItemVisibility.Always : BarItemVisibility.Never; }
            set { this.ToolStripItem.Available = value != BarItemVisibility.Never; }
        }
        public event ItemClickEventHandler ItemClick;
        protected void OnItemClick()
        {
            if (this.ItemClick != null)
            {
                this.ItemClick(this, new ItemClickEventArgs(this));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() : base(new ToolStripButton())
        {
            this.ToolStripItem.Click += (sender, e) => this.PerformClick();
        }
        public BarButtonStyle ButtonStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public bool Down
        {
            get { return ((ToolStripButton)this.ToolStripItem).Checked; }
            set { ((ToolStripButton)this.ToolStripItem).Checked = value; }
        }
        /// <summary>A Check button toggles Down before ItemClick is raised.</summary>
        public void PerformClick()
        {
            if (this.ButtonStyle == BarButtonStyle.Check)
            {
                this.Down = !this.Down;
            }
            this.OnItemClick();
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() : base(new ToolStripLabel())
        {
        }
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }
    }

    /// <summary>A bar of links to items, shown as a ToolStrip in the BarDockControl of its DockStyle.</summary>
    public class Bar
    {
        private readonly ToolStrip toolStrip = new ToolStrip() { Dock = System.Windows.Forms.DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();
        private readonly BarOptions optionsBar = new BarOptions();
        private bool visible = true;
        internal ToolStrip ToolStrip { get { return this.toolStrip; } }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol, DockRow and CanDockStyle are stored only; in the library they order bars within
        /// a dock site and limit where the bar may dock.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get { return this.linksPersistInfo; } }
        public BarOptions OptionsBar { get { return this.optionsBar; } }
        public bool Visible
        {
            get { return this.visible; }
            // Visible hides the whole BarDockControl holding the strip, so every bar docked on
            // that edge hides with it, while the library hides only this bar.
            set
            {
                this.visible = value;
                if (this.toolStrip.Parent != null)
                {
                    this.toolStrip.Parent.Visible = value;
                }
            }
        }
    }

    /// <summary>Puts its bars on the Form's edges at EndInit and fires item shortcuts from the form's keys.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<Bar> bars = new List<Bar>();
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private readonly List<BarItem> items = new List<BarItem>();
        private BarButtonItem pressedItem;
        public BarManager(IContainer container)
        {
            container.Add(this);
        }
        public List<Bar> Bars { get { return this.bars; } }
        public List<BarDockControl> DockControls { get { return this.dockControls; } }
        public List<BarItem> Items { get { return this.items; } }
        public Form Form { get; set; }
        /// <summary>
        /// MainMenu, StatusBar and the flags below are stored and never read, so this stub has no
        /// customization or F10 menu key, which the library's BarManager offers when they are set.
        /// </summary>
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool CloseButtonAffectAllTabs { get; set; }
        public bool UseF10KeyForMenu { get; set; }
        public void BeginInit() { }
        public void EndInit()
        {
            foreach (Bar bar in this.bars)
            {
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    if (link.BeginGroup && bar.ToolStrip.Items.Count > 0)
                    {
                        bar.ToolStrip.Items.Add(new ToolStripSeparator() { Alignment = link.Item.ToolStripItem.Alignment });
                    }
                    bar.ToolStrip.Items.Add(link.Item.ToolStripItem);
                }
                // BarDockStyle values equal DockStyle values, so the cast finds the dock control
                // on the bar's edge; First throws if none matches, and None, floating in the
                // library, needs a dock control docked None.
                BarDockControl dockControl = this.dockControls.First(control => control.Dock == (DockStyle)bar.DockStyle);
                bar.ToolStrip.Font = dockControl.Font;
                dockControl.Controls.Add(bar.ToolStrip);
                dockControl.Visible = bar.Visible;
            }
            this.Form.KeyDown += this.Form_KeyDown;
            this.Form.KeyUp += this.Form_KeyUp;
        }
        /// <summary>
        /// A shortcut's item is only remembered here and clicked on the key's release: a dialog it opens
        /// while the keys are still down would miss their release and take later keys as held with Ctrl.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // The form raises KeyDown for keys typed into its controls only when its KeyPreview is
            // true, so shortcuts work here only on such forms, unlike the library's BarManager.
            foreach (BarButtonItem item in this.items.OfType<BarButtonItem>())
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData && item.Visibility == BarItemVisibility.Always)
                {
                    e.Handled = true;
                    this.pressedItem = item;
                    return;
                }
            }
        }
        private void Form_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.pressedItem != null && e.Modifiers == Keys.None)
            {
                BarButtonItem item = this.pressedItem;
                this.pressedItem = null;
                item.PerformClick();
            }
        }
    }
}
