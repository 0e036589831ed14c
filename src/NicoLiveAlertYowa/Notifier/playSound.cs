/*
 * Plays a WAVE file through one shared SoundPlayer. play stops whatever the previous player is
 * sounding before it makes a new player for the given path, and stop halts the current sound.
 */
using System;
using System.Media;

namespace NicoLiveAlertYowa.Notifier
{
    /// <summary>
    /// 効果音(WAVEファイル)を鳴らします。
    /// </summary>
    public static class playSound
    {
        private static SoundPlayer player;

        /// <summary>
        /// 鳴り終わるのを待たずに戻ります。鳴らせないファイルは無視します。
        /// </summary>
        public static void play(string path)
        {
            // Stopping first means only the newest sound is heard; the field is replaced before
            // Play, so it holds the new player even if Play throws.
            stop();
            try
            {
                player = new SoundPlayer(path);
                player.Play();
            }
            catch (Exception) { }
        }

        public static void stop()
        {
            if (player != null)
            {
                player.Stop();
            }
        }
    }
}
