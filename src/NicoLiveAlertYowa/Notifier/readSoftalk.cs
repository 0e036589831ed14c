/*
 * Starts the Softalk executable with command-line options to speak a text, and keeps the started
 * Process in a static field so tryClose can kill it later. Each read overwrites that field, so
 * only the process from the latest call can be closed.
 */
using System;
using System.Diagnostics;

namespace NicoLiveAlertYowa.Notifier
{
    /// <summary>
    /// Softalkで読み上げます。Softalkの「引数をファイル名／オプションとして処理する」を有効にしておく必要があります。
    /// </summary>
    public static class readSoftalk
    {
        private static Process process;

        /// <summary>
        /// ウィンドウを出さずにtextを読み上げさせます。/W:は最後に置きます。起動できないときは無視します。
        /// </summary>
        public static void read(string exePath, string text, int volume, int speed, int voice)
        {
            try
            {
                // Example: volume 30, speed 120 and voice 2 build "/X:1 /V:30 /S:120 /T:2 /W:"
                // followed by the text as it stands.
                ProcessStartInfo info = new ProcessStartInfo(exePath,
                    "/X:1 /V:" + volume + " /S:" + speed + " /T:" + voice + " /W:" + text);
                // With UseShellExecute off the executable is started directly, not through the
                // shell.
                info.UseShellExecute = false;
                process = Process.Start(info);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// read()で起動したSoftalkがまだ動いていれば終了させます。
        /// </summary>
        public static void tryClose()
        {
            try
            {
                // HasExited skips a process that already ended; if it ends between the check and
                // Kill, the exception is swallowed.
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                }
            }
            catch (Exception) { }
        }
    }
}
