/*
 * A borderless, topmost form without a taskbar entry that show builds for a single broadcast. show
 * fills it with the title, description, community name and image, places it at the bottom-right of
 * the primary screen's working area and shows it without blocking. A click on the form, thumbnail,
 * title or description opens the broadcast URL; a click on the community line opens the community
 * URL. Either click closes the popup; otherwise the designer's timer closes it after 8000 ms.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace NicoLiveAlertYowa.Notifier
{
    /// <summary>
    /// Liveメッセンジャー風のポップアップです。作業領域の右下に表示し、しばらくすると閉じます。
    /// </summary>
    public partial class showPopup : Form
    {
        /// <summary>
        /// Both are set by show before the form appears and are read only by the click handlers.
        /// </summary>
        private string url;
        private string communityUrl;

        public showPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ポップアップを表示します。クリックすると放送のページを、コミュニティの行はコミュニティのページを開きます。
        /// </summary>
        public static void show(string title, string description, string community, string url, string communityUrl, Image image)
        {
            showPopup popup = new showPopup();
            popup.url = url;
            popup.communityUrl = communityUrl;
            popup.titleLabel.Text = title;
            popup.descriptionLabel.Text = description;
            popup.communityLabel.Text = community;
            popup.thumbnailBox.Image = image;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Example: a working area whose right edge is 1920 and bottom 1040, with the 300x100
            // popup, gives location (1620, 940).
            popup.Location = new Point(area.Right - popup.Width, area.Bottom - popup.Height);
            popup.Show();
        }

        private void popup_Click(object sender, EventArgs e)
        {
            open(url);
        }

        private void communityLabel_Click(object sender, EventArgs e)
        {
            open(communityUrl);
        }

        /// <summary>
        /// 既定のプログラムでページを開いて閉じます。開けなくても無視します。
        /// </summary>
        private void open(string page)
        {
            try
            {
                Process.Start(page);
            }
            catch (Exception) { }
            // Close runs whether or not Process.Start succeeded, so a click always dismisses the
            // popup.
            Close();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            // The timer is enabled at construction, so it counts from when show creates the form.
            Close();
        }
    }
}
