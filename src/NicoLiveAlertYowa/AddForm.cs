/*
 * Registers one community typed by the user into the shared configuration and announces the
 * change.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// コミュニティを番号で登録するウィンドウです。
    /// </summary>
    public partial class AddForm : Form
    {
        public AddForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// co12345 または 12345 の形の番号を一覧に加えます。登録済みの番号は加えません。
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            string text = communityNumber.Text.Trim();
            if (text.StartsWith("co"))
            {
                // Only a lowercase co prefix is stripped; co12345 and 12345 both become 12345.
                text = text.Substring(2);
            }
            int id;
            // NumberStyles.None accepts digits only, so signs, inner spaces, separators and values
            // above int.MaxValue are rejected.
            if (!int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out id))
            {
                messageLabel.Text = "コミュニティ番号を co12345 か 12345 の形で入力してください。";
                return;
            }
            Configure config = Configure.Instance;
            if (config.communityList.ContainsKey(id))
            {
                messageLabel.Text = "co" + id + " は登録済みです。";
                return;
            }
            lock (config.communityList)
            {
                // The new entry keeps its ??? defaults, which is what the check request raised
                // next looks for.
                config.communityList.Add(id, new CommunityInformation());
            }
            config.CommunityListChange();
            config.CommunityCheckRequest();
            Close();
        }
    }
}
