/*
 * Keeps memos that are saved as HTML files in a chosen target folder by moving each one into a
 * password-protected monthly zip archive, then lists, filters and previews the archived memos. A
 * FileSystemWatcher on the target folder and a two-second timer call StartZipFile, which parses
 * each new .html file, renames it, adds it to its month's archive, deletes the loose copy and
 * updates the shared memoInfos list. That list is the data source of the result list box.
 * SearchMemo rebuilds the list by reading every archive in the backup folder and applying the
 * sender, receiver, reference and content filters. A one-minute timer counts RemainingMenute down
 * and calls Logout, which hides the form until FormLogin succeeds. Settings, window placement and
 * the three search-history files are loaded in the constructor and written back in OnClosed.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using HtmlAgilityPack;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace SolbeLio
{
    public partial class FormNateonBizMemoKeeper : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lets DataRefresh re-invoke itself on the list box's thread through Control.Invoke.
        /// </summary>
        private delegate void DataRefreshCallback();
        /// <summary>
        /// Loaded once in the constructor and reloaded after a password change. TargetFolder,
        /// BackupFolder, BackupFile and LockingMinute are all read from this object.
        /// </summary>
        private Setup setup;
        /// <summary>
        /// Bound as the DataSource of imageListBoxControlResult. Both StartZipFile and SearchMemo
        /// insert new memos at index 0, then Sort orders the list.
        /// </summary>
        private List<MemoInfo> memoInfos = new List<MemoInfo>();
        /// <summary>
        /// Created once and reused. SelectTempFolder and StartWatcher repoint it when the target
        /// folder changes.
        /// </summary>
        private FileSystemWatcher watcher = new FileSystemWatcher();
        /// <summary>
        /// Lower bound of the default search as a "yyyy-MM-dd" string one year before startup. It
        /// is compared as a string against each memo's CreationDate.
        /// </summary>
        private string FromDate
        {
            get;
            set;
        }
        /// <summary>
        /// These three files hold the drop-down histories of the sender, receiver and reference
        /// boxes, one entry per line, next to the executable.
        /// </summary>
        private string searchSendUserFileName = string.Format("{0}\\searchSendUser.lst", Application.StartupPath);
        private string searchRecvUserFileName = string.Format("{0}\\searchRecvUser.lst", Application.StartupPath);
        private string searchRefUserFileName = string.Format("{0}\\searchRefUser.lst", Application.StartupPath);
        /// <summary>
        /// A System.Timers.Timer rather than a Forms timer, because it is started from watcher
        /// events on a pool thread. Its SynchronizingObject is set in Watcher_Created.
        /// </summary>
        private System.Timers.Timer saveTimer = new System.Timers.Timer();
        public FormNateonBizMemoKeeper()
        {
            InitializeComponent();
            // The designer docks the layout to Top. Filling here lets it take the whole client
            // area, and only one of it and richTextBoxFack is visible at a time.
            layoutControlMain.Dock = DockStyle.Fill;
            richTextBoxFack.Dock = DockStyle.Fill;
            // For example, started on any day, this yields the same month and day one year
            // earlier. SearchMemo then keeps memos from that day onward.
            FromDate = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");
            barStaticItemMemoFromTo.Caption = string.Format("{0}부터 오늘까지 쪽지입니다.", FromDate);
            WindowState = FormWindowState.Normal;
            StartPosition = FormStartPosition.WindowsDefaultBounds;
            // A saved position is reused only if it overlaps some screen's working area, so a
            // window saved on a detached monitor does not open off-screen.
            if (Properties.Settings.Default.WindowPosition != Rectangle.Empty && this.IsVisibleOnAnyScreen(Properties.Settings.Default.WindowPosition))
            {
                StartPosition = FormStartPosition.Manual;
                DesktopBounds = Properties.Settings.Default.WindowPosition;
                WindowState = Properties.Settings.Default.WindowState;
            }
            else
            {
                // The fallback places the window against the right edge of the primary screen's
                // working area, at full working height.
                Left = Screen.PrimaryScreen.WorkingArea.Right - Width;
                Top = 0;
                Height = Screen.PrimaryScreen.WorkingArea.Height;
            }
            // With no target folder configured, the user is asked for one at startup. Cancelling
            // leaves it empty, and the load steps then do nothing.
            setup = Setup.LoadFile();
            if (string.IsNullOrEmpty(setup.TargetFolder))
            {
                SelectTempFolder();
            }
            // Each history file is optional. A missing file leaves its drop-down empty until
            // OnClosed writes it.
            if (File.Exists(searchSendUserFileName))
            {
                mruEditSend.Properties.Items.AddRange(File.ReadAllLines(searchSendUserFileName));
            }
            if (File.Exists(searchRecvUserFileName))
            {
                mruEditReceive.Properties.Items.AddRange(File.ReadAllLines(searchRecvUserFileName));
            }
            if (File.Exists(searchRefUserFileName))
            {
                mruEditRefer.Properties.Items.AddRange(File.ReadAllLines(searchRefUserFileName));
            }
            // RemainingMenute counts minutes. timerLogout ticks every 60000 ms, so one tick is one
            // minute off the lock countdown.
            RemainingMenute = setup.LockingMinute;
            timerLogout.Start();
            // Applies the view state for the current Setup.IsFackLogin value before the form is
            // first shown.
            this.IsFackLogin = Setup.IsFackLogin;
        }
        /// <summary>
        /// Write-only switch between the two views. True hides the status bar, the search layout
        /// and the password button and shows richTextBoxFack. False does the reverse.
        /// </summary>
        private bool IsFackLogin
        {
            set
            {
                this.bar3.Visible = !value;
                this.layoutControlMain.Visible = !value;
                this.richTextBoxFack.Visible = value;
                if (value)
                {
                    barButtonItemPassword.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    barButtonItemPassword.Visibility = BarItemVisibility.Always;
                }
            }
        }
        /// <summary>
        /// Order matters: loose .html files left in the folder are archived first, without touching
        /// the list. Then watching starts and SearchMemo builds the list from the archives.
        /// </summary>
        private void FormNateonBizMemoKeeper_Load(object sender, EventArgs e)
        {
            StartZipFile(false);

            StartWatcher();
            DisplayTargetFolder();
            if (!string.IsNullOrEmpty(setup.TargetFolder) && Directory.Exists(setup.TargetFolder))
            {
                SearchMemo();
            }
        }
        /// <summary>
        /// A new folder triggers a fresh search. Cancelling the dialog leaves the current list as
        /// it is.
        /// </summary>
        private void barButtonItemTargetFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SelectTempFolder())
            {
                SearchMemo();
            }
        }
        /// <summary>
        /// Returns false only when the dialog is cancelled. On OK the folder is stored, watched,
        /// saved and shown in the status bar before returning true.
        /// </summary>
        private bool SelectTempFolder()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "쪽지를 html로 저장하는 폴더를 선택하세요.\n선택된 폴더에 쪽지를 html로 저장하면 자동으로 암호화하여 목록에 추가 합니다. 추가된 html파일은 자동 삭제 됩니다.";
                if (string.IsNullOrEmpty(setup.TargetFolder))
                {
                    dlg.SelectedPath = Application.StartupPath;
                }
                else
                {
                    dlg.SelectedPath = setup.TargetFolder;
                }
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Events are switched off before the path changes. StartWatcher switches them
                    // back on only if the new folder exists.
                    this.watcher.EnableRaisingEvents = false;
                    setup.TargetFolder = dlg.SelectedPath;
                    this.StartWatcher();
                }
                else
                {
                    return false;
                }
            }
            Setup.SaveFile(setup);
            this.DisplayTargetFolder();
            return true;
        }
        /// <summary>
        /// Does nothing without an existing folder. The watcher then stays as it was, which may
        /// mean disabled after SelectTempFolder turned it off.
        /// </summary>
        private void StartWatcher()
        {
            if (string.IsNullOrEmpty(setup.TargetFolder))
            {
                return;
            }
            if (!Directory.Exists(setup.TargetFolder))
            {
                return;
            }
            watcher.Path = setup.TargetFolder;
            // Only creations and renames of file names matter here. Content writes to an existing
            // file raise no event.
            watcher.NotifyFilter = NotifyFilters.FileName;
            watcher.Filter = "*.html";
            watcher.Created -= new FileSystemEventHandler(Watcher_Created);
            watcher.Created += new FileSystemEventHandler(Watcher_Created);
            watcher.EnableRaisingEvents = true;
        }
        /// <summary>
        /// Restarting the same 2-second timer debounces several files created close together. The
        /// -= before += keeps the handler attached exactly once, and the form as its synchronizing
        /// object raises it on the form's thread.
        /// </summary>
        private void Watcher_Created(object sender, FileSystemEventArgs e)
        {
            saveTimer.Interval = 2000;
            saveTimer.SynchronizingObject = this;
            saveTimer.Elapsed -= new ElapsedEventHandler(saveTimer_Elapsed);
            saveTimer.Elapsed += new ElapsedEventHandler(saveTimer_Elapsed);
            saveTimer.Start();
        }

        /// <summary>
        /// The timer restarts on every Created event and is stopped here. A burst of saved files is
        /// therefore handled in one pass about two seconds after the last one. This runs on the
        /// form's thread, so the list, its selection and the preview change only there.
        /// </summary>
        private void saveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            saveTimer.Stop();
            this.StartZipFile(true);
            this.memoInfos.Sort();
            this.DataRefresh();
        }
        /// <summary>
        /// Safe to call from any thread. Off the UI thread it marshals itself with Invoke, and on
        /// the UI thread it repaints the list box. Any exception is ignored.
        /// </summary>
        private void DataRefresh()
        {
            try
            {
                if (imageListBoxControlResult.InvokeRequired)
                {
                    DataRefreshCallback del = new DataRefreshCallback(DataRefresh);
                    imageListBoxControlResult.Invoke(del);
                }
                else
                {
                    imageListBoxControlResult.Refresh();
                }
            }
            catch {}
        }
        /// <summary>
        /// isAddable is false at load, which only archives files. It is true after watcher events,
        /// which also puts each memo at the top of memoInfos and then selects and shows the first
        /// list item.
        /// </summary>
        private void StartZipFile(bool isAddable)
        {
            if (string.IsNullOrEmpty(setup.TargetFolder)) { return; }
            if (!Directory.Exists(setup.TargetFolder)) { return; }
            DirectoryInfo di = new DirectoryInfo(setup.TargetFolder);
            // Oldest files are handled first. When isAddable is true each memo is inserted at
            // index 0, so the newest file ends up first before Sort runs.
            foreach (FileInfo fi in di.GetFiles().OrderBy(p => p.CreationTime).ToArray())
            {
                if (string.IsNullOrEmpty(fi.Extension))
                {
                    continue;
                }
                if (fi.Extension.ToLower() != ".html")
                {
                    continue;
                }
                // The listing is a snapshot. A file removed after GetFiles is skipped here.
                if (!fi.Exists)
                {
                    continue;
                }
                MemoInfo memoInfo = new MemoInfo();
                memoInfo.FileName = Path.GetFileNameWithoutExtension(fi.FullName);
                try
                {
                    // File.Open with only a mode asks for exclusive read-write access. A file
                    // still held by another process throws, shows a message, and stays in the
                    // folder for a later pass.
                    using (FileStream fs = File.Open(fi.FullName, FileMode.Open))
                    {
                        HtmlAgilityPack.HtmlDocument htmlDocument = new HtmlAgilityPack.HtmlDocument();
                        htmlDocument.Load(fs);
                        // A file that MemoInfo cannot parse is left in the folder untouched and
                        // never archived.
                        if (!memoInfo.Parser(htmlDocument))
                        {
                            continue;
                        }
                    }
                }
                catch(Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, this.Text);
                    continue;
                }
                // Drops the list entry that has the same ID as the new memo, so a re-saved memo
                // replaces its older entry instead of appearing twice.
                if(isAddable)
                {
                    for (int i = 0; i < this.memoInfos.Count; i++)
                    {
                        if(this.memoInfos[i].ID == memoInfo.ID)
                        {
                            this.memoInfos.RemoveAt(i);
                        }
                    }
                    this.memoInfos.Insert(0, memoInfo);
                }
                // CreationDate is expected to start with "yyyy-MM-dd". The first 10 characters
                // name the entry folder inside the zip, and the first 7 ("yyyy-MM") fill
                // setup.BackupFile, giving one archive per month.
                string compressKey = memoInfo.CreationDate.Substring(0, 10);
                using (ZipFile zip = new ZipFile(string.Format(setup.BackupFile, compressKey.Substring(0, 7)), System.Text.Encoding.Default))
                {
                    // 파일 시스템 인코딩으로 변경해서 저장 해야 한다. 그리고 압축된 파일을 읽을때 저장할떄의 인코딩으로 변경해 주어야한다.
                    // https://stackoverflow.com/questions/17084953/creating-zip-archive-with-chinese-unicode-file-names-using-dotnetzip
                    zip.Password = Cipher.PasswordKey;
                    string zipEntryFolder = string.Format("\\{0}", compressKey);
                    string[] parts = memoInfo.Writer.Split('/');
                    // The new name is the Writer text before the first '/', then the date, then
                    // the time from character 11 on with ':' removed. For "yyyy-MM-dd hh:mm:ss"
                    // that gives "<writer> yyyy-MM-dd [hhmmss].html" in the target folder.
                    string newFileName = string.Format("{0}\\{1} {2} [{3}].html", this.setup.TargetFolder, parts[0], memoInfo.CreationDate.Substring(0, 10), memoInfo.CreationDate.Substring(11).Replace(":", ""));
                    try
                    {
                        // If the rename fails, for instance because that name already exists, the
                        // original file stays and this memo is not archived.
                        fi.MoveTo(newFileName);
                    }
                    catch
                    {
                        continue;
                    }
                    try
                    {
                        // DotNetZip throws ArgumentException when an entry with that path already
                        // exists. UpdateFile then replaces it, so saving the same memo twice
                        // overwrites it.
                        zip.AddFile(newFileName, zipEntryFolder);
                    }
                    catch (ArgumentException)
                    {
                        zip.UpdateFile(newFileName, zipEntryFolder);
                    }
                    zip.Save();
                    // After MoveTo, fi refers to the renamed file, so this deletes the renamed
                    // copy once the archive is saved. The memo then exists only inside the zip.
                    fi.Delete();
                }
            }
            // Selecting index 0 shows the newest added memo, and ShowMemo also resets the lock
            // countdown.
            if(isAddable && this.imageListBoxControlResult.ItemCount > 0)
            {
                this.imageListBoxControlResult.SelectedIndex = 0;
                this.ShowMemo();
            }
        }
        /// <summary>
        /// Rebuilds the same archive name and entry path that StartZipFile used, asks for
        /// confirmation, removes the entry and saves the archive. It returns early without a folder
        /// or when the user answers anything but Yes.
        /// </summary>
        private void DeleteFileInZip(MemoInfo memoInfo)
        {
            if (string.IsNullOrEmpty(setup.TargetFolder)) { return; }
            if (!Directory.Exists(setup.TargetFolder)) { return; }
            string compressKey = memoInfo.CreationDate.Substring(0, 10);
            string zipFile = string.Format(setup.BackupFile, compressKey.Substring(0, 7));
            string zipEntryFolder = string.Format("\\{0}", compressKey);
            string[] parts = memoInfo.Writer.Split('/');
            // The path starts with the "\yyyy-MM-dd" entry folder instead of the target folder, so
            // it matches the entry name given to AddFile, not a disk path.
            string newFileName = string.Format("{0}\\{1} {2} [{3}].html", zipEntryFolder, parts[0], memoInfo.CreationDate.Substring(0, 10), memoInfo.CreationDate.Substring(11).Replace(":", ""));
            if (XtraMessageBox.Show(this, string.Format("{0}를(을) 삭제하시겠습니까?", newFileName), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            using (ZipFile zip = new ZipFile(zipFile, System.Text.Encoding.Default))
            {
                zip.Password = Cipher.PasswordKey;
                try
                {
                    // The list entry is removed only if RemoveEntry did not throw. The archive is
                    // saved in both cases.
                    zip.RemoveEntry(newFileName);
                    for (int i = 0; i < this.memoInfos.Count; i++)
                    {
                        if (this.memoInfos[i].ID == memoInfo.ID)
                        {
                            this.memoInfos.RemoveAt(i);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, this.Text);
                }
                zip.Save();
            }
        }
        private void imageListBoxControlResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowMemo();
        }
        /// <summary>
        /// Any memo view counts as activity and restarts the lock countdown. With no selection the
        /// browser is cleared.
        /// </summary>
        private void ShowMemo()
        {
            RemainingMenute = setup.LockingMinute;
            MemoInfo memoInfo = this.imageListBoxControlResult.SelectedItem as MemoInfo;
            if (memoInfo != null)
            {
                this.webBrowserSelectedMemo.DocumentText = memoInfo.Html;
            }
            else
            {
                this.webBrowserSelectedMemo.DocumentText = string.Empty;
            }
        }
        private void DisplayTargetFolder()
        {
            if (string.IsNullOrEmpty(setup.TargetFolder))
            {
                this.barStaticItemTargetFilder.Caption = string.Format("작업폴더 : {0}", "작업대상 폴더를 선택하세요.");
            }
            else
            {
                this.barStaticItemTargetFilder.Caption = string.Format("작업폴더 : {0}", setup.TargetFolder);
            }
        }
        /// <summary>
        /// True if any part of rect overlaps the working area of any connected screen, even by one
        /// pixel.
        /// </summary>
        private bool IsVisibleOnAnyScreen(Rectangle rect)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.IntersectsWith(rect))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Runs for every close, including the one from a cancelled login in Logout. A minimized
        /// window is saved as Normal so the next start is not minimized.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            switch (this.WindowState)
            {
                case FormWindowState.Normal:
                case FormWindowState.Maximized:
                    Properties.Settings.Default.WindowState = WindowState;
                    break;
                default:
                    Properties.Settings.Default.WindowState = FormWindowState.Normal;
                    break;
            }
            // Restoring to Normal before reading DesktopBounds stores the restored rectangle, not
            // the maximized one, while WindowState was saved separately above.
            this.WindowState = FormWindowState.Normal;
            Properties.Settings.Default.WindowPosition = DesktopBounds;
            Properties.Settings.Default.Save();
            // Writes the current drop-down items back to the history files that the constructor
            // loads. The MRU edits themselves cap each list at 30 items.
            File.WriteAllLines(searchSendUserFileName, this.mruEditSend.Properties.Items.Cast<string>().ToList());
            File.WriteAllLines(searchRecvUserFileName, this.mruEditReceive.Properties.Items.Cast<string>().ToList());
            File.WriteAllLines(searchRefUserFileName, this.mruEditRefer.Properties.Items.Cast<string>().ToList());
        }
        /// <summary>
        /// Enter in any of the four filter boxes runs the same search with all current filter
        /// values.
        /// </summary>
        private void mruEditSend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SearchMemo();
            }
        }
        private void mruEditReceive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SearchMemo();
            }
        }
        private void mruEditRefer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SearchMemo();
            }
        }
        private void textEditContent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SearchMemo();
            }
        }
        /// <summary>
        /// The second button (index 1) clears all four filters before searching, which lists every
        /// memo in range. Any other button only searches again.
        /// </summary>
        private void buttonEditButtons_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 1:
                    this.mruEditSend.EditValue = string.Empty;
                    this.mruEditReceive.EditValue = string.Empty;
                    this.mruEditRefer.EditValue = string.Empty;
                    this.textEditContent.EditValue = string.Empty;
                    break;
            }
            this.SearchMemo();
        }
        /// <summary>
        /// True while the "Old Memo" check button is pressed. SearchMemo then skips the FromDate
        /// cut-off.
        /// </summary>
        private bool IsSearchAllMemo
        {
            get
            {
                return this.barButtonItemPrevYear.Down;
            }
        }
        /// <summary>
        /// Rebuilds memoInfos from every archive in the backup folder. Detaching the DataSource
        /// first keeps the list box away from the list while it is cleared and refilled, and the
        /// finally block always sorts and rebinds it.
        /// </summary>
        private void SearchMemo()
        {
            if (string.IsNullOrEmpty(setup.TargetFolder) || !Directory.Exists(setup.TargetFolder))
            {
                if (!SelectTempFolder())
                {
                    return;
                }
            }
            memoInfos.Clear();
            this.imageListBoxControlResult.DataSource = null;
            this.imageListBoxControlResult.SelectedIndex = -1;
            try
            {
                string send = this.mruEditSend.EditValue as string;
                string receive = this.mruEditReceive.EditValue as string;
                string refer = this.mruEditRefer.EditValue as string;
                string search = this.textEditContent.EditValue as string;
                DirectoryInfo di = new DirectoryInfo(setup.BackupFolder);
                // Only files with a .dll extension, in any letter case, are opened as zip
                // archives. Names are read in descending order.
                foreach (FileInfo fi in di.GetFiles().OrderByDescending(p => p.Name).ToArray())
                {
                    if (string.IsNullOrEmpty(fi.Extension))
                    {
                        continue;
                    }
                    if (fi.Extension.ToLower() != ".dll")
                    {
                        continue;
                    }
                    ReadOptions options = new ReadOptions { Encoding = System.Text.Encoding.Default };
                    using (ZipFile zip = ZipFile.Read(fi.FullName, options))
                    {
                        zip.Password = Cipher.PasswordKey;
                        foreach (ZipEntry zipEntry in zip)
                        {
                            using (MemoryStream ms = new MemoryStream())
                            {
                                // Each entry is decrypted into memory and parsed from there, so no
                                // extracted file is written to disk during a search.
                                zipEntry.ExtractWithPassword(ms, Cipher.PasswordKey);
                                ms.Position = 0;
                                MemoInfo memoInfo = new MemoInfo();
                                memoInfo.FileName = Path.GetFileNameWithoutExtension(fi.FullName);
                                HtmlAgilityPack.HtmlDocument htmlDocument = new HtmlAgilityPack.HtmlDocument();
                                htmlDocument.Load(ms);
                                memoInfo.Parser(htmlDocument);
                                if (!IsSearchAllMemo)
                                {
                                    // A lexical compare of strings that both start "yyyy-MM-dd".
                                    // CreationDate "yyyy-MM-dd hh:mm:ss" on the FromDate day has
                                    // FromDate as its prefix, so it compares greater and is kept.
                                    // Earlier days are skipped.
                                    if(string.Compare(FromDate, memoInfo.CreationDate) > 0)
                                    {
                                        continue;
                                    }
                                }
                                // An earlier entry with the same ID is dropped before the filters
                                // run. A later copy that fails the filters therefore removes the
                                // earlier one too.
                                for (int i = 0; i < memoInfos.Count; i++)
                                {
                                    if (memoInfos[i].ID == memoInfo.ID)
                                    {
                                        memoInfos.RemoveAt(i);
                                        break;
                                    }
                                }
                                // With all four filters empty, every memo in the date range is
                                // listed.
                                if (string.IsNullOrEmpty(send) &&
                                    string.IsNullOrEmpty(receive) &&
                                    string.IsNullOrEmpty(refer) &&
                                    string.IsNullOrEmpty(search))
                                {
                                    memoInfos.Insert(0, memoInfo);
                                    continue;
                                }
                                bool isAddable = true;
                                // Each non-empty filter must match for the memo to stay. The
                                // matches are case-sensitive substring tests on Writer, Takers and
                                // Refers.
                                if (isAddable && !string.IsNullOrEmpty(send))
                                {
                                    if (memoInfo.Writer.IndexOf(send) < 0)
                                    {
                                        isAddable = false;
                                    }
                                }
                                if (isAddable && !string.IsNullOrEmpty(receive))
                                {
                                    if (memoInfo.Takers.IndexOf(receive) < 0)
                                    {
                                        isAddable = false;
                                    }
                                }
                                if (isAddable && !string.IsNullOrEmpty(refer))
                                {
                                    if (memoInfo.Refers.IndexOf(refer) < 0)
                                    {
                                        isAddable = false;
                                    }
                                }
                                // Content words are split on spaces, with empty parts dropped.
                                if (isAddable && !string.IsNullOrEmpty(search))
                                {
                                    string[] keywords = search.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                    // "A" (And) needs every word in Content and "O" (Or) needs at
                                    // least one. For "alpha beta", a memo containing only "alpha"
                                    // passes with Or and fails with And.
                                    if ((this.imageComboBoxEditCond.EditValue as string) == "A")
                                    {
                                        foreach (string key in keywords)
                                        {
                                            if (memoInfo.Content.IndexOf(key) < 0)
                                            {
                                                isAddable = false;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        isAddable = false;
                                        foreach (string key in keywords)
                                        {
                                            if (memoInfo.Content.IndexOf(key) >= 0)
                                            {
                                                isAddable = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (isAddable)
                                {
                                    memoInfos.Insert(0, memoInfo);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Memos were inserted at the front as they were read. Sort sets the final order
                // using MemoInfo's own comparison.
                memoInfos.Sort();
                this.imageListBoxControlResult.DataSource = memoInfos;
            }
        }
        private void barButtonItemViewInExplorer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(setup.TargetFolder) || !Directory.Exists(setup.TargetFolder))
            {
                if (!SelectTempFolder())
                {
                    return;
                }
            }
            // Explorer's "/select," switch opens the parent folder with the target folder
            // highlighted.
            string arg = string.Format("/select,\"{0}\"", setup.TargetFolder);
            Process.Start("explorer.exe", arg);
        }
        /// <summary>
        /// When Setup.IsFackLogin is set, a plain message box replaces the AboutBox dialog.
        /// </summary>
        private void barButtonItemAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Setup.IsFackLogin)
            {
                XtraMessageBox.Show("이 프로그램은 누구나 사용 할 수 있습니다.\n\n\nXYZ.\n\n", this.Text);
            }
            else
            {
                using (AboutBox aboutBox = new AboutBox())
                {
                    aboutBox.ShowDialog(this);
                }
            }
        }
        private void barButtonItemUnlock_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.UnLockZipFile();
        }
        /// <summary>
        /// Extracts every .dll archive in the backup folder into a chosen folder, overwriting
        /// existing files. Entries keep their "\yyyy-MM-dd" folders, so memos land in per-day
        /// subfolders.
        /// </summary>
        private void UnLockZipFile()
        {
            if (string.IsNullOrEmpty(setup.TargetFolder) && !SelectTempFolder())
            {
                return;
            }
            string targePath = string.Empty;
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Backup폴더의 모든 ZIP파일을 압축해제 할 폴더를 선택하세요.\n만약 대상파일이 존재하면 Overwrite합니다.";
                if (string.IsNullOrEmpty(setup.TargetFolder))
                {
                    dlg.SelectedPath = Application.StartupPath;
                }
                else
                {
                    dlg.SelectedPath = setup.TargetFolder;
                }
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    targePath = dlg.SelectedPath;
                }
                else
                {
                    return;
                }
            }
            // Archives are read from BackupFolder, not from the target folder chosen above. The
            // target folder only seeds the dialog's starting path.
            DirectoryInfo di = new DirectoryInfo(setup.BackupFolder);
            foreach (FileInfo fi in di.GetFiles().OrderByDescending(p => p.Name).ToArray())
            {
                if (string.IsNullOrEmpty(fi.Extension))
                {
                    continue;
                }
                if (fi.Extension.ToLower() != ".dll")
                {
                    continue;
                }
                ReadOptions options = new ReadOptions { Encoding = System.Text.Encoding.Default };
                using (ZipFile zip = ZipFile.Read(fi.FullName, options))
                {
                    zip.Password = Cipher.PasswordKey;
                    // Files are overwritten without prompting. Archives are handled in descending
                    // name order, so on a clash the last one extracted wins.
                    zip.ExtractAll(targePath, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        /// <summary>
        /// Runs the refresh and preview update even with nothing selected. The null EventArgs is
        /// fine because the selection handler does not read it.
        /// </summary>
        private void barButtonItemDeleteMemo_ItemClick(object sender, ItemClickEventArgs e)
        {
            MemoInfo memoInfo = this.imageListBoxControlResult.SelectedItem as MemoInfo;
            if (memoInfo != null)
            {
                DeleteFileInZip(memoInfo);
            }
            this.DataRefresh();
            this.imageListBoxControlResult_SelectedIndexChanged(sender, null);
        }
        private void barButtonItemLock_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Logout();
        }
        /// <summary>
        /// Stops the countdown and hides the form while FormLogin is open. IsAllowFackPassword is
        /// true here, and after success the view is re-applied from Setup.IsFackLogin.
        /// </summary>
        void Logout()
        {
            this.timerLogout.Stop();
            this.Visible = false;
            using (FormLogin formLogin = new FormLogin() { StartPosition = FormStartPosition.CenterParent, IsAllowFackPassword = true })
            {
                if (formLogin.ShowDialog(this) == DialogResult.OK)
                {
                    this.RemainingMenute = setup.LockingMinute;
                    this.timerLogout.Start();
                    this.IsFackLogin = Setup.IsFackLogin;
                    this.Visible = true;
                }
                else
                {
                    // A cancelled or failed login closes the main form, which runs OnClosed and
                    // saves settings and histories.
                    this.Close();
                }
            }
        }
        void ResetLogoutMinute()
        {
            this.RemainingMenute = setup.LockingMinute;
        }
        private int RemainingMenute
        {
            get;
            set;
        }

        /// <summary>
        /// Changing the password needs a successful login first, with IsAllowFackPassword false.
        /// Cancelling that login returns without opening FormSetPassword.
        /// </summary>
        private void barButtonItemPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormLogin formLogin = new FormLogin() { StartPosition = FormStartPosition.CenterParent, IsAllowFackPassword = false })
            {
                if (formLogin.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            using (FormSetPassword formSetPassword = new FormSetPassword() { StartPosition = FormStartPosition.CenterParent })
            {
                // The dialog saves its own copy of the settings; reloading keeps a later SaveFile here
                // (Target Folder) from writing the old password back.
                if (formSetPassword.ShowDialog(this) == DialogResult.OK)
                {
                    setup = Setup.LoadFile();
                }
            }
        }

        /// <summary>
        /// Check button: pressing it asks for confirmation before searching all archives. Declining
        /// un-presses it and skips the search.
        /// </summary>
        private void barButtonItemPrevYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.barButtonItemPrevYear.Down)
            {
                if (XtraMessageBox.Show(this, string.Format("전체 쪽지는 많은 자원을 필요로합니다. 계속하시겠습니까?"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    this.barButtonItemPrevYear.Down = false;
                    return;
                }
                this.barStaticItemMemoFromTo.Caption = "전체쪽지입니다.";
            }
            else
            {
                this.barStaticItemMemoFromTo.Caption = string.Format("{0}부터 오늘까지 쪽지입니다.", this.FromDate);
            }
            this.SearchMemo();
        }

        /// <summary>
        /// KeyPreview is on for this form, so every key pressed in any child control resets the
        /// lock countdown.
        /// </summary>
        private void FormNateonBizMemoKeeper_KeyDown(object sender, KeyEventArgs e)
        {
            RemainingMenute = setup.LockingMinute;
        }

        /// <summary>
        /// Fires once a minute. For example, with LockingMinute 5 and no key presses or memo views,
        /// the fifth tick reaches 0 and locks. A LockingMinute of 0 or less locks on the first
        /// tick.
        /// </summary>
        private void timerLogout_Tick(object sender, EventArgs e)
        {
            RemainingMenute--;
            if (RemainingMenute <= 0)
            {
                Logout();
            }
        }
    }
}
