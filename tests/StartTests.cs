/*
 * Checks that the main form, shown after a target folder has been saved as the setting, creates a
 * Backup folder there and shows the folder path in its status caption.
 */
using System.IO;
using DevExpress.XtraBars;
using Xunit;

namespace SolbeLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormLoadsWithTheSavedTargetFolder()
        {
            using (var target = new TargetFolder())
            using (var form = new FormNateonBizMemoKeeper())
            {
                form.Show();
                Assert.True(Directory.Exists(Path.Combine(target.Path, "Backup")));
                Assert.Equal("작업폴더 : " + target.Path, Private.Get<BarStaticItem>(form, "barStaticItemTargetFilder").Caption);
                form.Close();
            }
        }
    }
}
