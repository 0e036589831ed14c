/*
 * Imports the communities an account belongs to. The button handler calls getCommunities with the
 * typed credentials, adds each new co number to the shared community list, then raises the list
 * change and check request events and closes. getCommunities logs in, passes the returned ticket
 * to a second request and collects the community ids from its reply.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// ニコニコ動画のアカウントが参加しているコミュニティを一括登録するウィンドウです。
    /// </summary>
    public partial class ImportForm : Form
    {
        public ImportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ログインし、アカウントのコミュニティのうち未登録のものを一覧に加えます。
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            messageLabel.Text = "";
            // getCommunities runs on the UI thread, so the form does not respond until both
            // requests finish; the wait cursor covers that time.
            Cursor = Cursors.WaitCursor;
            List<string> communities = getCommunities(mailAddress.Text, password.Text);
            Cursor = Cursors.Default;
            if (communities == null)
            {
                messageLabel.Text = "ログインできませんでした。" + Environment.NewLine + "メールアドレスとパスワードを確認してください。";
                return;
            }
            Configure config = Configure.Instance;
            foreach (string community in communities)
            {
                int id;
                // Entries not starting with co, and numbers already registered, are skipped.
                if (community.StartsWith("co") && int.TryParse(community.Substring(2), out id)
                    && !config.communityList.ContainsKey(id))
                {
                    lock (config.communityList)
                    {
                        config.communityList.Add(id, new CommunityInformation());
                    }
                }
            }
            // Raised even when nothing new was added.
            config.CommunityListChange();
            config.CommunityCheckRequest();
            Close();
        }

        /// <summary>
        /// アンテナ用にログインし、getalertstatusからコミュニティ番号の一覧を得ます。
        /// ログインできないときや応答がないときはnullを返します。
        /// </summary>
        private List<string> getCommunities(string mail, string pass)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection login = new NameValueCollection();
                    login["mail"] = mail;
                    login["password"] = pass;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(Encoding.UTF8.GetString(
                        client.UploadValues("https://secure.nicovideo.jp/secure/login?site=nicolive_antenna", login)));
                    if (doc.DocumentElement.GetAttribute("status") != "ok")
                    {
                        return null;
                    }
                    NameValueCollection ticket = new NameValueCollection();
                    // The ticket returned by the login is the only value passed to the second
                    // request.
                    ticket["ticket"] = doc.DocumentElement.SelectSingleNode("ticket").InnerText;
                    doc.LoadXml(Encoding.UTF8.GetString(
                        client.UploadValues("http://live.nicovideo.jp/api/getalertstatus", ticket)));
                    if (doc.DocumentElement.GetAttribute("status") != "ok")
                    {
                        return null;
                    }
                    List<string> communities = new List<string>();
                    // Each community_id element under communities contributes its text, for
                    // example co12345.
                    foreach (XmlNode node in doc.DocumentElement.SelectNodes("communities/community_id"))
                    {
                        communities.Add(node.InnerText);
                    }
                    return communities;
                }
            }
            catch (Exception)
            {
                // Network errors, XML errors and a missing ticket node all end here, so the caller
                // sees null just as for a failed login.
                return null;
            }
        }
    }
}
