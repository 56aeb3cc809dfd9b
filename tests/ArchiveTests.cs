/*
 * Runs the real main form against a temporary target folder that holds three saved memos, and
 * reaches its private controls and handlers through Private. The memos are written before the form
 * is created, so the form finds them when it starts. Ui drives message boxes and waits for
 * background work. Each test gets a fresh folder and form from the constructor, and Dispose closes
 * both.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Ionic.Zip;
using Xunit;

namespace SolbeLio.Tests
{
    /// <summary>
    /// Memos in the target folder, archived and searched by the main form as the program runs it.
    /// </summary>
    public class ArchiveTests : IDisposable
    {
        private readonly TargetFolder target = new TargetFolder();
        private readonly FormNateonBizMemoKeeper form;
        /// <summary>
        /// The time includes seconds so that the [HHmmss] stamp in the archive entry name is exact;
        /// the memo is 40 days old, while the next one is 3 days old.
        /// </summary>
        private readonly DateTime kimSent = DateTime.Today.AddDays(-40).AddHours(9).AddSeconds(5);
        private readonly DateTime parkSent = DateTime.Today.AddDays(-3).AddHours(14);

        public ArchiveTests()
        {
            this.target.WriteMemo("kim/dev", "lee/sales", "choi/hr", this.kimSent, "주간 회의 안내");
            this.target.WriteMemo("park/dev", "kim/dev, lee/sales", string.Empty, this.parkSent, "점심 메뉴 투표");
            // This memo is two years old, so the default list leaves it out: the tests expect two
            // items until the previous-year button is confirmed.
            this.target.WriteMemo("old/dev", "kim/dev", string.Empty, DateTime.Today.AddYears(-2), "작년 회의");
            this.form = new FormNateonBizMemoKeeper();
            this.form.Show();
        }

        public void Dispose()
        {
            this.form.Close();
            this.form.Dispose();
            this.target.Dispose();
        }

        private ImageListBoxControl List
        {
            // This looks the control up again on every use instead of caching it, so it always
            // reads the form's current instance.
            get { return Private.Get<ImageListBoxControl>(this.form, "imageListBoxControlResult"); }
        }

        private string[] Writers()
        {
            return this.List.Items.Cast<MemoInfo>().Select(memo => memo.Writer).ToArray();
        }

        /// <summary>
        /// Every field is set on each call, with null for the unused ones, so filters from an
        /// earlier search never carry over. The search itself is started by sending Return to the
        /// content box, the same path a user's key press takes.
        /// </summary>
        private string[] Search(string send, string receive, string refer, string content, string cond = "A")
        {
            Private.Get<MRUEdit>(this.form, "mruEditSend").EditValue = send;
            Private.Get<MRUEdit>(this.form, "mruEditReceive").EditValue = receive;
            Private.Get<MRUEdit>(this.form, "mruEditRefer").EditValue = refer;
            Private.Get<TextEdit>(this.form, "textEditContent").EditValue = content;
            Private.Get<ImageComboBoxEdit>(this.form, "imageComboBoxEditCond").EditValue = cond;
            Private.Call(this.form, "textEditContent_KeyDown", null, new KeyEventArgs(Keys.Return));
            return this.Writers();
        }

        [Fact]
        public void SavedMemosAreArchivedByMonthAndListedNewestFirst()
        {
            // No loose html files remain after start-up, because the form has moved every memo
            // into the archive.
            Assert.Empty(Directory.GetFiles(this.target.Path, "*.html"));
            // Each month gets one archive under Backup, named by year and month, with a .dll
            // extension. Inside it, each entry sits in a folder for its day and is named after the
            // writer's part before the slash, followed by the timestamp.
            string archive = Path.Combine(this.target.Path, "Backup", this.kimSent.ToString("yyyy-MM") + ".dll");
            using (ZipFile zip = ZipFile.Read(archive))
            {
                Assert.Contains(this.kimSent.ToString("yyyy-MM-dd") + "/kim " + this.kimSent.ToString("yyyy-MM-dd [HHmmss]") + ".html", zip.EntryFileNames);
            }
            // The newest memo is listed first, and the newest one is also selected.
            Assert.Equal(new[] { "park/dev", "kim/dev" }, this.Writers());
            Assert.Equal(0, this.List.SelectedIndex);
        }

        [Fact]
        public void EachSearchFieldNarrowsTheList()
        {
            // Each field matches names inside its own column only. Receiver "kim" finds only the
            // second memo, because the first memo was sent by kim, not to kim. Receiver "lee" is
            // in both memos, so both are listed. The last line shows that filters combine: no memo
            // has sender park and reference choi.
            Assert.Equal(new[] { "kim/dev" }, this.Search("kim", null, null, null));
            Assert.Equal(new[] { "park/dev" }, this.Search(null, "kim", null, null));
            Assert.Equal(new[] { "kim/dev" }, this.Search(null, null, "choi", null));
            Assert.Equal(new[] { "park/dev", "kim/dev" }, this.Search(null, "lee", null, null));
            Assert.Empty(this.Search("park", null, "choi", null));
        }

        [Fact]
        public void ContentWordsMatchAllWithAndAnyWithOr()
        {
            // Under "A", every content word must appear in the memo. Under "O", any one of them is
            // enough.
            Assert.Equal(new[] { "kim/dev" }, this.Search(null, null, null, "회의 안내", "A"));
            Assert.Empty(this.Search(null, null, null, "회의 투표", "A"));
            Assert.Equal(new[] { "park/dev", "kim/dev" }, this.Search(null, null, null, "회의 투표", "O"));
        }

        [Fact]
        public void ClearButtonEmptiesTheFieldsAndListsAll()
        {
            this.Search("kim", null, null, null);
            ButtonEdit buttons = Private.Get<ButtonEdit>(this.form, "buttonEditButtons");
            // Buttons[1] is the clear button. It resets the fields to empty strings, not null, and
            // runs a fresh search.
            Private.Call(this.form, "buttonEditButtons_Properties_ButtonClick", buttons, new ButtonPressedEventArgs(buttons.Properties.Buttons[1]));
            Assert.Equal(string.Empty, Private.Get<MRUEdit>(this.form, "mruEditSend").EditValue);
            Assert.Equal(new[] { "park/dev", "kim/dev" }, this.Writers());
        }

        [Fact]
        public void OldMemoListsAllTimeAfterConfirmation()
        {
            BarButtonItem prevYear = Private.Get<BarButtonItem>(this.form, "barButtonItemPrevYear");
            // Answering No leaves the toggle up and keeps the two-item list. Answering Yes asks
            // exactly once, then lists all three memos and sets the status caption.
            Ui.Answering(prevYear.PerformClick, dialog => dialog.DialogResult = DialogResult.No);
            Assert.False(prevYear.Down);
            Assert.Equal(2, this.List.ItemCount);
            Form[] asked = Ui.Answering(prevYear.PerformClick, dialog => dialog.DialogResult = DialogResult.Yes);
            Assert.Single(asked);
            Assert.Equal(new[] { "park/dev", "kim/dev", "old/dev" }, this.Writers());
            Assert.Equal("전체쪽지입니다.", Private.Get<BarStaticItem>(this.form, "barStaticItemMemoFromTo").Caption);
        }

        [Fact]
        public void MemosSavedWhileRunningAreArchivedOnceAndShownFirst()
        {
            int uiThread = Environment.CurrentManagedThreadId;
            bool selectedOffTheUiThread = false;
            this.List.SelectedIndex = 1;
            // This flag records whether the form changed the selection from a thread other than
            // the one the test runs on.
            this.List.SelectedIndexChanged += (sender, e) => selectedOffTheUiThread |= Environment.CurrentManagedThreadId != uiThread;
            // This memo is identical to one that is already archived, so it must not appear twice:
            // the expected count of 3 is the new memo plus the two existing ones.
            this.target.WriteMemo("kim/dev", "lee/sales", "choi/hr", this.kimSent, "주간 회의 안내");
            this.target.WriteMemo("new/dev", "kim/dev", string.Empty, DateTime.Now.AddMinutes(-1), "새 쪽지");
            string notMemo = Path.Combine(this.target.Path, "page.html");
            File.WriteAllText(notMemo, "<html><body>hello</body></html>");
            // Ui.Pump keeps the form processing messages until two things are true: the new memo
            // is listed, and page.html is the only html file left. An html file that is not a memo
            // is left in place and never listed.
            Ui.Pump(() => this.List.ItemCount == 3 && Directory.GetFiles(this.target.Path, "*.html").Length == 1);
            Assert.Equal(new[] { "new/dev", "park/dev", "kim/dev" }, this.Writers());
            Assert.Equal(0, this.List.SelectedIndex);
            Assert.True(File.Exists(notMemo));
            Assert.False(selectedOffTheUiThread);
        }

        [Fact]
        public void DeleteMemoRemovesTheSelectedMemoAfterConfirmation()
        {
            // Index 1 is the older memo. Deleting it also removes its entry from the monthly
            // archive.
            this.List.SelectedIndex = 1;
            BarButtonItem deleteMemo = Private.Get<BarButtonItem>(this.form, "barButtonItemDeleteMemo");
            Ui.Answering(deleteMemo.PerformClick, dialog => dialog.DialogResult = DialogResult.Yes);
            Assert.Equal(new[] { "park/dev" }, this.Writers());
            using (ZipFile zip = ZipFile.Read(Path.Combine(this.target.Path, "Backup", this.kimSent.ToString("yyyy-MM") + ".dll")))
            {
                Assert.DoesNotContain(zip.EntryFileNames, name => name.Contains("kim "));
            }
            // Searching again shows that the deleted memo is not reloaded from the archive.
            Private.Call(this.form, "SearchMemo");
            Assert.Equal(new[] { "park/dev" }, this.Writers());
        }

        [Fact]
        public void UnlockExtractsEveryArchiveIntoTheChosenFolder()
        {
            BarButtonItem unlock = Private.Get<BarButtonItem>(this.form, "barButtonItemUnlock");
            // After the folder dialog is accepted with OK, the test expects each archived memo
            // under the target folder, in its day folder and under its entry name.
            Ui.Answering(unlock.PerformClick, dialog => dialog.DialogResult = DialogResult.OK);
            string extracted = Path.Combine(this.target.Path, this.parkSent.ToString("yyyy-MM-dd"), "park " + this.parkSent.ToString("yyyy-MM-dd [HHmmss]") + ".html");
            Assert.Contains("점심 메뉴 투표", File.ReadAllText(extracted));
        }
    }
}
