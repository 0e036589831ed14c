/*
 * Settings dialog over the shared notification settings object. On load it copies each field of
 * Configure.Instance.notifySettings into a control. OK writes every control back into that same
 * object, calls NotifySettingsChange, then closes, while Cancel closes without writing anything.
 * The test button fires each checked notifier with sample text, using the values currently in the
 * controls rather than the saved ones. The left-hand list switches between two panels that share
 * one position and size.
 */
using System;
using System.Windows.Forms;

namespace NicoLiveAlertYowa
{
    public partial class ConfigForm : Form
    {
        public ConfigForm()
        {
            InitializeComponent();
        }

        private void ConfigForm_Load(object sender, EventArgs e)
        {
            NotifySettings s = Configure.Instance.notifySettings;
            checkSound.Checked = s.sound;
            checkBalloon.Checked = s.balloon;
            checkPopup.Checked = s.popup;
            checkSoftalk.Checked = s.softalk;
            soundPath.Text = s.soundFile;
            softalkPath.Text = s.softalkFile;
            // TrackBar rejects values outside its range (0 to 60 here, 50 to 300 for speed) by
            // throwing, so stored values must lie in those ranges; SelectedIndex below likewise
            // must be from -1 to 7.
            softalkVolume.Value = s.softalkVolume;
            softalkSpeed.Value = s.softalkSpeed;
            softalkMap.SelectedIndex = s.softalkVoice;
            showCommunityThumbnail.Checked = s.menuThumbnail;
            notifyConnStatusPopup.Checked = s.connStatusNotify;
            manualGCCollect.Checked = s.manualGC;
            // Selecting the first item raises SelectedIndexChanged, which shows panel1 and hides
            // panel2; the two panels overlap exactly, so this decides which page is visible on
            // open.
            selectPanel.Items[0].Selected = true;
            selectPanel.Items[0].Focused = true;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            NotifySettings s = Configure.Instance.notifySettings;
            s.sound = checkSound.Checked;
            s.balloon = checkBalloon.Checked;
            s.popup = checkPopup.Checked;
            s.softalk = checkSoftalk.Checked;
            s.soundFile = soundPath.Text;
            s.softalkFile = softalkPath.Text;
            s.softalkVolume = softalkVolume.Value;
            s.softalkSpeed = softalkSpeed.Value;
            s.softalkVoice = softalkMap.SelectedIndex;
            s.menuThumbnail = showCommunityThumbnail.Checked;
            s.connStatusNotify = notifyConnStatusPopup.Checked;
            s.manualGC = manualGCCollect.Checked;
            // Settings are edited in place first, so NotifySettingsChange sees the new values.
            Configure.Instance.NotifySettingsChange();
            Close();
        }

        private void soundChange_Click(object sender, EventArgs e)
        {
            DialogResult ret = selectSound.ShowDialog();
            if (ret == DialogResult.OK)
            {
                soundPath.Text = selectSound.FileName;
            }
        }

        private void softalkChange_Click(object sender, EventArgs e)
        {
            DialogResult ret = selectSoftalk.ShowDialog();
            if (ret == DialogResult.OK)
            {
                softalkPath.Text = selectSoftalk.FileName;
            }
        }

        /// <summary>
        /// Shared handler for both the sound and Softalk check boxes; it recomputes both groups
        /// each time, so either sender gives the same result.
        /// </summary>
        private void selectChanged(object sender, EventArgs e)
        {
            soundPath.Enabled = soundChange.Enabled = checkSound.Checked;
            softalkPath.Enabled = softalkChange.Enabled = checkSoftalk.Checked;
            softalkVolume.Enabled = softalkSpeed.Enabled = softalkMap.Enabled = checkSoftalk.Checked;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void testButton_Click(object sender, EventArgs e)
        {
            if (checkSound.Checked)
            {
                Notifier.playSound.play(soundPath.Text);
            }
            if (checkBalloon.Checked)
            {
                Notifier.showBalloon.show("ニコ生: ニコ生アラート(弱)の表示テスト放送",
                    "ニコ生アラート(弱)の表示テストです。番組説明文はこのように..." + Environment.NewLine +
                    "（co00000: ニコ生アラート(弱)の会）", ToolTipIcon.Info);
            }
            if (checkPopup.Checked)
            {
                Notifier.showPopup.show("", "", "", "", "", null);
            }
            if (checkSoftalk.Checked)
            {
                Notifier.readSoftalk.read(softalkPath.Text,
                    "ニコ生アラート(弱)の会の放送、" +
                    "ニコ生アラート(弱)の表示テスト放送、が始まりました。",
                    softalkVolume.Value, softalkSpeed.Value, softalkMap.SelectedIndex);
            }
        }

        private void soundStopButton_Click(object sender, EventArgs e)
        {
            Notifier.playSound.stop();
        }

        private void selectPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking a different item first deselects the old one, which raises this event with
            // nothing selected; that pass is ignored and the panels stay as they are.
            if (selectPanel.SelectedItems.Count == 1)
            {
                // Index 1 is the second list item, which shows panel2; any other index shows
                // panel1.
                if (selectPanel.SelectedItems[0].Index == 1)
                {
                    panel1.Visible = false;
                    panel2.Visible = true;
                }
                else
                {
                    panel1.Visible = true;
                    panel2.Visible = false;
                }
            }
        }

        private void ConfigForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
