/*
 * Holds the process-wide settings object and three change events that the windows and the notifier
 * use to coordinate. Forms edit the public collections directly and then call the matching method,
 * which raises its event synchronously on the calling thread.
 */
using System;
using System.Collections.Generic;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// 設定です。Configure.Instanceをすべてのウィンドウで共有します。
    /// </summary>
    public class Configure
    {
        /// <summary>
        /// Created once when the type is initialized, so every Instance call returns the same
        /// object.
        /// </summary>
        private static readonly Configure instance = new Configure();

        public static Configure Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// タイトルとトレイアイコンに表示するバージョンです。
        /// </summary>
        public static readonly string versionString = typeof(Configure).Assembly.GetName().Version.ToString(3);

        /// <summary>
        /// 登録したコミュニティです。キーはコミュニティ番号(co12345なら12345)です。
        /// </summary>
        public Dictionary<int, CommunityInformation> communityList = new Dictionary<int, CommunityInformation>();
        public NotifySettings notifySettings = new NotifySettings();
        public WindowPosition windowPosition = new WindowPosition();

        /// <summary>
        /// Handlers run on whatever thread calls the raising method, for example the UI thread when
        /// AddForm or ImportForm calls it.
        /// </summary>
        public event EventHandler CommunityListChanged;
        public event EventHandler CommunityCheckRequested;
        public event EventHandler NotifySettingsChanged;

        /// <summary>
        /// コミュニティの一覧が変わったことを知らせます。
        /// </summary>
        public void CommunityListChange()
        {
            // With no subscriber attached, the call does nothing.
            if (CommunityListChanged != null)
            {
                CommunityListChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// オーナーが"???"のコミュニティの情報の取得を求めます。
        /// </summary>
        public void CommunityCheckRequest()
        {
            if (CommunityCheckRequested != null)
            {
                CommunityCheckRequested(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 通知設定が変わったことを知らせます。
        /// </summary>
        public void NotifySettingsChange()
        {
            if (NotifySettingsChanged != null)
            {
                NotifySettingsChanged(this, EventArgs.Empty);
            }
        }
    }
}
