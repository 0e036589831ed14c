/*
 * Event data for one started broadcast: its lv address and its community.
 */
using System;

namespace LiveNicoAPI
{
    /// <summary>
    /// 放送開始の通知です。liveAddressは"lv"と放送番号、liveCommunityはco…、ch…またはofficialです。
    /// </summary>
    public class LiveEventArgs : EventArgs
    {
        public string liveAddress;
        public string liveCommunity;
    }
}
