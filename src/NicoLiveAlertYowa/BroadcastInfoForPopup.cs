/*
 * Plain data for one history entry, with the time it was recorded and its thumbnail image.
 */
using System;
using System.Drawing;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// 開始履歴のひとつです。descは「タイトル (コミュニティ名)」、urlは放送のページです。
    /// </summary>
    public class BroadcastInfoForPopup
    {
        public DateTime start;
        public string desc;
        public string url;
        public Image thumbnail;
    }
}
