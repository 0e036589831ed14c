/*
 * Shows tray balloon tips on a NotifyIcon that setNotifyIcon registers, together with the
 * SynchronizationContext current at that moment. show can then be called from any thread: the tip
 * is posted to that context, or shown on the calling thread when no context was captured. Until an
 * icon is registered, show does nothing.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace NicoLiveAlertYowa.Notifier
{
    /// <summary>
    /// トレイアイコンのバルーンチップで通知します。
    /// </summary>
    public static class showBalloon
    {
        private static NotifyIcon notifyIcon;

        // 通知処理のスレッドからも表示できるように、アイコンを持つスレッドで表示する
        private static SynchronizationContext context;

        /// <summary>
        /// バルーンを表示するトレイアイコンを設定します。UIスレッドから呼び出します。
        /// </summary>
        public static void setNotifyIcon(NotifyIcon icon)
        {
            notifyIcon = icon;
            // Current is the UI thread's context only when this runs on that thread; from a thread
            // without one it is null, and show falls back to a direct call.
            context = SynchronizationContext.Current;
        }

        public static void show(string title, string text, ToolTipIcon icon)
        {
            if (notifyIcon == null)
            {
                return;
            }
            SendOrPostCallback showTip = delegate(object state)
            {
                // The first argument is the display timeout in milliseconds.
                notifyIcon.ShowBalloonTip(10000, title, text, icon);
            };
            if (context != null)
            {
                // Post queues the call on the icon's thread and returns at once, so show never
                // waits for the tip.
                context.Post(showTip, null);
            }
            else
            {
                showTip(null);
            }
        }
    }
}
