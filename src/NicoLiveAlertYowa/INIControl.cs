/*
 * Reads and writes the shared Configure instance as a UTF-8 INI file next to the executable. Load
 * first parses every section into a dictionary of key/value strings, then fills the community
 * list, the notify settings and the window position, using each current value as the default for a
 * missing key. Save rewrites the whole file from the current settings in the same key format Load
 * expects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// 設定をプログラムと同じフォルダのINIファイルに読み書きします。
    /// [notify]に通知設定、[window]にウィンドウの位置、[co番号]にコミュニティごとの情報を置きます。
    /// </summary>
    public class INIControl
    {
        /// <summary>
        /// Resolved against the application base directory, not the current directory.
        /// </summary>
        private string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NicoLiveAlertYowa.ini");

        /// <summary>
        /// INIファイルから設定を読み込みます。ファイルがなければ何もしません。
        /// </summary>
        public void Load()
        {
            if (!File.Exists(path))
            {
                return;
            }
            Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> section = null;
            // Encoding.UTF8 makes Save write a byte order mark; reading with the same encoding
            // skips it, so the first line still starts with [.
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = new Dictionary<string, string>();
                    // A repeated section name replaces the earlier one, and lines before the first
                    // section header are ignored.
                    sections[line.Substring(1, line.Length - 2)] = section;
                }
                else if (section != null && line.Contains("="))
                {
                    // Splits at the first =, so soundFile=C:\a=b.wav gives key soundFile and value
                    // C:\a=b.wav; nothing is trimmed, so spaces around the key stay part of it.
                    section[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
                }
            }

            Configure config = Configure.Instance;
            // Cleared only after the file is known to exist and then refilled from it, so
            // communities missing from the file are dropped.
            config.communityList.Clear();
            foreach (KeyValuePair<string, Dictionary<string, string>> pair in sections)
            {
                int id;
                // Section co123 becomes key 123; the notify and window sections and names that do
                // not parse are skipped here.
                if (pair.Key.StartsWith("co") && int.TryParse(pair.Key.Substring(2), out id))
                {
                    CommunityInformation info = new CommunityInformation();
                    info.communityName = read(pair.Value, "name", info.communityName);
                    info.communityOwner = read(pair.Value, "owner", info.communityOwner);
                    // bool.Parse accepts True and False in any case, which matches what Save
                    // writes; any other text, including an empty value, throws out of Load.
                    info.isEnable = bool.Parse(read(pair.Value, "enable", info.isEnable.ToString()));
                    config.communityList[id] = info;
                }
            }

            NotifySettings s = config.notifySettings;
            Dictionary<string, string> notify;
            if (sections.TryGetValue("notify", out notify))
            {
                s.sound = bool.Parse(read(notify, "sound", s.sound.ToString()));
                s.balloon = bool.Parse(read(notify, "balloon", s.balloon.ToString()));
                s.popup = bool.Parse(read(notify, "popup", s.popup.ToString()));
                s.softalk = bool.Parse(read(notify, "softalk", s.softalk.ToString()));
                s.soundFile = read(notify, "soundFile", s.soundFile);
                s.softalkFile = read(notify, "softalkFile", s.softalkFile);
                // int.Parse throws on a non-numeric value, and the exception leaves Load with the
                // settings read so far already applied.
                s.softalkVolume = int.Parse(read(notify, "softalkVolume", s.softalkVolume.ToString()));
                s.softalkSpeed = int.Parse(read(notify, "softalkSpeed", s.softalkSpeed.ToString()));
                s.softalkVoice = int.Parse(read(notify, "softalkVoice", s.softalkVoice.ToString()));
                s.menuThumbnail = bool.Parse(read(notify, "menuThumbnail", s.menuThumbnail.ToString()));
                s.connStatusNotify = bool.Parse(read(notify, "connStatusNotify", s.connStatusNotify.ToString()));
                s.manualGC = bool.Parse(read(notify, "manualGC", s.manualGC.ToString()));
            }

            WindowPosition w = config.windowPosition;
            Dictionary<string, string> window;
            if (sections.TryGetValue("window", out window))
            {
                // A missing window section leaves the current position and size as they are.
                w.location.X = int.Parse(read(window, "x", w.location.X.ToString()));
                w.location.Y = int.Parse(read(window, "y", w.location.Y.ToString()));
                w.size.Width = int.Parse(read(window, "width", w.size.Width.ToString()));
                w.size.Height = int.Parse(read(window, "height", w.size.Height.ToString()));
            }
        }

        /// <summary>
        /// すべての設定をINIファイルに書き込みます。
        /// </summary>
        public void Save()
        {
            Configure config = Configure.Instance;
            NotifySettings s = config.notifySettings;
            WindowPosition w = config.windowPosition;
            StringBuilder ini = new StringBuilder();
            ini.AppendLine("[notify]");
            ini.AppendLine("sound=" + s.sound);
            ini.AppendLine("balloon=" + s.balloon);
            ini.AppendLine("popup=" + s.popup);
            ini.AppendLine("softalk=" + s.softalk);
            ini.AppendLine("soundFile=" + s.soundFile);
            ini.AppendLine("softalkFile=" + s.softalkFile);
            ini.AppendLine("softalkVolume=" + s.softalkVolume);
            ini.AppendLine("softalkSpeed=" + s.softalkSpeed);
            ini.AppendLine("softalkVoice=" + s.softalkVoice);
            ini.AppendLine("menuThumbnail=" + s.menuThumbnail);
            ini.AppendLine("connStatusNotify=" + s.connStatusNotify);
            ini.AppendLine("manualGC=" + s.manualGC);
            ini.AppendLine("[window]");
            ini.AppendLine("x=" + w.location.X);
            ini.AppendLine("y=" + w.location.Y);
            ini.AppendLine("width=" + w.size.Width);
            ini.AppendLine("height=" + w.size.Height);
            foreach (KeyValuePair<int, CommunityInformation> pair in config.communityList)
            {
                // Section names are written as co plus the number, the form Load parses back.
                ini.AppendLine("[co" + pair.Key + "]");
                ini.AppendLine("name=" + pair.Value.communityName);
                ini.AppendLine("owner=" + pair.Value.communityOwner);
                ini.AppendLine("enable=" + pair.Value.isEnable);
            }
            // The file is replaced as a whole each time.
            File.WriteAllText(path, ini.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// 読み込んだ値を返します。キーがなければdefaultValueを返します。
        /// </summary>
        private string read(Dictionary<string, string> values, string key, string defaultValue)
        {
            string value;
            // A key present with an empty value returns the empty string, not defaultValue.
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }
    }
}
