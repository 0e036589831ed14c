/*
 * Tests of NotifyController. Each test adds a broadcast number with addLv and waits for the
 * result. Popup data arrives through showPopupToMainThread as an object array in UserState. The
 * sound and Softalk tests turn off balloon and popup and wait for output files: the recorded sound
 * and the log written by the started Softalk executable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using NicoLiveAlertYowa;
using NicoLiveAlertYowa.Notifier;
using Xunit;

namespace NicoLiveAlertYowa.Tests
{
    public class NotifyTests : TestSupport
    {
        private List<object[]> raised = new List<object[]>();

        private NotifyController controller()
        {
            NotifyController notifyController = new NotifyController();
            // Each event's UserState array is collected under a lock on the list.
            notifyController.showPopupToMainThread += (sender, e) => { lock (raised) raised.Add((object[])e.UserState); };
            return notifyController;
        }

        [Fact]
        public void StreamInfoFillsEveryPopupSlot()
        {
            controller().addLv("lv100");
            Assert.True(waitFor(() => raised.Count == 1, 10000));
            // Slot layout: 0 watch URL, 1 title, 2 description, 3 community number, 4 community
            // name, 5 community URL, 6 an image 64 pixels wide.
            object[] lvInfo = raised[0];
            Assert.Equal("http://live.nicovideo.jp/watch/lv100", lvInfo[0]);
            Assert.Equal("テスト放送", lvInfo[1]);
            Assert.Equal("テスト放送の説明です。", lvInfo[2]);
            Assert.Equal("co1", lvInfo[3]);
            Assert.Equal("テスト放送の会", lvInfo[4]);
            Assert.Equal("http://ch.nicovideo.jp/community/co1", lvInfo[5]);
            Assert.Equal(64, ((Image)lvInfo[6]).Width);
        }

        [Fact]
        public void UnknownBroadcastRaisesNothingAndTheQueueGoesOn()
        {
            NotifyController notifyController = controller();
            // lv999 raises nothing, yet lv200, added after it, must still raise, so one failed
            // broadcast does not stop the queue.
            notifyController.addLv("lv999");
            notifyController.addLv("lv200");
            Assert.True(waitFor(() => raised.Count == 1, 10000));
            // The pause gives a late second event time to show up before only one is asserted.
            Thread.Sleep(500);
            Assert.Single(raised);
            Assert.Equal("http://live.nicovideo.jp/watch/lv200", raised[0][0]);
        }

        [Fact]
        public void SoundPlaysTheWaveFile()
        {
            // stubs/with-stubs routes the sound device to this file, which takes the sound as it plays.
            string played = Path.Combine(Environment.GetEnvironmentVariable("NICONICO_STUB_DIR"), "sound.raw");
            // The output file is deleted first, so only sound played in this test counts.
            File.Delete(played);
            NotifySettings s = Configure.Instance.notifySettings;
            s.balloon = s.popup = false;
            s.sound = true;
            s.soundFile = Path.Combine(stubs, "start.wav");
            controller().addLv("lv100");
            Assert.True(waitFor(() => File.Exists(played) && new FileInfo(played).Length > 0, 10000));
        }

        [Fact]
        public void SoftalkIsStartedWithItsOptions()
        {
            string log = Path.GetTempFileName();
            // The started process inherits this environment variable, which names the log file the
            // Softalk executable writes.
            Environment.SetEnvironmentVariable("SOFTALK_LOG", log);
            NotifySettings s = Configure.Instance.notifySettings;
            s.balloon = s.popup = false;
            s.softalk = true;
            s.softalkFile = Path.Combine(stubs, "softalk");
            s.softalkVolume = 30;
            s.softalkSpeed = 120;
            s.softalkVoice = 2;
            controller().addLv("lv100");
            Assert.True(waitFor(() => File.ReadAllText(log) != "", 10000));
            // The logged arguments match what readSoftalk builds from volume 30, speed 120 and
            // voice 2, followed by a sentence naming the community テスト放送の会 and the title テスト放送.
            Assert.Equal("/X:1 /V:30 /S:120 /T:2 /W:テスト放送の会の放送、テスト放送、が始まりました。\n", File.ReadAllText(log));
        }
    }
}
