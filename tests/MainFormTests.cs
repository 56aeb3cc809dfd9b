/*
 * Drives the main form headlessly through its private handlers and fields to check locking by
 * keyboard, menu and idle timer, the decoy view behind the fake password, the settings dialogs,
 * the about box, the explorer launch, and what survives a restart. Each test builds a fresh target
 * folder whose settings are saved before the form exists, opens the form with Open, and answers
 * every modal dialog through Ui.Answering. Reflection through Private reaches designer fields and
 * handlers by their exact names, so renaming a control or handler breaks these tests at run time
 * rather than at compile time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace SolbeLio.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Writes the known passwords and locking minutes into the target's settings and saves them
        /// before constructing the form, because the form reads the settings file as it starts;
        /// showing the form is needed so that its load logic runs and Visible means something.
        /// </summary>
        private static FormNateonBizMemoKeeper Open(TargetFolder target, int lockingMinute = 5)
        {
            target.Setup.Password = "right";
            target.Setup.FackPassword = "fake";
            target.Setup.LockingMinute = lockingMinute;
            Setup.SaveFile(target.Setup);
            var form = new FormNateonBizMemoKeeper();
            form.Show();
            return form;
        }

        [Fact]
        public void CtrlLLocksUntilTheRightPassword()
        {
            using (var target = new TargetFolder())
            using (FormNateonBizMemoKeeper form = Open(target))
            {
                // These flags are set inside the dialog answer, while the dialog is still open,
                // because by the time Answering returns the lock is already over and the hidden
                // state can no longer be seen.
                bool hidden = false, released = false, openedOnRelease = false;
                Form[] asked = Ui.Answering(
                    () =>
                    {
                        // The order matters: the L key goes down and up first and released is set
                        // only after that, so openedOnRelease proves the lock dialog waits for the
                        // Control key itself to be let go.
                        Private.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.L));
                        Private.Call(form, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.L));
                        released = true;
                        Private.Call(form, "OnKeyUp", new KeyEventArgs(Keys.ControlKey));
                    },
                    dialog =>
                    {
                        openedOnRelease = released;
                        hidden = !form.Visible;
                        // A wrong password must leave this same dialog open; the single answered
                        // dialog asserted below shows that no second prompt was needed.
                        LoginTests.Enter((FormLogin)dialog, "wrong");
                        LoginTests.Enter((FormLogin)dialog, "right");
                    });
                Assert.Single(asked);
                Assert.True(openedOnRelease);
                Assert.True(hidden);
                Assert.True(form.Visible);
                form.Close();
            }
        }

        [Fact]
        public void FakePasswordOnTheLockShowsTheDecoy()
        {
            using (var target = new TargetFolder())
            using (FormNateonBizMemoKeeper form = Open(target))
            {
                BarButtonItem lockItem = Private.Get<BarButtonItem>(form, "barButtonItemLock");
                // Clicking the lock button opens the login dialog, and answering it with the fake
                // password switches the form into the decoy view instead of unlocking it.
                Ui.Answering(lockItem.PerformClick, dialog => LoginTests.Enter((FormLogin)dialog, "fake"));
                Assert.True(Private.Get<RichTextBox>(form, "richTextBoxFack").Visible);
                Assert.False(Private.Get<Control>(form, "layoutControlMain").Visible);
                Assert.False(Private.Get<Bar>(form, "bar3").Visible);
                Assert.Equal(BarItemVisibility.Never, Private.Get<BarButtonItem>(form, "barButtonItemPassword").Visibility);
                // Even in the decoy view the about handler still opens exactly one modal dialog,
                // but it must not be the real AboutBox.
                Form[] shown = Ui.Answering(() => Private.Call(form, "barButtonItemAbout_ItemClick", null, null), dialog => dialog.Close());
                Assert.IsNotType<AboutBox>(Assert.Single(shown));
                form.Close();
            }
        }

        [Fact]
        public void IdleMinutesLockAndCancelEndsTheProgram()
        {
            using (var target = new TargetFolder())
            using (FormNateonBizMemoKeeper form = Open(target, 1))
            {
                // With a one-minute limit, calling the logout tick handler directly stands in for
                // the idle wait; closing the login dialog without a password must end the program,
                // so the form ends up either disposed or hidden.
                Form[] asked = Ui.Answering(() => Private.Call(form, "timerLogout_Tick", null, EventArgs.Empty), dialog => dialog.Close());
                Assert.IsType<FormLogin>(Assert.Single(asked));
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        [Fact]
        public void KeySavesThePasswordMinutesAndFakePasswordAndTargetFolderKeepsThem()
        {
            using (var target = new TargetFolder())
            using (FormNateonBizMemoKeeper form = Open(target))
            {
                // The password button first asks for the current password through a login dialog
                // and then opens the settings dialog, so this one answer handles both kinds of
                // dialog.
                Ui.Answering(() => Private.Call(form, "barButtonItemPassword_ItemClick", null, null), dialog =>
                {
                    if (dialog is FormLogin)
                    {
                        LoginTests.Enter((FormLogin)dialog, "right");
                        return;
                    }
                    Private.Get<TextEdit>(dialog, "textEditPassword").EditValue = "new";
                    Private.Get<TextEdit>(dialog, "textEditConfirmPassword").EditValue = "other";
                    ButtonEdit buttons = Private.Get<ButtonEdit>(dialog, "buttonEditButtons");
                    // The first button of buttonEditButtons acts as OK; the first press with a
                    // confirmation that does not match must leave the saved password at "right".
                    var ok = new ButtonPressedEventArgs(buttons.Properties.Buttons[0]);
                    Private.Call(dialog, "buttonEditButtons_Properties_ButtonClick", buttons, ok);
                    Assert.Equal("right", Setup.LoadFile().Password);
                    Private.Get<TextEdit>(dialog, "textEditConfirmPassword").EditValue = "new";
                    // The spin edit is given 1000, but the final assertion expects 999 to be
                    // saved.
                    Private.Get<SpinEdit>(dialog, "spinEditLockingMinute").EditValue = 1000;
                    Private.Get<TextEdit>(dialog, "textEditFackPassword").EditValue = "decoy";
                    Private.Call(dialog, "buttonEditButtons_Properties_ButtonClick", buttons, ok);
                });
                // Setting DialogResult closes the modal folder dialog as if OK were pressed, and
                // the saved target folder is expected to stay the temporary one.
                Ui.Answering(() => Private.Call(form, "barButtonItemTargetFolder_ItemClick", null, null), dialog => dialog.DialogResult = DialogResult.OK);
                Setup setup = Setup.LoadFile();
                Assert.Equal(new[] { "new", "decoy", "999", target.Path }, new[] { setup.Password, setup.FackPassword, setup.LockingMinute.ToString(), setup.TargetFolder });
                form.Close();
            }
        }

        [Fact]
        public void AboutShowsTheProgramsTitleAndVersion()
        {
            using (var target = new TargetFolder())
            using (FormNateonBizMemoKeeper form = Open(target))
            {
                string text = null;
                Ui.Answering(() => Private.Call(form, "barButtonItemAbout_ItemClick", null, null), dialog =>
                {
                    text = Private.Get<Label>(dialog, "labelInfo").Text;
                    dialog.Close();
                });
                Assert.Contains("I4NBMK", text);
                Assert.Contains(typeof(AboutBox).Assembly.GetName().Version.ToString(), text);
                form.Close();
            }
        }

        [Fact]
        public void ViewInExplorerSelectsTheTargetFolder()
        {
            using (var target = new TargetFolder())
            using (FormNateonBizMemoKeeper form = Open(target))
            {
                string bin = Path.Combine(target.Path, "bin");
                Directory.CreateDirectory(bin);
                string script = Path.Combine(bin, "explorer.exe");
                // The fake explorer.exe is a shell script, made executable with chmod, that writes
                // its arguments to a file named args beside itself. Putting its folder first on
                // PATH makes the form's explorer launch run this script instead.
                File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/args\"\n");
                System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    Private.Get<BarButtonItem>(form, "barButtonItemViewInExplorer").PerformClick();
                    // The launch runs as a separate process, so the test pumps messages for up to
                    // 10 seconds until the args file appears.
                    Ui.Pump(() => File.Exists(Path.Combine(bin, "args")), 10);
                }
                finally
                {
                    // PATH is restored in finally, so later tests never see the fake explorer even
                    // if the click throws.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                Assert.Equal("/select," + target.Path, File.ReadAllText(Path.Combine(bin, "args")).Trim());
                form.Close();
            }
        }

        [Fact]
        public void SearchHistoriesAndWindowPlaceAreKeptAcrossRuns()
        {
            using (var target = new TargetFolder())
            {
                Rectangle bounds = new Rectangle(40, 30, 700, 500);
                using (FormNateonBizMemoKeeper form = Open(target))
                {
                    MRUEdit send = Private.Get<MRUEdit>(form, "mruEditSend");
                    // Pressing Return in the send box is what records the entry in its history;
                    // closing the form then stores the history and the window bounds.
                    send.EditValue = "kim";
                    Private.Call(send, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    form.DesktopBounds = bounds;
                    form.Close();
                }
                // A second form over the same target folder must bring back the last search as its
                // first history item, along with the exact window bounds.
                using (FormNateonBizMemoKeeper form = Open(target))
                {
                    Assert.Equal("kim", Private.Get<MRUEdit>(form, "mruEditSend").Properties.Items.First());
                    Assert.Equal(bounds, form.DesktopBounds);
                    form.Close();
                }
            }
        }
    }
}
