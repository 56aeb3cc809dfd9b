// Stand-in for DevExpress.XtraLayout of the commercial WinForms control suite (not the real library):
// only the types and members the program's forms use, written on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Lays out the items of a Root group on a grid of designer coordinates, inside a 10-pixel
    /// margin. EndInit must run after Root is filled: it adds a caption Label for each item that
    /// has a Control. OnLayout then maps each axis through Stretch, which spreads the difference
    /// between the available length and the designed extent over the coordinates that no fixed item
    /// covers. An item is fixed on an axis when its Custom MinSize equals a positive MaxSize there.
    /// A separator is fixed across its thin side. Example: an extent of 100 with 20 fixed units,
    /// widened by 80, moves coordinate 100 to 180, and each flexible unit grows by one.
    /// </summary>
    public enum SizeConstraintsType { Default, Custom }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public BaseLayoutItem()
        {
            this.TextVisible = true;
        }
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public bool TextVisible { get; set; }
        /// <summary>Whether the item keeps its designed width (horizontal) or height when the control is resized.</summary>
        internal virtual bool IsFixed(bool horizontal)
        {
            return false;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Places its Control in its cell, after its caption when TextVisible.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private readonly AppearanceObject appearanceItemCaption = new AppearanceObject();
        internal readonly Label CaptionLabel = new Label();
        public Control Control { get; set; }
        public Locations TextLocation { get; set; }
        public AppearanceObject AppearanceItemCaption { get { return this.appearanceItemCaption; } }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        internal override bool IsFixed(bool horizontal)
        {
            int max = horizontal ? this.MaxSize.Width : this.MaxSize.Height;
            int min = horizontal ? this.MinSize.Width : this.MinSize.Height;
            return this.SizeConstraintsType == SizeConstraintsType.Custom && max > 0 && max == min;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    /// <summary>A thin line between items: fixed across its length.</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
        internal override bool IsFixed(bool horizontal)
        {
            return horizontal == (this.Size.Width < this.Size.Height);
        }
    }

    public class SplitterItem : SimpleSeparator
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        public List<BaseLayoutItem> Items { get { return this.items; } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public Utils.Padding Spacing { get; set; }
    }

    /// <summary>
    /// Lays out its Root's items where the designer put them, inside a 10-pixel margin. Extra room (or
    /// lack of it) is shared by the stretches of each axis that no fixed-size item covers.
    /// </summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        private const int ContentMargin = 10;
        private const int ItemPadding = 2;
        private const int CaptionGap = 3;
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }
        public void EndInit()
        {
            foreach (LayoutControlItem item in this.Root.Items.OfType<LayoutControlItem>().Where(item => item.Control != null))
            {
                item.CaptionLabel.Text = item.Text;
                item.CaptionLabel.Visible = item.TextVisible;
                item.CaptionLabel.TextAlign = item.AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                this.Controls.Add(item.CaptionLabel);
            }
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.PerformLayout();
        }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (this.Root == null || this.Root.Items.Count == 0)
            {
                return;
            }
            List<BaseLayoutItem> items = this.Root.Items;
            int[] mapX = Stretch(items, true, this.ClientSize.Width - 2 * ContentMargin);
            int[] mapY = Stretch(items, false, this.ClientSize.Height - 2 * ContentMargin);
            foreach (LayoutControlItem item in items.OfType<LayoutControlItem>())
            {
                if (item.Control == null)
                {
                    continue;
                }
                Rectangle cell = Rectangle.FromLTRB(mapX[item.Location.X], mapY[item.Location.Y], mapX[item.Location.X + item.Size.Width], mapY[item.Location.Y + item.Size.Height]);
                cell.Offset(ContentMargin, ContentMargin);
                cell.Inflate(-ItemPadding, -ItemPadding);
                if (item.TextVisible)
                {
                    int captionWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, this.Font).Width;
                    item.CaptionLabel.Bounds = new Rectangle(cell.X, cell.Y, captionWidth, cell.Height);
                    cell = Rectangle.FromLTRB(cell.X + captionWidth + CaptionGap, cell.Y, cell.Right, cell.Bottom);
                }
                item.Control.Bounds = new Rectangle(cell.X, cell.Y, Math.Max(0, cell.Width), Math.Max(0, cell.Height));
            }
        }
        /// <summary>Maps each designed coordinate of one axis to its coordinate in the available length.</summary>
        private static int[] Stretch(List<BaseLayoutItem> items, bool horizontal, int available)
        {
            Func<BaseLayoutItem, int> start = item => horizontal ? item.Location.X : item.Location.Y;
            Func<BaseLayoutItem, int> length = item => horizontal ? item.Size.Width : item.Size.Height;
            int extent = items.Max(item => start(item) + length(item));
            bool[] isFixed = new bool[extent];
            foreach (BaseLayoutItem item in items.Where(item => item.IsFixed(horizontal)))
            {
                for (int p = start(item); p < start(item) + length(item); p++)
                {
                    isFixed[p] = true;
                }
            }
            int flexible = isFixed.Count(f => !f);
            int[] map = new int[extent + 1];
            int flexibleSoFar = 0;
            for (int p = 0; p <= extent; p++)
            {
                map[p] = p + (flexible == 0 ? 0 : (available - extent) * flexibleSoFar / flexible);
                if (p < extent && !isFixed[p])
                {
                    flexibleSoFar++;
                }
            }
            return map;
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            this.Left = left;
            this.Right = right;
            this.Top = top;
            this.Bottom = bottom;
        }
        public int Left { get; private set; }
        public int Right { get; private set; }
        public int Top { get; private set; }
        public int Bottom { get; private set; }
    }
}
