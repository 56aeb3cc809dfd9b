/*
 * Drives the login dialog through its private password box and OK button. Each test saves a setup
 * with a real and a decoy password inside its own temporary target folder, then checks
 * DialogResult and the static Setup.IsFackLogin flag. Because that flag is static, each login
 * first sets it to the wrong value, so the assertion can only pass if the dialog set it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using Xunit;

namespace SolbeLio.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Types the password into the login and presses its OK button.
        /// </summary>
        internal static void Enter(FormLogin formLogin, string password)
        {
            Private.Get<TextEdit>(formLogin, "textEditPassword").EditValue = password;
            ButtonEdit buttons = Private.Get<ButtonEdit>(formLogin, "buttonEditButtons");
            // Buttons[0] is the OK button. The handler is called directly, so the dialog never
            // needs to be shown.
            Private.Call(formLogin, "buttonEditButtons_Properties_ButtonClick", buttons, new ButtonPressedEventArgs(buttons.Properties.Buttons[0]));
        }

        private static FormLogin Login(string password, bool isAllowFackPassword)
        {
            // Saving the setup first means the password check below compares against these two
            // values.
            Setup.SaveFile(new Setup() { Password = "right", FackPassword = "fake" });
            // The opposite of what a successful login should leave behind.
            Setup.IsFackLogin = password == "right";
            // IsAllowFackPassword decides whether the decoy password is accepted at all.
            var formLogin = new FormLogin() { IsAllowFackPassword = isAllowFackPassword };
            Enter(formLogin, password);
            return formLogin;
        }

        [Fact]
        public void RightPasswordOpensForReal()
        {
            using (new TargetFolder())
            using (FormLogin formLogin = Login("right", true))
            {
                Assert.Equal(DialogResult.OK, formLogin.DialogResult);
                Assert.False(Setup.IsFackLogin);
            }
        }

        [Fact]
        public void FakePasswordOpensTheDecoyOnlyWhereAllowed()
        {
            using (new TargetFolder())
            {
                using (FormLogin formLogin = Login("fake", true))
                {
                    Assert.Equal(DialogResult.OK, formLogin.DialogResult);
                    Assert.True(Setup.IsFackLogin);
                }
                using (FormLogin formLogin = Login("fake", false))
                {
                    Assert.NotEqual(DialogResult.OK, formLogin.DialogResult);
                    // A refused entry leaves the dialog open and undisposed, so the user can try
                    // again.
                    Assert.False(formLogin.IsDisposed);
                }
            }
        }

        [Fact]
        public void WrongOrEmptyPasswordIsRefusedAndTheDialogStays()
        {
            using (new TargetFolder())
            {
                // Once a password is saved, an empty entry is refused just like a wrong one. This
                // is unlike the case where no setup exists yet.
                foreach (string password in new[] { "wrong", string.Empty })
                {
                    using (FormLogin formLogin = Login(password, true))
                    {
                        Assert.NotEqual(DialogResult.OK, formLogin.DialogResult);
                        Assert.False(formLogin.IsDisposed);
                    }
                }
            }
        }

        [Fact]
        public void EmptyEntryOpensBeforeAnyPasswordIsSaved()
        {
            using (new TargetFolder())
            using (var formLogin = new FormLogin())
            {
                // The fresh target folder has no saved setup, so an empty password is accepted.
                Enter(formLogin, string.Empty);
                Assert.Equal(DialogResult.OK, formLogin.DialogResult);
            }
        }
    }
}
