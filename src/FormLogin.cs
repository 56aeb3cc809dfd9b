/*
 * Checks the typed password against the one Setup.LoadFile() reads on every attempt, and the OK
 * button and the Enter key both run the same handler. A match sets the static Setup.IsFackLogin
 * (false for the real password, true for the fake one) and closes with DialogResult.OK. A mismatch
 * marks the password box and keeps the dialog open. Cancel closes without setting DialogResult,
 * and typing clears the mark.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

#endregion

namespace SolbeLio
{
    /// <summary>
    /// The lock screen. OK opens with the saved password, or, where IsAllowFackPassword is set, with the
    /// saved fake password, which sets Setup.IsFackLogin.
    /// </summary>
    public class FormLogin : XtraForm
    {
        #region Designer Fields

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit textEditPassword;
        private ButtonEdit buttonEditButtons;
        private LayoutControlItem layoutControlItemPassword;
        private LayoutControlItem layoutControlItemButtons;
        private DXErrorProvider dxErrorProvider;

        #endregion

        #region Constructor

        public FormLogin()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Defaults to false, so a caller must set it before the user presses OK for the fake
        /// password to be tried.
        /// </summary>
        public bool IsAllowFackPassword { get; set; }

        #region Private Events

        private void buttonEditButtons_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is OK and 1 is Cancel, in the order InitializeComponent adds them; any other
            // button falls through to Close.
            if (e.Button.Index == 0)
            {
                dxErrorProvider.ClearErrors();

                var setup = Setup.LoadFile();
                var password = textEditPassword.EditValue as string ?? string.Empty;

                // The real password is tried first, so if both saved passwords are equal the login
                // counts as real.
                if (password == setup.Password)
                {
                    Setup.IsFackLogin = false;
                }
                else if (IsAllowFackPassword && !string.IsNullOrEmpty(setup.FackPassword) && password == setup.FackPassword)
                {
                    Setup.IsFackLogin = true;
                }
                else
                {
                    dxErrorProvider.SetError(textEditPassword, password.Length == 0 ? "Please, Input password." : "Check your password.");
                    return;
                }

                DialogResult = DialogResult.OK;
            }

            Close();
        }

        private void textEditPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonEditButtons_Properties_ButtonClick(sender, new ButtonPressedEventArgs(buttonEditButtons.Properties.Buttons[0]));
            }
        }

        private void textEditPassword_EditValueChanging(object sender, ChangingEventArgs e)
        {
            dxErrorProvider.SetError(textEditPassword, string.Empty);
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
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            var serializableAppearanceObject2 = new SerializableAppearanceObject();
            layoutControl1 = new LayoutControl();
            textEditPassword = new TextEdit();
            buttonEditButtons = new ButtonEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItemPassword = new LayoutControlItem();
            layoutControlItemButtons = new LayoutControlItem();
            dxErrorProvider = new DXErrorProvider(components);
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)textEditPassword.Properties).BeginInit();
            ((ISupportInitialize)buttonEditButtons.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItemPassword).BeginInit();
            ((ISupportInitialize)layoutControlItemButtons).BeginInit();
            ((ISupportInitialize)dxErrorProvider).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(textEditPassword);
            layoutControl1.Controls.Add(buttonEditButtons);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(335, 75);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // textEditPassword
            // 
            textEditPassword.Location = new Point(111, 12);
            textEditPassword.Name = "textEditPassword";
            textEditPassword.Properties.PasswordChar = '*';
            textEditPassword.Size = new Size(212, 21);
            textEditPassword.StyleController = layoutControl1;
            textEditPassword.TabIndex = 0;
            textEditPassword.EditValueChanging += textEditPassword_EditValueChanging;
            textEditPassword.KeyDown += textEditPassword_KeyDown;
            // 
            // buttonEditButtons
            // 
            buttonEditButtons.Location = new Point(12, 37);
            buttonEditButtons.Name = "buttonEditButtons";
            buttonEditButtons.Properties.BorderStyle = BorderStyles.NoBorder;
            buttonEditButtons.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Glyph, "OK", -1, true, true, false, ImageLocation.MiddleCenter,
                    null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true),
                new EditorButton(ButtonPredefines.Glyph, "Cancel", -1, true, true, false, ImageLocation.MiddleCenter,
                    null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)
            });
            buttonEditButtons.Properties.ReadOnly = true;
            buttonEditButtons.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            buttonEditButtons.Properties.ButtonClick += buttonEditButtons_Properties_ButtonClick;
            buttonEditButtons.Size = new Size(311, 26);
            buttonEditButtons.StyleController = layoutControl1;
            buttonEditButtons.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItemPassword,
                layoutControlItemButtons
            });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(335, 75);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemPassword
            // 
            layoutControlItemPassword.Control = textEditPassword;
            layoutControlItemPassword.CustomizationFormText = "Password";
            layoutControlItemPassword.Location = new Point(0, 0);
            layoutControlItemPassword.Name = "layoutControlItemPassword";
            layoutControlItemPassword.Size = new Size(315, 25);
            layoutControlItemPassword.Text = "Password";
            layoutControlItemPassword.TextSize = new Size(96, 14);
            // 
            // layoutControlItemButtons
            // 
            layoutControlItemButtons.Control = buttonEditButtons;
            layoutControlItemButtons.CustomizationFormText = "Buttons";
            layoutControlItemButtons.Location = new Point(0, 25);
            layoutControlItemButtons.Name = "layoutControlItemButtons";
            layoutControlItemButtons.Size = new Size(315, 30);
            layoutControlItemButtons.Text = "Buttons";
            layoutControlItemButtons.TextSize = new Size(0, 0);
            layoutControlItemButtons.TextToControlDistance = 0;
            layoutControlItemButtons.TextVisible = false;
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // FormLogin
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(335, 75);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)textEditPassword.Properties).EndInit();
            ((ISupportInitialize)buttonEditButtons.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItemPassword).EndInit();
            ((ISupportInitialize)layoutControlItemButtons).EndInit();
            ((ISupportInitialize)dxErrorProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
