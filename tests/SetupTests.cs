/*
 * Checks that settings written with Setup.SaveFile come back from Setup.LoadFile, which defaults
 * apply when no file exists, and how the backup paths are built under the target folder.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SolbeLio.Tests
{
    public class SetupTests
    {
        [Fact]
        public void SavedSettingsComeBack()
        {
            using (var target = new TargetFolder())
            {
                Setup.SaveFile(new Setup() { TargetFolder = target.Path, Password = "pw", FackPassword = "fake", LockingMinute = 7 });
                Setup setup = Setup.LoadFile();
                Assert.Equal(new[] { target.Path, "pw", "fake", "7" }, new[] { setup.TargetFolder, setup.Password, setup.FackPassword, setup.LockingMinute.ToString() });
            }
        }

        [Fact]
        public void NothingSavedGivesAnEmptyTargetAndFiveMinutes()
        {
            // The settings file lives beside the program, so deleting it there leaves LoadFile
            // with nothing to read; the test then expects an empty target, an empty password and
            // five locking minutes.
            File.Delete(Path.Combine(Application.StartupPath, "Setup.xml"));
            Setup setup = Setup.LoadFile();
            Assert.Equal(string.Empty, setup.TargetFolder);
            Assert.Equal(string.Empty, setup.Password);
            Assert.Equal(5, setup.LockingMinute);
        }

        [Fact]
        public void BackupFileNamesTheMonthsArchiveInTheBackupFolder()
        {
            using (var target = new TargetFolder())
            {
                // BackupFile is a format string that takes a month key, so "2019-03" gives
                // Backup\2019-03.dll under the target, and the backup folder is expected to exist
                // already.
                Assert.Equal(Path.Combine(target.Path, "Backup", "2019-03.dll"), string.Format(target.Setup.BackupFile, "2019-03"));
                Assert.True(Directory.Exists(target.Setup.BackupFolder));
            }
        }
    }
}
