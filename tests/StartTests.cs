using System.IO;
using Xunit;

namespace SolbeLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormLoadsWithTheSavedTargetFolder()
        {
            string target = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(target);
            Setup.SaveFile(new Setup() { TargetFolder = target });
            using (FormNateonBizMemoKeeper form = new FormNateonBizMemoKeeper())
            {
                form.Show();
                Assert.True(Directory.Exists(Path.Combine(target, "Backup")));
                form.Close();
            }
        }
    }
}
