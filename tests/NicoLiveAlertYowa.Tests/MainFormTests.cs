/*
 * End-to-end tests of MainForm. Where a test needs data it first saves it with INIControl, then
 * starts the form through startMainForm and inspects private fields and controls by name. The
 * tests cover the window title, starting in the tray at the saved position, filling owners from
 * community pages, notifying and recording starts of enabled listed communities, the tray icon on
 * connection, and deleting and unchecking communities, including when each change reaches the INI
 * file. A last test checks that closing hides the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LiveNicoAPI;
using NicoLiveAlertYowa;
using Xunit;

namespace NicoLiveAlertYowa.Tests
{
    public class MainFormTests : TestSupport
    {
        [Fact]
        public void FirstStartShowsTheWindowTitledWithTheVersion()
        {
            // The Text of a fresh MainForm serves as the designer title; the started form must
            // show that title plus " - " and the version string.
            string designerTitle = new MainForm().Text;
            MainForm form = startMainForm();
            Assert.Equal(designerTitle + " - " + Configure.versionString, form.Text);
            Assert.True(form.Visible);
        }

        [Fact]
        public void StartWithCommunitiesGoesToTheTrayAtTheSavedPosition()
        {
            Configure.Instance.communityList[1] = new CommunityInformation { communityOwner = "テスト主" };
            Configure.Instance.windowPosition.location = new Point(30, 40);
            Configure.Instance.windowPosition.size = new Size(400, 200);
            // The saved file holds one community and a window position, and the test expects the
            // form to start hidden and apply both location and size.
            new INIControl().Save();
            MainForm form = startMainForm();
            Assert.False(form.Visible);
            Assert.Equal(new Point(30, 40), form.Location);
            Assert.Equal(new Size(400, 200), form.Size);
        }

        [Fact]
        public void OwnerLookupFillsOwnersFromCommunityPages()
        {
            Configure config = Configure.Instance;
            // The stand-in has no page for co99: the lookup goes past it and then ends.
            config.communityList[99] = new CommunityInformation();
            config.communityList[1] = new CommunityInformation();
            config.communityList[3] = new CommunityInformation();
            config.communityList[5] = new CommunityInformation { communityName = "オーナーのいない会" };
            new INIControl().Save();
            MainForm form = startMainForm();
            // The test waits until co5's owner leaves ??? and then until backgroundWorker is idle,
            // so the lookup has finished before any entry is checked.
            Assert.True(waitFor(() => config.communityList[5].communityOwner != "???", 15000));
            Assert.True(waitFor(() => !field<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker").IsBusy, 5000));
            // Outcomes: co99 keeps ???, co1 gets its owner from its page, co3 is marked as a
            // private community and co5 records a failed lookup.
            Assert.Equal("???", config.communityList[99].communityOwner);
            Assert.Equal("テスト主", config.communityList[1].communityOwner);
            Assert.Equal("(非公開コミュ)", config.communityList[3].communityOwner);
            Assert.Equal("(取得失敗)", config.communityList[5].communityOwner);
            // The list view updates separately, so its second row's third column is awaited until
            // it shows co1's owner.
            Assert.True(waitFor(() => control<ListView>(form, "communityList").Items[1].SubItems[2].Text == "テスト主", 2000));
        }

        [Fact]
        public void StartsOfEnabledListedCommunitiesAreNotifiedAndJoinTheHistory()
        {
            Configure config = Configure.Instance;
            config.communityList[1] = new CommunityInformation { communityOwner = "テスト主" };
            config.communityList[2] = new CommunityInformation { communityOwner = "実況者", isEnable = false };
            new INIControl().Save();
            MainForm form = startMainForm();
            Assert.True(waitFor(() => field<LiveNico>(form, "liveNico").connected, 10000));
            // co4 is not listed and co2 is turned off: only lv100 of co1 goes on.
            announce("lv400");
            announce("lv200");
            announce("lv100");
            // Only lv100 may enter the history: desc is "title (community name)" and url is the
            // watch page.
            BroadcastInfoForPopupManager manager = field<BroadcastInfoForPopupManager>(form, "broadcastManager");
            Assert.True(waitFor(() => manager.get().Count > 0, 10000));
            List<BroadcastInfoForPopup> history = manager.get();
            Assert.Single(history);
            Assert.Equal("テスト放送 (テスト放送の会)", history[0].desc);
            Assert.Equal("http://live.nicovideo.jp/watch/lv100", history[0].url);
            // The community name of co1 is filled in from the broadcast.
            Assert.Equal("テスト放送の会", config.communityList[1].communityName);

            // The tray menu's 開始履歴 lists the start with its time.
            invoke(form, "popupContextMenu_Opening", null, new System.ComponentModel.CancelEventArgs());
            invoke(form, "HistoryToolStripMenuItem_DropDownOpening", null, EventArgs.Empty);
            ToolStripItem item = field<ToolStripMenuItem>(form, "HistoryToolStripMenuItem").DropDownItems[0];
            // A history item reads the start's short time, a space and desc, and its tooltip is
            // the URL.
            Assert.Equal(history[0].start.ToShortTimeString() + " テスト放送 (テスト放送の会)", item.Text);
            Assert.Equal(history[0].url, item.ToolTipText);
        }

        [Fact]
        public void ConnectionShowsOnTheTrayIcon()
        {
            MainForm form = startMainForm();
            NotifyIcon notifyIcon = field<NotifyIcon>(form, "notifyIcon");
            // The pixel at (8, 8) of the iconConnected resource is the reference; the tray icon
            // counts as connected once its pixel there matches.
            Color connected = ((Icon)new System.Resources.ResourceManager("NicoLiveAlertYowa.Properties.Resources",
                typeof(MainForm).Assembly).GetObject("iconConnected")).ToBitmap().GetPixel(8, 8);
            Assert.True(waitFor(() => notifyIcon.Icon.ToBitmap().GetPixel(8, 8) == connected, 15000));
        }

        [Fact]
        public void DeleteRemovesTheSelectedCommunities()
        {
            Configure config = Configure.Instance;
            config.communityList[1] = new CommunityInformation { communityOwner = "テスト主" };
            config.communityList[2] = new CommunityInformation { communityOwner = "実況者" };
            new INIControl().Save();
            MainForm form = startMainForm();
            ListView list = control<ListView>(form, "communityList");
            list.Items[0].Selected = true;
            // Row 0 is co1; after the delete only key 2 remains, the first row reads co2, and the
            // INI file has no [co1] section, so a delete is saved at once.
            field<ToolStripButton>(form, "deleteCommunityButton").PerformClick();
            Assert.Equal(new[] { 2 }, config.communityList.Keys);
            Assert.Equal("co2", list.Items[0].Text);
            Assert.DoesNotContain("[co1]", File.ReadAllText(iniPath));
        }

        [Fact]
        public void CheckBoxesTurnNotificationOffAndAreSavedLater()
        {
            Configure config = Configure.Instance;
            config.communityList[1] = new CommunityInformation { communityOwner = "テスト主" };
            new INIControl().Save();
            MainForm form = startMainForm();
            // Unchecking sets isEnable at once while the file still reads enable=True;
            // enable=False must appear within 12000 ms, so this change is written later.
            control<ListView>(form, "communityList").Items[0].Checked = false;
            Assert.False(config.communityList[1].isEnable);
            Assert.Contains("enable=True", File.ReadAllText(iniPath));
            Assert.True(waitFor(() => File.ReadAllText(iniPath).Contains("enable=False"), 12000));
        }

        [Fact]
        public void ClosingHidesToTheTrayAndShowBringsItBack()
        {
            MainForm form = startMainForm();
            // Close hides the form without disposing it and stores its location in windowPosition;
            // the View menu item shows it again.
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);
            Assert.Equal(form.Location, Configure.Instance.windowPosition.location);
            field<ToolStripMenuItem>(form, "ViewToolStripMenuItem").PerformClick();
            Assert.True(form.Visible);
        }

        /// <summary>
        /// The method is found by name among private instance methods; a wrong name makes GetMethod
        /// return null, and the call then throws a NullReferenceException.
        /// </summary>
        private static void invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }
    }
}
