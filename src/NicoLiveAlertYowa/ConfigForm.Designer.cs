namespace NicoLiveAlertYowa
{
    partial class ConfigForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button testButton;
        private System.Windows.Forms.OpenFileDialog selectSound;
        private System.Windows.Forms.OpenFileDialog selectSoftalk;
        private System.Windows.Forms.Button soundStopButton;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("通知設定");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("その他");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.testButton = new System.Windows.Forms.Button();
            this.selectSound = new System.Windows.Forms.OpenFileDialog();
            this.selectSoftalk = new System.Windows.Forms.OpenFileDialog();
            this.soundStopButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.softalkMlabel = new System.Windows.Forms.Label();
            this.softalkMap = new System.Windows.Forms.ComboBox();
            this.softalkSpeed = new System.Windows.Forms.TrackBar();
            this.softalkSlabel = new System.Windows.Forms.Label();
            this.softalkVolume = new System.Windows.Forms.TrackBar();
            this.softalkVlabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.softalkChange = new System.Windows.Forms.Button();
            this.softalkPath = new System.Windows.Forms.TextBox();
            this.softalkLabel = new System.Windows.Forms.Label();
            this.softalkWarningLabel = new System.Windows.Forms.Label();
            this.soundChange = new System.Windows.Forms.Button();
            this.soundPath = new System.Windows.Forms.TextBox();
            this.checkSoftalk = new System.Windows.Forms.CheckBox();
            this.checkPopup = new System.Windows.Forms.CheckBox();
            this.checkBalloon = new System.Windows.Forms.CheckBox();
            this.checkSound = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.manualGCLabel = new System.Windows.Forms.Label();
            this.manualGCCollect = new System.Windows.Forms.CheckBox();
            this.thumbnailHeavyLoad = new System.Windows.Forms.Label();
            this.notifyAlsoIconLabel = new System.Windows.Forms.Label();
            this.notifyConnStatusPopup = new System.Windows.Forms.CheckBox();
            this.showCommunityThumbnail = new System.Windows.Forms.CheckBox();
            this.selectPanel = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.softalkSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softalkVolume)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(444, 309);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 18;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.OKButton.Location = new System.Drawing.Point(363, 309);
            this.OKButton.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 17;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // testButton
            // 
            this.testButton.Location = new System.Drawing.Point(3, 267);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(75, 23);
            this.testButton.TabIndex = 13;
            this.testButton.Text = "テスト";
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // selectSound
            // 
            this.selectSound.Filter = "WAVE ファイル (*.wav)|*.wav|すべてのファイル|*.*";
            this.selectSound.Title = "効果音の変更...";
            // 
            // selectSoftalk
            // 
            this.selectSoftalk.Filter = "実行ファイル (*.exe)|*.exe|すべてのファイル|*.*";
            this.selectSoftalk.Title = "Softalkの変更...";
            // 
            // soundStopButton
            // 
            this.soundStopButton.Location = new System.Drawing.Point(84, 267);
            this.soundStopButton.Name = "soundStopButton";
            this.soundStopButton.Size = new System.Drawing.Size(75, 23);
            this.soundStopButton.TabIndex = 14;
            this.soundStopButton.Text = "音停止";
            this.soundStopButton.UseVisualStyleBackColor = true;
            this.soundStopButton.Click += new System.EventHandler(this.soundStopButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.softalkMlabel);
            this.panel1.Controls.Add(this.testButton);
            this.panel1.Controls.Add(this.soundStopButton);
            this.panel1.Controls.Add(this.softalkMap);
            this.panel1.Controls.Add(this.softalkSpeed);
            this.panel1.Controls.Add(this.softalkSlabel);
            this.panel1.Controls.Add(this.softalkVolume);
            this.panel1.Controls.Add(this.softalkVlabel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.softalkChange);
            this.panel1.Controls.Add(this.softalkPath);
            this.panel1.Controls.Add(this.softalkLabel);
            this.panel1.Controls.Add(this.softalkWarningLabel);
            this.panel1.Controls.Add(this.soundChange);
            this.panel1.Controls.Add(this.soundPath);
            this.panel1.Controls.Add(this.checkSoftalk);
            this.panel1.Controls.Add(this.checkPopup);
            this.panel1.Controls.Add(this.checkBalloon);
            this.panel1.Controls.Add(this.checkSound);
            this.panel1.Location = new System.Drawing.Point(108, 9);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(411, 294);
            this.panel1.TabIndex = 22;
            // 
            // softalkMlabel
            // 
            this.softalkMlabel.AutoSize = true;
            this.softalkMlabel.Location = new System.Drawing.Point(293, 228);
            this.softalkMlabel.Name = "softalkMlabel";
            this.softalkMlabel.Size = new System.Drawing.Size(31, 12);
            this.softalkMlabel.TabIndex = 37;
            this.softalkMlabel.Text = "声色:";
            // 
            // softalkMap
            // 
            this.softalkMap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.softalkMap.FormattingEnabled = true;
            this.softalkMap.Items.AddRange(new object[] {
            "女性1",
            "女性2",
            "男性1",
            "男性2",
            "ロボット",
            "中性",
            "機械",
            "特殊"});
            this.softalkMap.Location = new System.Drawing.Point(330, 225);
            this.softalkMap.Name = "softalkMap";
            this.softalkMap.Size = new System.Drawing.Size(75, 20);
            this.softalkMap.TabIndex = 12;
            // 
            // softalkSpeed
            // 
            this.softalkSpeed.AutoSize = false;
            this.softalkSpeed.Location = new System.Drawing.Point(203, 216);
            this.softalkSpeed.Maximum = 300;
            this.softalkSpeed.Minimum = 50;
            this.softalkSpeed.Name = "softalkSpeed";
            this.softalkSpeed.Size = new System.Drawing.Size(83, 45);
            this.softalkSpeed.TabIndex = 11;
            this.softalkSpeed.TickFrequency = 25;
            this.softalkSpeed.Value = 100;
            // 
            // softalkSlabel
            // 
            this.softalkSlabel.AutoSize = true;
            this.softalkSlabel.Location = new System.Drawing.Point(168, 228);
            this.softalkSlabel.Name = "softalkSlabel";
            this.softalkSlabel.Size = new System.Drawing.Size(31, 12);
            this.softalkSlabel.TabIndex = 34;
            this.softalkSlabel.Text = "速度:";
            // 
            // softalkVolume
            // 
            this.softalkVolume.AutoSize = false;
            this.softalkVolume.Location = new System.Drawing.Point(79, 216);
            this.softalkVolume.Maximum = 60;
            this.softalkVolume.Name = "softalkVolume";
            this.softalkVolume.Size = new System.Drawing.Size(83, 45);
            this.softalkVolume.TabIndex = 10;
            this.softalkVolume.TickFrequency = 5;
            this.softalkVolume.Value = 20;
            // 
            // softalkVlabel
            // 
            this.softalkVlabel.AutoSize = true;
            this.softalkVlabel.Location = new System.Drawing.Point(44, 228);
            this.softalkVlabel.Name = "softalkVlabel";
            this.softalkVlabel.Size = new System.Drawing.Size(31, 12);
            this.softalkVlabel.TabIndex = 32;
            this.softalkVlabel.Text = "音量:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "※ほぼ同時に複数の放送が始まったとき、取りこぼすことがあります。";
            // 
            // softalkChange
            // 
            this.softalkChange.Location = new System.Drawing.Point(330, 189);
            this.softalkChange.Name = "softalkChange";
            this.softalkChange.Size = new System.Drawing.Size(75, 23);
            this.softalkChange.TabIndex = 9;
            this.softalkChange.Text = "変更...";
            this.softalkChange.UseVisualStyleBackColor = true;
            this.softalkChange.Click += new System.EventHandler(this.softalkChange_Click);
            // 
            // softalkPath
            // 
            this.softalkPath.Location = new System.Drawing.Point(79, 191);
            this.softalkPath.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.softalkPath.Name = "softalkPath";
            this.softalkPath.Size = new System.Drawing.Size(245, 19);
            this.softalkPath.TabIndex = 8;
            // 
            // softalkLabel
            // 
            this.softalkLabel.AutoSize = true;
            this.softalkLabel.Location = new System.Drawing.Point(33, 194);
            this.softalkLabel.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.softalkLabel.Name = "softalkLabel";
            this.softalkLabel.Size = new System.Drawing.Size(43, 12);
            this.softalkLabel.TabIndex = 28;
            this.softalkLabel.Text = "Softalk:";
            // 
            // softalkWarningLabel
            // 
            this.softalkWarningLabel.AutoSize = true;
            this.softalkWarningLabel.Location = new System.Drawing.Point(33, 161);
            this.softalkWarningLabel.Name = "softalkWarningLabel";
            this.softalkWarningLabel.Size = new System.Drawing.Size(283, 24);
            this.softalkWarningLabel.TabIndex = 27;
            this.softalkWarningLabel.Text = "次の設定を有効にしておいてください。\r\n　\"その他\"→\"引数をファイル名／オプションとして処理する\"";
            // 
            // soundChange
            // 
            this.soundChange.Location = new System.Drawing.Point(330, 23);
            this.soundChange.Name = "soundChange";
            this.soundChange.Size = new System.Drawing.Size(75, 23);
            this.soundChange.TabIndex = 4;
            this.soundChange.Text = "変更...";
            this.soundChange.UseVisualStyleBackColor = true;
            this.soundChange.Click += new System.EventHandler(this.soundChange_Click);
            // 
            // soundPath
            // 
            this.soundPath.Location = new System.Drawing.Point(35, 25);
            this.soundPath.Name = "soundPath";
            this.soundPath.Size = new System.Drawing.Size(289, 19);
            this.soundPath.TabIndex = 3;
            // 
            // checkSoftalk
            // 
            this.checkSoftalk.AutoSize = true;
            this.checkSoftalk.Location = new System.Drawing.Point(3, 142);
            this.checkSoftalk.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.checkSoftalk.Name = "checkSoftalk";
            this.checkSoftalk.Size = new System.Drawing.Size(115, 16);
            this.checkSoftalk.TabIndex = 7;
            this.checkSoftalk.Text = "Softalkの読み上げ";
            this.checkSoftalk.UseVisualStyleBackColor = true;
            this.checkSoftalk.CheckedChanged += new System.EventHandler(this.selectChanged);
            // 
            // checkPopup
            // 
            this.checkPopup.AutoSize = true;
            this.checkPopup.Location = new System.Drawing.Point(3, 108);
            this.checkPopup.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.checkPopup.Name = "checkPopup";
            this.checkPopup.Size = new System.Drawing.Size(174, 16);
            this.checkPopup.TabIndex = 6;
            this.checkPopup.Text = "Liveメッセンジャー風 ポップアップ";
            this.checkPopup.UseVisualStyleBackColor = true;
            // 
            // checkBalloon
            // 
            this.checkBalloon.AutoSize = true;
            this.checkBalloon.Location = new System.Drawing.Point(3, 62);
            this.checkBalloon.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.checkBalloon.Name = "checkBalloon";
            this.checkBalloon.Size = new System.Drawing.Size(159, 16);
            this.checkBalloon.TabIndex = 5;
            this.checkBalloon.Text = "トレイアイコンのバルーンチップ";
            this.checkBalloon.UseVisualStyleBackColor = true;
            // 
            // checkSound
            // 
            this.checkSound.AutoSize = true;
            this.checkSound.Location = new System.Drawing.Point(3, 3);
            this.checkSound.Name = "checkSound";
            this.checkSound.Size = new System.Drawing.Size(60, 16);
            this.checkSound.TabIndex = 2;
            this.checkSound.Text = "効果音";
            this.checkSound.UseVisualStyleBackColor = true;
            this.checkSound.CheckedChanged += new System.EventHandler(this.selectChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.manualGCLabel);
            this.panel2.Controls.Add(this.manualGCCollect);
            this.panel2.Controls.Add(this.thumbnailHeavyLoad);
            this.panel2.Controls.Add(this.notifyAlsoIconLabel);
            this.panel2.Controls.Add(this.notifyConnStatusPopup);
            this.panel2.Controls.Add(this.showCommunityThumbnail);
            this.panel2.Location = new System.Drawing.Point(108, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(411, 294);
            this.panel2.TabIndex = 24;
            // 
            // manualGCLabel
            // 
            this.manualGCLabel.AutoSize = true;
            this.manualGCLabel.Location = new System.Drawing.Point(45, 244);
            this.manualGCLabel.Name = "manualGCLabel";
            this.manualGCLabel.Size = new System.Drawing.Size(47, 12);
            this.manualGCLabel.TabIndex = 17;
            this.manualGCLabel.Text = "気休め。";
            // 
            // manualGCCollect
            // 
            this.manualGCCollect.AutoSize = true;
            this.manualGCCollect.Location = new System.Drawing.Point(12, 216);
            this.manualGCCollect.Margin = new System.Windows.Forms.Padding(12);
            this.manualGCCollect.Name = "manualGCCollect";
            this.manualGCCollect.Size = new System.Drawing.Size(118, 16);
            this.manualGCCollect.TabIndex = 18;
            this.manualGCCollect.Text = "そこそこメモリをケチる";
            this.manualGCCollect.UseVisualStyleBackColor = true;
            // 
            // thumbnailHeavyLoad
            // 
            this.thumbnailHeavyLoad.AutoSize = true;
            this.thumbnailHeavyLoad.Location = new System.Drawing.Point(44, 40);
            this.thumbnailHeavyLoad.Name = "thumbnailHeavyLoad";
            this.thumbnailHeavyLoad.Size = new System.Drawing.Size(252, 12);
            this.thumbnailHeavyLoad.TabIndex = 4;
            this.thumbnailHeavyLoad.Text = "開始履歴が増えてくると、少し重たいかもしれません。";
            // 
            // notifyAlsoIconLabel
            // 
            this.notifyAlsoIconLabel.AutoSize = true;
            this.notifyAlsoIconLabel.Location = new System.Drawing.Point(44, 114);
            this.notifyAlsoIconLabel.Name = "notifyAlsoIconLabel";
            this.notifyAlsoIconLabel.Size = new System.Drawing.Size(187, 12);
            this.notifyAlsoIconLabel.TabIndex = 2;
            this.notifyAlsoIconLabel.Text = "受信状態はアイコンでも確認できます。";
            // 
            // notifyConnStatusPopup
            // 
            this.notifyConnStatusPopup.AutoSize = true;
            this.notifyConnStatusPopup.Location = new System.Drawing.Point(11, 86);
            this.notifyConnStatusPopup.Margin = new System.Windows.Forms.Padding(12);
            this.notifyConnStatusPopup.Name = "notifyConnStatusPopup";
            this.notifyConnStatusPopup.Size = new System.Drawing.Size(319, 16);
            this.notifyConnStatusPopup.TabIndex = 16;
            this.notifyConnStatusPopup.Text = "放送情報の受信開始・受信エラーなどをポップアップで通知する";
            this.notifyConnStatusPopup.UseVisualStyleBackColor = true;
            // 
            // showCommunityThumbnail
            // 
            this.showCommunityThumbnail.AutoSize = true;
            this.showCommunityThumbnail.Location = new System.Drawing.Point(12, 12);
            this.showCommunityThumbnail.Margin = new System.Windows.Forms.Padding(12);
            this.showCommunityThumbnail.Name = "showCommunityThumbnail";
            this.showCommunityThumbnail.Size = new System.Drawing.Size(277, 16);
            this.showCommunityThumbnail.TabIndex = 15;
            this.showCommunityThumbnail.Text = "トレイアイコンの開始履歴： コミュニティ画像を表示する";
            this.showCommunityThumbnail.UseVisualStyleBackColor = true;
            // 
            // selectPanel
            // 
            this.selectPanel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.selectPanel.FullRowSelect = true;
            this.selectPanel.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.selectPanel.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.selectPanel.Location = new System.Drawing.Point(12, 9);
            this.selectPanel.MultiSelect = false;
            this.selectPanel.Name = "selectPanel";
            this.selectPanel.Scrollable = false;
            this.selectPanel.ShowGroups = false;
            this.selectPanel.Size = new System.Drawing.Size(93, 294);
            this.selectPanel.StateImageList = this.imageList1;
            this.selectPanel.TabIndex = 1;
            this.selectPanel.TileSize = new System.Drawing.Size(16, 16);
            this.selectPanel.UseCompatibleStateImageBehavior = false;
            this.selectPanel.View = System.Windows.Forms.View.Details;
            this.selectPanel.SelectedIndexChanged += new System.EventHandler(this.selectPanel_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 80;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(528, 341);
            this.Controls.Add(this.selectPanel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.Text = "設定";
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.Shown += new System.EventHandler(this.ConfigForm_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.softalkSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softalkVolume)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label softalkMlabel;
        private System.Windows.Forms.ComboBox softalkMap;
        private System.Windows.Forms.TrackBar softalkSpeed;
        private System.Windows.Forms.Label softalkSlabel;
        private System.Windows.Forms.TrackBar softalkVolume;
        private System.Windows.Forms.Label softalkVlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button softalkChange;
        private System.Windows.Forms.TextBox softalkPath;
        private System.Windows.Forms.Label softalkLabel;
        private System.Windows.Forms.Label softalkWarningLabel;
        private System.Windows.Forms.Button soundChange;
        private System.Windows.Forms.TextBox soundPath;
        private System.Windows.Forms.CheckBox checkSoftalk;
        private System.Windows.Forms.CheckBox checkPopup;
        private System.Windows.Forms.CheckBox checkBalloon;
        private System.Windows.Forms.CheckBox checkSound;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox notifyConnStatusPopup;
        private System.Windows.Forms.CheckBox showCommunityThumbnail;
        private System.Windows.Forms.Label notifyAlsoIconLabel;
        private System.Windows.Forms.ListView selectPanel;
        public System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label thumbnailHeavyLoad;
        private System.Windows.Forms.Label manualGCLabel;
        private System.Windows.Forms.CheckBox manualGCCollect;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
    }
}
