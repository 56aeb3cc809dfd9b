/*
 * Edits the saved password settings. The constructor loads the stored Setup and fills the
 * password, confirm, locking-minute and fake-password editors, or starts a new Setup when loading
 * returns null. The first button of the button editor checks the entries, writes them into that
 * same Setup, saves it and sets DialogResult to OK. Any button then closes the form, and typing in
 * either password box clears its error mark.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using SolbeLio.Properties;

#endregion

namespace SolbeLio
{
    public class FormSetPassword : XtraForm
    {
        /// <summary>
        /// Shared by the constructor and the click handler, and never null once construction ends,
        /// so the handler assigns to it without a check.
        /// </summary>
        private Setup setup;

        #region Designer Fields

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ButtonEdit buttonEditButtons;
        private SpinEdit spinEditLockingMinute;
        private TextEdit textEditConfirmPassword;
        private TextEdit textEditPassword;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItemLockingMinute;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItemButtons;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleSeparator simpleSeparator2;
        private DXErrorProvider dxErrorProvider;
        private TextEdit textEditFackPassword;
        private LayoutControlItem layoutControlItem3;
        private SimpleSeparator simpleSeparator3;

        #endregion

        #region Constructor

        public FormSetPassword()
        {
            InitializeComponent();

            setup = Setup.LoadFile();
            if (setup != null)
            {
                textEditPassword.EditValue = setup.Password;
                // Both boxes get the stored password, so saving unchanged passes the match check.
                textEditConfirmPassword.EditValue = setup.Password;
                spinEditLockingMinute.EditValue = setup.LockingMinute;
                textEditFackPassword.EditValue = setup.FackPassword;
            }
            else
                setup = new Setup();
        }

        #endregion

        #region Private Events

        /// <summary>
        /// Index 0 is the first of the two glyph buttons added in InitializeComponent; any other
        /// index skips checking and saving and only closes.
        /// </summary>
        private void buttonEditButtons_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                // Marks from the previous attempt go first; each check then returns at its first
                // failure, keeping the form open with one mark shown.
                dxErrorProvider.ClearErrors();

                var password = textEditPassword.EditValue as string;
                var confirmPassword = textEditConfirmPassword.EditValue as string;
                var fackPassword = textEditFackPassword.EditValue as string;

                if (string.IsNullOrEmpty(password))
                {
                    dxErrorProvider.SetError(textEditPassword, "Please, Input password.");
                    return;
                }

                if (string.IsNullOrEmpty(confirmPassword))
                {
                    dxErrorProvider.SetError(textEditConfirmPassword, "Please, Input confirm password.");
                    return;
                }

                // Equals is an ordinal, case-sensitive comparison, so "abc" and "ABC" fail here.
                if (!password.Equals(confirmPassword))
                {
                    dxErrorProvider.SetError(textEditConfirmPassword, "Check your input passwords.");
                    return;
                }

                // A blank fake password never equals the non-empty password, so leaving it empty
                // passes.
                if (password.Equals(fackPassword))
                {
                    dxErrorProvider.SetError(textEditFackPassword, "Passwords and Fake passwords can not be the same.");
                    return;
                }

                setup.Password = password;
                // The spin editor holds a whole decimal between 1 and 999, 5 by default.
                setup.LockingMinute = Convert.ToInt32(spinEditLockingMinute.EditValue);
                setup.FackPassword = textEditFackPassword.EditValue as string;

                Setup.SaveFile(setup);

                DialogResult = DialogResult.OK;
            }

            Close();
        }

        /// <summary>
        /// Only the password and confirm boxes have these handlers; a fake-password mark stays
        /// until the next click clears all.
        /// </summary>
        private void textEditPassword_EditValueChanging(object sender, ChangingEventArgs e)
        {
            dxErrorProvider.SetError(textEditPassword, string.Empty);
        }

        private void textEditConfirmPassword_EditValueChanging(object sender, ChangingEventArgs e)
        {
            dxErrorProvider.SetError(textEditConfirmPassword, string.Empty);
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FormSetPassword));
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            var serializableAppearanceObject2 = new SerializableAppearanceObject();
            layoutControl1 = new LayoutControl();
            buttonEditButtons = new ButtonEdit();
            spinEditLockingMinute = new SpinEdit();
            textEditConfirmPassword = new TextEdit();
            textEditPassword = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItemLockingMinute = new LayoutControlItem();
            simpleSeparator1 = new SimpleSeparator();
            layoutControlItemButtons = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            simpleSeparator2 = new SimpleSeparator();
            dxErrorProvider = new DXErrorProvider(components);
            textEditFackPassword = new TextEdit();
            layoutControlItem3 = new LayoutControlItem();
            simpleSeparator3 = new SimpleSeparator();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)buttonEditButtons.Properties).BeginInit();
            ((ISupportInitialize)spinEditLockingMinute.Properties).BeginInit();
            ((ISupportInitialize)textEditConfirmPassword.Properties).BeginInit();
            ((ISupportInitialize)textEditPassword.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItemLockingMinute).BeginInit();
            ((ISupportInitialize)simpleSeparator1).BeginInit();
            ((ISupportInitialize)layoutControlItemButtons).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)simpleSeparator2).BeginInit();
            ((ISupportInitialize)dxErrorProvider).BeginInit();
            ((ISupportInitialize)textEditFackPassword.Properties).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)simpleSeparator3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(textEditFackPassword);
            layoutControl1.Controls.Add(buttonEditButtons);
            layoutControl1.Controls.Add(spinEditLockingMinute);
            layoutControl1.Controls.Add(textEditConfirmPassword);
            layoutControl1.Controls.Add(textEditPassword);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(335, 174);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // buttonEditButtons
            // 
            buttonEditButtons.Location = new Point(12, 142);
            buttonEditButtons.Name = "buttonEditButtons";
            buttonEditButtons.Properties.Appearance.BackColor = Color.Transparent;
            buttonEditButtons.Properties.Appearance.Options.UseBackColor = true;
            buttonEditButtons.Properties.BorderStyle = BorderStyles.NoBorder;
            buttonEditButtons.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter,
                    (Image)resources.GetObject("buttonEditButtons.Properties.Buttons"), new KeyShortcut(Keys.None),
                    serializableAppearanceObject1, "", null, null, true),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter,
                    (Image)resources.GetObject("buttonEditButtons.Properties.Buttons1"), new KeyShortcut(Keys.None),
                    serializableAppearanceObject2, "", null, null, true)
            });
            buttonEditButtons.Properties.ReadOnly = true;
            buttonEditButtons.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            buttonEditButtons.Properties.ButtonClick += buttonEditButtons_Properties_ButtonClick;
            buttonEditButtons.Size = new Size(311, 20);
            buttonEditButtons.StyleController = layoutControl1;
            buttonEditButtons.TabIndex = 6;
            // 
            // spinEditLockingMinute
            // 
            spinEditLockingMinute.EditValue = new decimal(new[] { 5, 0, 0, 0 });
            spinEditLockingMinute.Location = new Point(111, 64);
            spinEditLockingMinute.Name = "spinEditLockingMinute";
            spinEditLockingMinute.Properties.Buttons.AddRange(new[] { new EditorButton() });
            spinEditLockingMinute.Properties.IsFloatValue = false;
            spinEditLockingMinute.Properties.Mask.EditMask = "N00";
            spinEditLockingMinute.Properties.MaxLength = 3;
            spinEditLockingMinute.Properties.MaxValue = new decimal(new[] { 999, 0, 0, 0 });
            spinEditLockingMinute.Properties.MinValue = new decimal(new[] { 1, 0, 0, 0 });
            spinEditLockingMinute.Size = new Size(212, 21);
            spinEditLockingMinute.StyleController = layoutControl1;
            spinEditLockingMinute.TabIndex = 5;
            // 
            // textEditConfirmPassword
            // 
            textEditConfirmPassword.Location = new Point(111, 37);
            textEditConfirmPassword.Name = "textEditConfirmPassword";
            textEditConfirmPassword.Properties.PasswordChar = '*';
            textEditConfirmPassword.Size = new Size(212, 21);
            textEditConfirmPassword.StyleController = layoutControl1;
            textEditConfirmPassword.TabIndex = 4;
            textEditConfirmPassword.EditValueChanging += textEditConfirmPassword_EditValueChanging;
            // 
            // textEditPassword
            // 
            textEditPassword.Location = new Point(111, 12);
            textEditPassword.Name = "textEditPassword";
            textEditPassword.Properties.PasswordChar = '*';
            textEditPassword.Size = new Size(212, 21);
            textEditPassword.StyleController = layoutControl1;
            textEditPassword.TabIndex = 4;
            textEditPassword.EditValueChanging += textEditPassword_EditValueChanging;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItemLockingMinute,
                simpleSeparator1,
                layoutControlItemButtons,
                emptySpaceItem1,
                simpleSeparator2,
                layoutControlItem3,
                simpleSeparator3
            });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(335, 174);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = textEditPassword;
            layoutControlItem1.CustomizationFormText = "Password";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(315, 25);
            layoutControlItem1.Text = "Password";
            layoutControlItem1.TextSize = new Size(96, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEditConfirmPassword;
            layoutControlItem2.CustomizationFormText = "Confirm Password";
            layoutControlItem2.Location = new Point(0, 25);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(315, 25);
            layoutControlItem2.Text = "Confirm Password";
            layoutControlItem2.TextSize = new Size(96, 14);
            // 
            // layoutControlItemLockingMinute
            // 
            layoutControlItemLockingMinute.Control = spinEditLockingMinute;
            layoutControlItemLockingMinute.CustomizationFormText = "Lock Timer";
            layoutControlItemLockingMinute.Location = new Point(0, 52);
            layoutControlItemLockingMinute.Name = "layoutControlItemLockingMinute";
            layoutControlItemLockingMinute.Size = new Size(315, 25);
            layoutControlItemLockingMinute.Text = "Locking Minute";
            layoutControlItemLockingMinute.TextSize = new Size(96, 14);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            simpleSeparator1.Location = new Point(0, 50);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new Size(315, 2);
            simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlItemButtons
            // 
            layoutControlItemButtons.Control = buttonEditButtons;
            layoutControlItemButtons.CustomizationFormText = "Buttons";
            layoutControlItemButtons.Location = new Point(0, 130);
            layoutControlItemButtons.Name = "layoutControlItemButtons";
            layoutControlItemButtons.Size = new Size(315, 24);
            layoutControlItemButtons.Text = "Buttons";
            layoutControlItemButtons.TextSize = new Size(0, 0);
            layoutControlItemButtons.TextToControlDistance = 0;
            layoutControlItemButtons.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 106);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(315, 24);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            simpleSeparator2.Location = new Point(0, 77);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new Size(315, 2);
            simpleSeparator2.Text = "simpleSeparator2";
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // textEditFackPassword
            // 
            textEditFackPassword.Location = new Point(111, 91);
            textEditFackPassword.Name = "textEditFackPassword";
            textEditFackPassword.Properties.PasswordChar = '*';
            textEditFackPassword.Size = new Size(212, 21);
            textEditFackPassword.StyleController = layoutControl1;
            textEditFackPassword.TabIndex = 7;
            textEditFackPassword.ToolTip = "Fack login password";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textEditFackPassword;
            layoutControlItem3.CustomizationFormText = "Fake Password";
            layoutControlItem3.Location = new Point(0, 79);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(315, 25);
            layoutControlItem3.Text = "Fake Password";
            layoutControlItem3.TextSize = new Size(96, 14);
            // 
            // simpleSeparator3
            // 
            simpleSeparator3.CustomizationFormText = "simpleSeparator3";
            simpleSeparator3.Location = new Point(0, 104);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new Size(315, 2);
            simpleSeparator3.Text = "simpleSeparator3";
            // 
            // FormSetPassword
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(335, 174);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSetPassword";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Set Password";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)buttonEditButtons.Properties).EndInit();
            ((ISupportInitialize)spinEditLockingMinute.Properties).EndInit();
            ((ISupportInitialize)textEditConfirmPassword.Properties).EndInit();
            ((ISupportInitialize)textEditPassword.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItemLockingMinute).EndInit();
            ((ISupportInitialize)simpleSeparator1).EndInit();
            ((ISupportInitialize)layoutControlItemButtons).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)simpleSeparator2).EndInit();
            ((ISupportInitialize)dxErrorProvider).EndInit();
            ((ISupportInitialize)textEditFackPassword.Properties).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)simpleSeparator3).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
