/*
 * Turns lv ids into notifications. addLv queues them and one thread-pool worker at a time drains
 * the queue; each item is looked up through getstreaminfo, then announced by sound, balloon and
 * readSoftalk as NotifySettings allow, and passed to showPopupToMainThread. The queue and the
 * working flag are shared between callers and the worker under the queue lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using LiveNicoAPI;

namespace NicoLiveAlertYowa.Notifier
{
    /// <summary>
    /// 放送の開始を設定に従って通知します。
    /// 放送はキューに入れ、UIスレッドとは別のスレッドで一つずつ処理します。
    /// </summary>
    public class NotifyController
    {
        /// <summary>
        /// 放送ごとに発生します。UserStateは object[7] で、
        /// [0]放送のURL [1]タイトル [2]説明 [3]コミュニティ番号 [4]コミュニティ名 [5]コミュニティのURL [6]画像(取得できなければnull)です。
        /// </summary>
        public event ProgressChangedEventHandler showPopupToMainThread;

        private Queue<string> queue = new Queue<string>();
        /// <summary>
        /// True while a worker is draining the queue; it is read and written only under the queue
        /// lock.
        /// </summary>
        private bool working = false;

        /// <summary>
        /// 放送(lv…)をキューに入れます。
        /// </summary>
        public void addLv(string lv)
        {
            lock (queue)
            {
                queue.Enqueue(lv);
                // Only the call that finds no worker running starts one, so items are handled one
                // at a time in arrival order.
                if (working)
                {
                    return;
                }
                working = true;
            }
            ThreadPool.QueueUserWorkItem(delegate(object state) { work(); });
        }

        private void work()
        {
            while (true)
            {
                string lv;
                lock (queue)
                {
                    if (queue.Count == 0)
                    {
                        // Cleared in the same lock as the empty check, so an lv enqueued
                        // afterwards sees working false and starts a new worker instead of waiting
                        // in the queue.
                        working = false;
                        return;
                    }
                    lv = queue.Dequeue();
                }
                try
                {
                    // An exception from one item is dropped so the remaining queued items are
                    // still processed.
                    notify(lv);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// 放送の情報を取得して通知します。情報を取得できない放送は通知しません。
        /// </summary>
        private void notify(string lv)
        {
            HTTPResult result = new HTTPGet().Get("http://live.nicovideo.jp/api/getstreaminfo/" + lv, 10000);
            if (!result.ok)
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(result.content);
            if (doc.DocumentElement.GetAttribute("status") != "ok")
            {
                return;
            }
            // read returns an empty string for a missing node, so absent fields show as empty
            // text.
            string title = read(doc, "streaminfo/title");
            string description = read(doc, "streaminfo/description");
            string community = read(doc, "streaminfo/default_community");
            string name = read(doc, "communityinfo/name");
            Image thumbnail = download(read(doc, "communityinfo/thumbnail"));

            NotifySettings s = Configure.Instance.notifySettings;
            // Each notification kind is checked separately, so any combination can fire.
            if (s.sound)
            {
                playSound.play(s.soundFile);
            }
            if (s.balloon)
            {
                showBalloon.show("ニコ生: " + title,
                    description + Environment.NewLine + "（" + community + ": " + name + "）", ToolTipIcon.Info);
            }
            if (s.softalk)
            {
                readSoftalk.read(s.softalkFile, name + "の放送、" + title + "、が始まりました。",
                    s.softalkVolume, s.softalkSpeed, s.softalkVoice);
            }
            // Raised whenever a handler is attached, on this pool thread; a handler that touches
            // controls must marshal to the UI thread itself.
            if (showPopupToMainThread != null)
            {
                object[] lvInfo = new object[] {
                    "http://live.nicovideo.jp/watch/" + lv, title, description, community, name,
                    "http://ch.nicovideo.jp/community/" + community, thumbnail };
                showPopupToMainThread(this, new ProgressChangedEventArgs(0, lvInfo));
            }
        }

        private string read(XmlDocument doc, string path)
        {
            XmlNode node = doc.DocumentElement.SelectSingleNode(path);
            return node == null ? "" : node.InnerText;
        }

        /// <summary>
        /// コミュニティの画像を取得します。取得できなければnullを返します。
        /// </summary>
        private Image download(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // The MemoryStream is not disposed because an Image from FromStream needs its
                    // stream for its whole lifetime.
                    return Image.FromStream(new MemoryStream(client.DownloadData(url)));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
