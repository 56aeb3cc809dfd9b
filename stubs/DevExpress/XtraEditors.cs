// Stand-in for DevExpress.XtraEditors of the commercial WinForms control suite (not the real library):
// only the types and members the program's forms use, written on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    public class XtraForm : Form
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>A single-line editor: a TextBox, or the inner control a derived editor makes.</summary>
    public class TextEdit : Control
    {
        private static readonly ToolTip toolTip = new ToolTip();
        private readonly RepositoryItemTextEdit properties;
        private string lastText = string.Empty;
        protected readonly Control Editor;

        public TextEdit()
        {
            this.properties = this.CreateProperties();
            this.properties.Owner = this;
            this.Editor = this.CreateEditor();
            this.Editor.TextChanged += this.Editor_TextChanged;
            this.Editor.KeyDown += (sender, e) => this.OnKeyDown(e);
            this.Controls.Add(this.Editor);
        }
        public RepositoryItemTextEdit Properties { get { return this.properties; } }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public string ToolTip
        {
            get { return toolTip.GetToolTip(this.Editor); }
            set { toolTip.SetToolTip(this.Editor, value); }
        }
        /// <summary>
        /// EditValue is always the editor's text here, so an untouched editor reads an empty
        /// string, where the library's TextEdit starts with a null EditValue.
        /// </summary>
        public virtual object EditValue
        {
            get { return this.Editor.Text; }
            set { this.Editor.Text = Convert.ToString(value); }
        }
        /// <summary>
        /// Raised from TextChanged after the text has already changed, and ChangingEventArgs has no
        /// Cancel; the library raises it before the change and lets a handler cancel it.
        /// </summary>
        public event ChangingEventHandler EditValueChanging;

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }
        protected virtual Control CreateEditor()
        {
            return new TextBox();
        }
        /// <summary>Applies Properties once the designer has set them (their EndInit).</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            // Properties reach the control only here, at their EndInit, so setting PasswordChar,
            // ReadOnly or MaxLength afterwards changes nothing on screen, unlike the library,
            // which applies them at once; Mask, BorderStyle and Appearance are never applied.
            TextBox textBox = this.Editor as TextBox;
            if (textBox != null)
            {
                textBox.PasswordChar = this.properties.PasswordChar;
                textBox.ReadOnly = this.properties.ReadOnly;
                if (this.properties.MaxLength > 0)
                {
                    textBox.MaxLength = this.properties.MaxLength;
                }
            }
        }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.Editor.Bounds = this.ClientRectangle;
        }
        private void Editor_TextChanged(object sender, EventArgs e)
        {
            if (this.EditValueChanging != null)
            {
                this.EditValueChanging(this, new ChangingEventArgs(this.lastText, this.Editor.Text));
            }
            this.lastText = this.Editor.Text;
        }
    }

    /// <summary>A TextEdit with its Properties.Buttons on the right; the text box hides unless TextEditStyle is Standard.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> buttons = new List<Button>();
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }
        /// <summary>Whether the text box shows; Editor.Visible reads false until the form is shown.</summary>
        private bool ShowsText
        {
            get { return this.Properties.TextEditStyle == TextEditStyles.Standard; }
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            this.Editor.Visible = this.ShowsText;
            for (int i = 0; i < this.Properties.Buttons.Count; i++)
            {
                EditorButton editorButton = this.Properties.Buttons[i];
                editorButton.Index = i;
                // Kind is not drawn: an Ellipsis or Combo button shows only its caption, unlike
                // the library's predefined glyphs.
                Button button = new Button() { Padding = Padding.Empty, Text = editorButton.Caption, Image = editorButton.Image, Visible = editorButton.Visible };
                button.Click += (sender, e) => this.Properties.RaiseButtonClick(new ButtonPressedEventArgs(editorButton));
                this.buttons.Add(button);
                this.Controls.Add(button);
            }
            this.PerformLayout();
        }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (this.buttons.Count == 0)
            {
                return;
            }
            int width = this.ShowsText ? this.ClientSize.Height : this.ClientSize.Width / this.buttons.Count;
            for (int i = 0; i < this.buttons.Count; i++)
            {
                this.buttons[i].Bounds = new Rectangle(this.ClientSize.Width - (this.buttons.Count - i) * width, 0, width, this.ClientSize.Height);
            }
            this.Editor.Width = Math.Max(0, this.ClientSize.Width - this.buttons.Count * width);
        }
    }

    /// <summary>A combo box that keeps the values the user entered at the top of Properties.Items.</summary>
    public class MRUEdit : TextEdit
    {
        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }
        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemMRUEdit();
        }
        protected override Control CreateEditor()
        {
            ComboBox comboBox = new ComboBox();
            comboBox.DropDown += (sender, e) =>
            {
                string text = comboBox.Text;
                comboBox.Items.Clear();
                comboBox.Items.AddRange(this.Properties.Items.ToArray());
                comboBox.Text = text;
            };
            return comboBox;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.AddEnteredValue();
            }
            base.OnKeyDown(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            this.AddEnteredValue();
            base.OnLeave(e);
        }
        private void AddEnteredValue()
        {
            string text = this.Editor.Text;
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            List<object> items = this.Properties.Items;
            items.Remove(text);
            items.Insert(0, text);
            if (this.Properties.MaxItemCount > 0 && items.Count > this.Properties.MaxItemCount)
            {
                items.RemoveRange(this.Properties.MaxItemCount, items.Count - this.Properties.MaxItemCount);
            }
        }
    }

    /// <summary>A drop-down list of ImageComboBoxItems whose EditValue is the chosen item's Value.</summary>
    public class ImageComboBoxEdit : TextEdit
    {
        private object editValue;
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        public override object EditValue
        {
            get { return this.editValue; }
            set
            {
                this.editValue = value;
                ((ComboBox)this.Editor).SelectedItem = this.Properties.Items.Cast<ImageComboBoxItem>().FirstOrDefault(item => object.Equals(item.Value, value));
            }
        }
        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemImageComboBox();
        }
        protected override Control CreateEditor()
        {
            // Properties.SmallImages and each item's ImageIndex are never drawn, so the list shows
            // descriptions only, unlike the library, which shows the item images.
            ComboBox comboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox.SelectedIndexChanged += (sender, e) =>
            {
                if (comboBox.SelectedItem != null)
                {
                    this.editValue = ((ImageComboBoxItem)comboBox.SelectedItem).Value;
                }
            };
            return comboBox;
        }
        protected internal override void OnPropertiesChanged()
        {
            ComboBox comboBox = (ComboBox)this.Editor;
            comboBox.Items.Clear();
            comboBox.Items.AddRange(this.Properties.Items.ToArray());
            this.EditValue = this.editValue;
        }
    }

    /// <summary>A number box kept within Properties.MinValue..MaxValue.</summary>
    public class SpinEdit : TextEdit
    {
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public override object EditValue
        {
            get
            {
                NumericUpDown upDown = (NumericUpDown)this.Editor;
                decimal typed;
                return decimal.TryParse(upDown.Text, out typed) ? this.Clamp(typed) : upDown.Value;
            }
            set { ((NumericUpDown)this.Editor).Value = this.Clamp(Convert.ToDecimal(value)); }
        }
        /// <summary>The value within the editor's range; the typed text counts before the box commits it.</summary>
        private decimal Clamp(decimal value)
        {
            NumericUpDown upDown = (NumericUpDown)this.Editor;
            return Math.Max(upDown.Minimum, Math.Min(upDown.Maximum, value));
        }
        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemSpinEdit();
        }
        protected override Control CreateEditor()
        {
            return new NumericUpDown();
        }
        protected internal override void OnPropertiesChanged()
        {
            NumericUpDown upDown = (NumericUpDown)this.Editor;
            // The range applies only when MaxValue exceeds MinValue; otherwise NumericUpDown keeps
            // its default 0 to 100 and values clamp there, whereas the library treats MinValue and
            // MaxValue both 0 as no limit.
            if (this.Properties.MaxValue > this.Properties.MinValue)
            {
                upDown.Minimum = this.Properties.MinValue;
                upDown.Maximum = this.Properties.MaxValue;
            }
            upDown.DecimalPlaces = this.Properties.IsFloatValue ? 2 : 0;
        }
    }

    /// <summary>
    /// A list box of the DataSource's items, each drawn with the ImageList image its ImageIndexMember
    /// names and the text its DisplayMember names. Refresh() re-reads the bound list.
    /// </summary>
    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        private IList dataSource;
        private readonly AppearanceObject appearance = new AppearanceObject();
        public ImageListBoxControl()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.ItemHeight = 18;
        }
        /// <summary>
        /// Appearance is kept but never read when drawing, so its BackColor and text alignment have
        /// no effect, unlike in the library.
        /// </summary>
        public AppearanceObject Appearance { get { return this.appearance; } }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public object StyleController { get; set; }
        public string ImageIndexMember { get; set; }
        public object ImageList { get; set; }
        public int ItemCount { get { return this.Items.Count; } }
        public new object DataSource
        {
            get { return this.dataSource; }
            set
            {
                // Only an IList binds here; a DataTable or other IListSource becomes null and the
                // box shows nothing, whereas the library binds those too.
                this.dataSource = value as IList;
                this.Refresh();
            }
        }
        public override void Refresh()
        {
            int index = this.SelectedIndex;
            this.BeginUpdate();
            this.Items.Clear();
            if (this.dataSource != null)
            {
                foreach (object item in this.dataSource)
                {
                    this.Items.Add(item);
                }
            }
            this.EndUpdate();
            this.SelectedIndex = Math.Min(Math.Max(index, 0), this.Items.Count - 1);
            base.Refresh();
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= this.Items.Count)
            {
                return;
            }
            object item = this.Items[e.Index];
            int x = e.Bounds.X;
            // Only an ImageCollection gives images here; a System.Windows.Forms.ImageList, which
            // the library also accepts, draws no image.
            ImageCollection images = this.ImageList as ImageCollection;
            object imageIndex = Member(item, this.ImageIndexMember);
            if (images != null && imageIndex is int && (int)imageIndex >= 0 && (int)imageIndex < images.Images.Count)
            {
                e.Graphics.DrawImage(images.Images[(int)imageIndex], x, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                x += e.Bounds.Height + 2;
            }
            TextRenderer.DrawText(e.Graphics, Convert.ToString(Member(item, this.DisplayMember)), e.Font, new Point(x, e.Bounds.Y + 2), e.ForeColor, TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }
        private static object Member(object item, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return item;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(item)[name];
            return property == null ? null : property.GetValue(item);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Glyph, Combo }
    public enum BorderStyles { Default, NoBorder }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }
        public EditorButton(ButtonPredefines kind)
        {
            this.Kind = kind;
            this.Visible = true;
        }
        /// <summary>
        /// Width, enabled, isLeft, shortcut, appearance, toolTip and the rest are ignored, so every
        /// button here is enabled, sits on the right and has no tooltip; the library honours them.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            this.Kind = kind;
            this.Caption = caption;
            this.Visible = visible;
            this.Image = image;
        }
        public ButtonPredefines Kind { get; private set; }
        public string Caption { get; private set; }
        public bool Visible { get; private set; }
        public Image Image { get; private set; }
        public int Index { get; internal set; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            this.Description = description;
            this.Value = value;
            this.ImageIndex = imageIndex;
        }
        public string Description { get; private set; }
        public object Value { get; private set; }
        public int ImageIndex { get; private set; }
        public override string ToString()
        {
            return this.Description;
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            this.Button = button;
        }
        public EditorButton Button { get; private set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class ChangingEventArgs : EventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; its EndInit applies them to the editor.</summary>
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly MaskProperties mask = new MaskProperties();
        internal TextEdit Owner;
        public AppearanceObject Appearance { get { return this.appearance; } }
        public MaskProperties Mask { get { return this.mask; } }
        public BorderStyles BorderStyle { get; set; }
        public char PasswordChar { get; set; }
        public bool ReadOnly { get; set; }
        public int MaxLength { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// Owner must be set, which only TextEdit's constructor does; a repository item made on its
        /// own, as the library allows, throws here.
        /// </summary>
        public void EndInit()
        {
            this.Owner.OnPropertiesChanged();
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly List<EditorButton> buttons = new List<EditorButton>();
        public List<EditorButton> Buttons { get { return this.buttons; } }
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(ButtonPressedEventArgs e)
        {
            if (this.ButtonClick != null)
            {
                this.ButtonClick(this.Owner, e);
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly List<object> items = new List<object>();
        public List<object> Items { get { return this.items; } }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public int MaxItemCount { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public object SmallImages { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Error marks beside controls, shown by a System.Windows.Forms.ErrorProvider.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        public DXErrorProvider(IContainer container)
        {
            container.Add(this);
        }
        public ContainerControl ContainerControl
        {
            get { return this.errorProvider.ContainerControl; }
            set { this.errorProvider.ContainerControl = value; }
        }
        public void SetError(Control control, string errorText)
        {
            this.errorProvider.SetError(control, errorText);
        }
        public void ClearErrors()
        {
            this.errorProvider.Clear();
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.errorProvider.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
