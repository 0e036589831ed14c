/*
 * Keeps the broadcast start history in memory, newest first, and hands out copies for display.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// 放送の開始履歴です。トレイアイコンのメニューの開始履歴に表示します。
    /// </summary>
    public class BroadcastInfoForPopupManager
    {
        private List<BroadcastInfoForPopup> list = new List<BroadcastInfoForPopup>();

        /// <summary>
        /// 通知を受けた時刻で履歴に加えます。
        /// </summary>
        public void add(string desc, string url, Image thumbnail)
        {
            BroadcastInfoForPopup info = new BroadcastInfoForPopup();
            info.start = DateTime.Now;
            info.desc = desc;
            info.url = url;
            info.thumbnail = thumbnail;
            // Inserting at index 0 keeps the list ordered newest first.
            list.Insert(0, info);
        }

        /// <summary>
        /// 新しいものから順に並べた履歴の写しを返します。
        /// </summary>
        public List<BroadcastInfoForPopup> get()
        {
            // A new list holding the same entries, so the caller's list is not affected by later
            // calls to add.
            return new List<BroadcastInfoForPopup>(list);
        }
    }
}
