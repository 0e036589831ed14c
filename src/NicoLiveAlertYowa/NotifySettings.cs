/*
 * Holds the notification choices as public fields with their first-run defaults: balloon and popup
 * on, sound and Softalk off, Softalk volume 20, speed 100 and voice 0.
 */
using System;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// 通知の設定です。Softalkの値はConfigFormの範囲(音量0～60、速度50～300、声色-1～7)に収めます。
    /// </summary>
    public class NotifySettings
    {
        public bool sound = false;
        public bool balloon = true;
        public bool popup = true;
        public bool softalk = false;
        public string soundFile = "";
        public string softalkFile = "";
        /// <summary>
        /// These three defaults lie inside the ranges named above.
        /// </summary>
        public int softalkVolume = 20;
        public int softalkSpeed = 100;
        public int softalkVoice = 0;
        public bool menuThumbnail = false;
        public bool connStatusNotify = true;
        public bool manualGC = false;
    }
}
