/*
 * Keeps the alert window and tray icon in step with the shared Configure settings and the LiveNico
 * feed. MainForm_Load loads settings and subscribes to Configure's events, and MainForm_Shown
 * fills the list, requests the owner lookup and starts LiveNico on bgLiveNicoWorker. A LiveStarted
 * event for a registered, enabled community passes its address to NotifyController, whose
 * showPopupToMainThread event comes back through Invoke to update the name, record history and
 * show the popup. backgroundWorker fetches owner names one community page per pass, and
 * checkConnectionTimer turns connection changes into tray balloons and icon swaps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LiveNicoAPI;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using NicoLiveAlertYowa.Notifier;
using System.ComponentModel;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// ウィンドウです。
    /// </summary>
    public partial class MainForm : Form
    {
        // ウィンドウのフィールドです
        // それ以外のフィールドはDesignerで記述されています。
        AddForm addForm;
        ImportForm importForm;
        ConfigForm configForm;

        /// <summary>
        /// Set while loadCommunityList fills the list, so communityList_ItemChecked ignores the
        /// ItemChecked events raised by setting item.Checked in code instead of writing every row
        /// back and starting the save timer.
        /// </summary>
        bool checkedSleep = false;

        // 終了処理中か。MonoのApplication.ExitはFormClosingを再び発生させ、終了処理に戻ってくるため
        bool exiting = false;

        /// <summary>
        /// Created and loaded in MainForm_Load; Save is called after settings, list or window
        /// position change.
        /// </summary>
        INIControl iniControl;

        NotifyController notifyController;
        /// <summary>
        /// Created in MainForm_Shown, and checkConnectionTimer is enabled only after it exists,
        /// because the tick handler reads liveNico.connected.
        /// </summary>
        LiveNico liveNico;

        BroadcastInfoForPopupManager broadcastManager;
        /// <summary>
        /// Snapshot taken when the tray menu opens; the history drop-down is built from this copy.
        /// </summary>
        List<BroadcastInfoForPopup> broadcastList;

        // 手動GC用のカウンタ
        int collectCount;

        // 接続状況通知用
        bool? beforeStatus = null;
        /// <summary>
        /// Connection state from the previous tick and the tick before it; each stays null until
        /// that many ticks have run.
        /// </summary>
        bool? before2Status = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 通知処理中にポップアップを表示するためのハンドラ
        /// </summary>
        private void notifyController_showPopupToMainThread(object sender, ProgressChangedEventArgs e)
        {
            // Invoke runs showPopupProc on the thread that owns the form and waits for it to
            // finish, so the controls and the history are touched from that thread.
            this.Invoke(new MethodInvoker(delegate() { showPopupProc((object[])e.UserState); }));
        }

        /// <summary>
        /// ポップアップを表示するためのハンドラ
        /// </summary>
        private void showPopupProc(object[] lvInfo)
        {

            // lvInfo[3] holds the community id: "12345" parses directly, while a prefixed value
            // such as "co12345" fails the first parse and Substring(2) then yields 12345.
            int id;
            bool ok = false;
            // ユーザアカウントあるいはコミュニティの場合
            ok = int.TryParse((string)lvInfo[3], out id);
            if (!ok)
            {
                // クローズド放送の場合
                ok = int.TryParse(((string)lvInfo[3]).Substring(2), out id);
            }
            if (ok)
            {
                Configure config = Configure.Instance;
                if (config.communityList.ContainsKey(id))
                {
                    // Stores the name carried by the broadcast so the list and the owner lookup
                    // see it.
                    config.communityList[id].communityName = (string)lvInfo[4];
                    // With the name known, the owner lookup can mark an owner it could not find.
                    config.CommunityCheckRequest();
                }
            }
            // History is recorded whether or not popups are enabled; the entry text is "title
            // (community name)", with lvInfo[0] kept as the URL.
            broadcastManager.add((string)lvInfo[1] + " (" + (string)lvInfo[4] + ")", (string)lvInfo[0], (Image)lvInfo[6]);
            if (Configure.Instance.notifySettings.popup)
            {
                showPopup.show((string)lvInfo[1], (string)lvInfo[2],
                    (string)lvInfo[3] + " - " + (string)lvInfo[4], (string)lvInfo[0], (string)lvInfo[5],
                    (Image)lvInfo[6]);
            }
        }

        /// <summary>
        /// 通知設定の変更を反映し保存するためのハンドラ
        /// </summary>
        private void configure_NotifySettingsChanged(object sender, EventArgs e)
        {
            iniControl.Save();
        }

        /// <summary>
        /// 情報の取得を要求されたときのハンドラ
        /// </summary>
        private void configure_CommunityCheckRequested(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so requests made during a
            // run are dropped; the running loop rescans the whole list on each pass, so entries
            // still marked "???" can be picked up by that run.
            if (!backgroundWorker.IsBusy)
            {
                backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// コミュニティの一覧が変更されたときに保存し、一覧を読み込み直すためのハンドラ
        /// </summary>
        private void configure_CommunityListChanged(object sender, EventArgs e)
        {
            // Saves first, then rebuilds the ListView from the updated dictionary.
            iniControl.Save();
            loadCommunityList();
        }

        /// <summary>
        /// ウィンドウを読み込んだ時のハンドラ
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Configure config = Configure.Instance;
            this.Text += " - " + Configure.versionString;
            notifyIcon.Text += " - " + Configure.versionString;
            iniControl = new INIControl();
            // Settings must be loaded before windowPosition is read below.
            iniControl.Load();
            // The saved bounds are used only if they overlap the working area of the form's screen
            // and the location is not (0,0); bounds saved on a monitor that is no longer attached
            // fall back to the default placement.
            if (Screen.GetWorkingArea(this).IntersectsWith(new Rectangle(config.windowPosition.location, config.windowPosition.size))
                && !config.windowPosition.location.IsEmpty)
            {
                // Manual start position is needed, otherwise the form ignores the Location set
                // here.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = config.windowPosition.location;
                this.Size = config.windowPosition.size;
            }

            broadcastManager = new BroadcastInfoForPopupManager();

            notifyController = new NotifyController();

            // These handlers use iniControl, which is created above, so the subscriptions come
            // after it.
            config.CommunityListChanged += configure_CommunityListChanged;
            config.CommunityCheckRequested += configure_CommunityCheckRequested;
            config.NotifySettingsChanged += configure_NotifySettingsChanged;

            notifyController.showPopupToMainThread += notifyController_showPopupToMainThread;
            showBalloon.setNotifyIcon(notifyIcon);
        }

        /// <summary>
        /// ウィンドウが表示されたときのハンドラ
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            Configure config = Configure.Instance;
            if (config.communityList.Count > 0)
            {
                // With communities registered the app starts hidden in the tray; with an empty
                // list the window stays visible so some can be added.
                this.Visible = false;
            }
            this.Refresh();

            loadCommunityList();
            // Leads to configure_CommunityCheckRequested, which starts the owner lookup.
            config.CommunityCheckRequest();

            liveNico = new LiveNico();
            // The handler is attached before Start runs on bgLiveNicoWorker, so no event raised
            // after startup is missed.
            liveNico.LiveStarted += liveNico_LiveStarted;
            collectCount = 0;
            checkConnectionTimer.Enabled = true;

            bgLiveNicoWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 放送情報が送信されてきた時のハンドラ
        /// </summary>
        private void liveNico_LiveStarted(object sender, LiveEventArgs e)
        {
            // Same id parsing as showPopupProc; only registered communities with isEnable set
            // reach notifyController.addLv.
            int id;
            bool ok = false;
            ok = int.TryParse(e.liveCommunity, out id);
            if (!ok)
            {
                ok = int.TryParse(e.liveCommunity.Substring(2), out id);
            }
            if (ok && Configure.Instance.communityList.ContainsKey(id)
                && Configure.Instance.communityList[id].isEnable)
            {
                notifyController.addLv(e.liveAddress);
            }
        }

        /// <summary>
        /// コミュニティの一覧を読み込むためのヘルパ
        /// </summary>
        private void loadCommunityList()
        {
            Configure config = Configure.Instance;
            communityList.Items.Clear();
            checkedSleep = true;
            foreach (int id in config.communityList.Keys)
            {
                // Keys are stored without a prefix and shown as "co" + id; other handlers recover
                // the key with Substring(2), e.g. "co123" gives 123.
                ListViewItem item = communityList.Items.Add("co" + id.ToString());
                item.SubItems.Add(config.communityList[id].communityName);
                item.SubItems.Add(config.communityList[id].communityOwner);
                item.Checked = config.communityList[id].isEnable;
            }
            checkedSleep = false;
        }


        /// <summary>
        /// コミュニティ追加ウィンドウを開くためのハンドラ
        /// </summary>
        private void newCommunityButton_Click(object sender, EventArgs e)
        {
            if (addForm == null || addForm.IsDisposed)
            {
                addForm = new AddForm();
            }
            // Centres the window over this one: with this form at X=100, width 458 and an AddForm
            // 300 wide, X = 100 + (458 - 300) / 2 = 179.
            addForm.Location = new Point(this.Location.X + (this.Width - addForm.Width) / 2, this.Location.Y + (this.Height - addForm.Height) / 2);
            addForm.Show();
        }

        /// <summary>
        /// コミュニティを削除するためのハンドラ
        /// </summary>
        private void deleteCommunityButton_Click(object sender, EventArgs e)
        {
            Configure config = Configure.Instance;
            // The same lock the owner lookup worker takes, so it never walks the keys while rows
            // are being removed.
            lock (config.communityList)
            {
                foreach (ListViewItem item in communityList.SelectedItems)
                {
                    config.communityList.Remove(int.Parse(item.Text.Substring(2)));
                }
            }
            // The change is announced after the lock is released.
            config.CommunityListChange();
        }

        private void communityList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (checkedSleep)
            {
                return;
            }
            // Disabling and re-enabling restarts the 10-second countdown, so a burst of clicks
            // ends in a single save 10 seconds after the last one.
            checkChangingTimer.Enabled = false;
            Configure config = Configure.Instance;
            // Every row's check state is copied back, not only e.Item.
            foreach (ListViewItem item in communityList.Items)
            {
                config.communityList[int.Parse(item.Text.Substring(2))].isEnable = item.Checked;
            }
            checkChangingTimer.Enabled = true;
        }

        private void importCommunityButton_Click(object sender, EventArgs e)
        {
            if (importForm == null || importForm.IsDisposed)
            {
                importForm = new ImportForm();
            }
            importForm.Show();
        }

        private void checkChangingTimer_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer disables itself after saving until the next check change.
            this.iniControl.Save();
            checkChangingTimer.Enabled = false;
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Configure config = Configure.Instance;
            // Starts at 1 so the first pass runs. Passes repeat until one finds no owner still
            // marked "???" that this run has not looked up yet.
            int count = 1;
            HashSet<int> tried = new HashSet<int>();
            while (count != 0)
            {
                count = 0;
                // The i-th key is found by walking the keys under the lock on each step, since the
                // dictionary can change between steps.
                for (int i = 0; i < config.communityList.Count; i++)
                {
                    int id = 0, position = 0;
                    CommunityInformation info;
                    // The list is changed on the UI thread, so it is read under its lock.
                    lock (config.communityList)
                    {
                        foreach (int key in config.communityList.Keys)
                        {
                            if (i == position)
                            {
                                id = key;
                                break;
                            }
                            position++;
                        }
                        // Entries deleted since the count was read end the pass.
                        if (!config.communityList.TryGetValue(id, out info))
                        {
                            break;
                        }
                    }
                    // tried.Add returns false for an id already fetched in this run, so a page
                    // that leaves the owner at "???" is not fetched again and the while loop can
                    // end.
                    if (info.communityOwner == "???" && tried.Add(id))
                    {
                        // One second between page requests.
                        System.Threading.Thread.Sleep(1000);
                        count++;
                        string url = "http://ch.nicovideo.jp/community/co" + id.ToString();
                        HTTPGet http = new HTTPGet();
                        HTTPResult result = http.Get(url, 5000);
                        if (result.ok)
                        {
                            // Group 2 is the text inside <strong> after the owner label.
                            Match co = Regex.Match(result.content, @"オーナー：(.*)<strong>(.+)</strong>");
                            if (co.Success)
                            {
                                info.communityOwner = co.Groups[2].Value;
                            }
                            else if (info.communityName != "???")
                            {
                                info.communityOwner = "(取得失敗)";
                            }

                            // A page matching this pattern gets the private-community marker,
                            // overriding any owner found above.
                            co = Regex.Match(result.content, @"コミュニティ <strong.*>(.+)</strong>");
                            if (co.Success)
                            {
                                info.communityOwner = "(非公開コミュ)";
                            }

                            // Progress is reported only for fetched pages; a failed request leaves
                            // the entry unchanged, but count was already raised so another pass
                            // runs.
                            backgroundWorker.ReportProgress(0, id);
                        }
                        // After one lookup the pass ends and the next pass starts again from the
                        // first entry not yet looked up.
                        break;
                    }
                }
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int id = (int)e.UserState;
            Configure config = Configure.Instance;
            // The row is updated only if the community was not deleted while the page was being
            // fetched; column 2 is the owner column.
            if (config.communityList.ContainsKey(id))
            {
                string itemText = "co" + id.ToString();
                foreach (ListViewItem item in communityList.Items)
                {
                    if (item.Text == itemText)
                    {
                        item.SubItems[2].Text = config.communityList[id].communityOwner;
                    }
                }
            }
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Visible = true;
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            this.Activate();
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit below raises FormClosing again with a non-user reason, which calls
            // back into this method; the flag makes that second call return at once.
            if (exiting)
            {
                return;
            }
            exiting = true;
            // Position is saved only from the Normal state, so minimized or maximized bounds are
            // not stored.
            if (WindowState == FormWindowState.Normal)
            {
                Configure config = Configure.Instance;
                config.windowPosition.location = Location;
                config.windowPosition.size = this.Size;
                this.iniControl.Save();
            }
            liveNico.Stop();
            // Hidden before exiting so the tray icon does not linger.
            notifyIcon.Visible = false;
            readSoftalk.tryClose();
            Application.Exit();
        }


        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close hides the window to the tray instead of closing it; any other reason,
            // such as Application.Exit or a system shutdown, goes through the full exit path.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    Configure config = Configure.Instance;
                    config.windowPosition.location = Location;
                    config.windowPosition.size = this.Size;
                    this.iniControl.Save();
                }
                e.Cancel = true;
                this.Visible = false;
            }
            else
            {
                CloseToolStripMenuItem_Click(sender, EventArgs.Empty);
            }
        }

        private void configureNotifyButton_Click(object sender, EventArgs e)
        {
            if (configForm == null || configForm.IsDisposed)
            {
                configForm = new ConfigForm();
            }
            configForm.Show();
        }

        private void bgLiveNicoWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.liveNico.Start();
        }

        private void popupContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // The placeholder item below gives the history entry its submenu arrow; the real
            // entries are built in HistoryToolStripMenuItem_DropDownOpening from this snapshot.
            this.broadcastList = this.broadcastManager.get();
            if (HistoryToolStripMenuItem.HasDropDownItems)
            {
                HistoryToolStripMenuItem.DropDownItems.Clear();
            }
            HistoryToolStripMenuItem.Enabled = (broadcastList.Count != 0);
            if (broadcastList.Count > 0)
            {
                HistoryToolStripMenuItem.DropDownItems.Add("sample");
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem item = (ToolStripItem)sender;
                // ToolTipText holds the broadcast URL set when the history menu was built; any
                // exception from Process.Start is ignored.
                System.Diagnostics.Process.Start(item.ToolTipText);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 放送開始履歴を開くためのハンドラ
        /// </summary>
        private void HistoryToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Replaces the placeholder with one item per history entry, e.g. "21:05 title
            // (community)".
            if (broadcastList.Count > 0)
            {
                HistoryToolStripMenuItem.DropDownItems.Clear();
                foreach (BroadcastInfoForPopup info in broadcastList)
                {
                    ToolStripItem item = HistoryToolStripMenuItem.DropDownItems.Add(info.start.ToShortTimeString() + " " + info.desc);
                    if (info.thumbnail != null && Configure.Instance.notifySettings.menuThumbnail)
                    {
                        item.Image = info.thumbnail;
                        // No scaling keeps the thumbnail at its own size.
                        item.ImageScaling = ToolStripItemImageScaling.None;
                    }
                    item.ToolTipText = info.url;
                    item.Click += item_Click;
                }
            }
        }

        private void checkConnectionTimer_Tick(object sender, EventArgs e)
        {
            if (Configure.Instance.notifySettings.manualGC)
            {
                // collectCount cycles 0 to 179, so with manualGC on a collection runs every 180
                // ticks of 5 seconds, i.e. every 15 minutes.
                if ((collectCount = (collectCount + 1) % 180) == 0)
                {
                    GC.Collect();
                }
            }

            // The first clause fires on the second tick, reporting the startup state. The second
            // fires when the state differs from both earlier ticks: true, true then false reports
            // a disconnect, while true, false, true reports nothing.
            if (before2Status == null && beforeStatus != null
                || before2Status != liveNico.connected && beforeStatus != liveNico.connected && before2Status != null)
            {
                string text = "";
                ToolTipIcon icon = ToolTipIcon.None;
                if (liveNico.connected)
                {
                    icon = ToolTipIcon.Info;
                    text = "放送情報の受信を開始しました。";
                    notifyIcon.Icon = Properties.Resources.iconConnected;
                }
                else
                {
                    // before2Status is non-null only through the second clause, meaning the two
                    // earlier ticks were connected; a null value means the first report at startup
                    // found no connection.
                    if (before2Status != null)
                    {
                        icon = ToolTipIcon.Warning;
                        text = "放送情報を配信するサーバから切断されました。";
                        notifyIcon.Icon = Properties.Resources.iconDisconnected;
                    }
                    else
                    {
                        icon = ToolTipIcon.Warning;
                        text = "放送情報を配信するサーバに接続できません。";
                        notifyIcon.Icon = Properties.Resources.iconDisconnected;
                    }
                }
                if (Configure.Instance.notifySettings.connStatusNotify)
                {
                    showBalloon.show("ニコ生アラート(弱) の受信状況", text, icon);
                }
            }
            // Shifts the history by one tick for the next comparison.
            before2Status = beforeStatus;
            beforeStatus = liveNico.connected;
        }
    }
}
