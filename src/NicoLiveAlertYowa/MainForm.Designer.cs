namespace NicoLiveAlertYowa
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.communityList = new System.Windows.Forms.ListView();
            this.communityId = new System.Windows.Forms.ColumnHeader();
            this.communityName = new System.Windows.Forms.ColumnHeader();
            this.communityOwner = new System.Windows.Forms.ColumnHeader();
            this.alertToolStrip = new System.Windows.Forms.ToolStrip();
            this.newCommunityButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteCommunityButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.importCommunityButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.configureNotifyButton = new System.Windows.Forms.ToolStripButton();
            this.checkChangingTimer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.popupContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bgLiveNicoWorker = new System.ComponentModel.BackgroundWorker();
            this.checkConnectionTimer = new System.Windows.Forms.Timer(this.components);
            this.alertToolStrip.SuspendLayout();
            this.popupContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // communityList
            // 
            this.communityList.AllowDrop = true;
            this.communityList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.communityList.CheckBoxes = true;
            this.communityList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.communityId,
            this.communityName,
            this.communityOwner});
            this.communityList.FullRowSelect = true;
            this.communityList.GridLines = true;
            this.communityList.Location = new System.Drawing.Point(12, 28);
            this.communityList.Name = "communityList";
            this.communityList.Size = new System.Drawing.Size(418, 137);
            this.communityList.TabIndex = 0;
            this.communityList.UseCompatibleStateImageBehavior = false;
            this.communityList.View = System.Windows.Forms.View.Details;
            this.communityList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.communityList_ItemChecked);
            // 
            // communityId
            // 
            this.communityId.Text = "[通知] 番号";
            this.communityId.Width = 90;
            // 
            // communityName
            // 
            this.communityName.Text = "名称";
            this.communityName.Width = 215;
            // 
            // communityOwner
            // 
            this.communityOwner.Text = "オーナー";
            this.communityOwner.Width = 80;
            // 
            // alertToolStrip
            // 
            this.alertToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.alertToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCommunityButton,
            this.toolStripSeparator1,
            this.deleteCommunityButton,
            this.toolStripSeparator2,
            this.importCommunityButton,
            this.toolStripSeparator3,
            this.configureNotifyButton});
            this.alertToolStrip.Location = new System.Drawing.Point(0, 0);
            this.alertToolStrip.Name = "alertToolStrip";
            this.alertToolStrip.Size = new System.Drawing.Size(442, 25);
            this.alertToolStrip.TabIndex = 4;
            this.alertToolStrip.Text = "toolStrip1";
            // 
            // newCommunityButton
            // 
            this.newCommunityButton.Image = ((System.Drawing.Image)(resources.GetObject("newCommunityButton.Image")));
            this.newCommunityButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newCommunityButton.Name = "newCommunityButton";
            this.newCommunityButton.Size = new System.Drawing.Size(76, 22);
            this.newCommunityButton.Text = "新規登録";
            this.newCommunityButton.ToolTipText = "新しくコミュニティを追加します。";
            this.newCommunityButton.Click += new System.EventHandler(this.newCommunityButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // deleteCommunityButton
            // 
            this.deleteCommunityButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteCommunityButton.Image")));
            this.deleteCommunityButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteCommunityButton.Name = "deleteCommunityButton";
            this.deleteCommunityButton.Size = new System.Drawing.Size(52, 22);
            this.deleteCommunityButton.Text = "削除";
            this.deleteCommunityButton.ToolTipText = "選択したコミュニティを削除します。";
            this.deleteCommunityButton.Click += new System.EventHandler(this.deleteCommunityButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // importCommunityButton
            // 
            this.importCommunityButton.Image = ((System.Drawing.Image)(resources.GetObject("importCommunityButton.Image")));
            this.importCommunityButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.importCommunityButton.Name = "importCommunityButton";
            this.importCommunityButton.Size = new System.Drawing.Size(160, 22);
            this.importCommunityButton.Text = "アカウントから一括登録";
            this.importCommunityButton.ToolTipText = "ニコニコ動画のアカウントから、コミュニティを一括登録します。";
            this.importCommunityButton.Click += new System.EventHandler(this.importCommunityButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // configureNotifyButton
            // 
            this.configureNotifyButton.Image = ((System.Drawing.Image)(resources.GetObject("configureNotifyButton.Image")));
            this.configureNotifyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.configureNotifyButton.Name = "configureNotifyButton";
            this.configureNotifyButton.Size = new System.Drawing.Size(52, 22);
            this.configureNotifyButton.Text = "設定";
            this.configureNotifyButton.ToolTipText = "放送の通知方法などを設定します。";
            this.configureNotifyButton.Click += new System.EventHandler(this.configureNotifyButton_Click);
            // 
            // checkChangingTimer
            // 
            this.checkChangingTimer.Interval = 10000;
            this.checkChangingTimer.Tick += new System.EventHandler(this.checkChangingTimer_Tick);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.ContextMenuStrip = this.popupContextMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "ニコ生アラート(弱)";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // popupContextMenu
            // 
            this.popupContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewToolStripMenuItem,
            this.SettingToolStripMenuItem,
            this.HistoryToolStripMenuItem,
            this.toolStripSeparator4,
            this.CloseToolStripMenuItem});
            this.popupContextMenu.Name = "popupContextMenu";
            this.popupContextMenu.Size = new System.Drawing.Size(148, 98);
            this.popupContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.popupContextMenu_Opening);
            // 
            // ViewToolStripMenuItem
            // 
            this.ViewToolStripMenuItem.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
            this.ViewToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.ViewToolStripMenuItem.Text = "表示 (&V)";
            this.ViewToolStripMenuItem.Click += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // SettingToolStripMenuItem
            // 
            this.SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            this.SettingToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.SettingToolStripMenuItem.Text = "設定 (&S)";
            this.SettingToolStripMenuItem.Click += new System.EventHandler(this.configureNotifyButton_Click);
            // 
            // HistoryToolStripMenuItem
            // 
            this.HistoryToolStripMenuItem.Name = "HistoryToolStripMenuItem";
            this.HistoryToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.HistoryToolStripMenuItem.Text = "開始履歴 (&H)";
            this.HistoryToolStripMenuItem.DropDownOpening += new System.EventHandler(this.HistoryToolStripMenuItem_DropDownOpening);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(144, 6);
            // 
            // CloseToolStripMenuItem
            // 
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.CloseToolStripMenuItem.Text = "終了 (&X)";
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // bgLiveNicoWorker
            // 
            this.bgLiveNicoWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgLiveNicoWorker_DoWork);
            // 
            // checkConnectionTimer
            // 
            this.checkConnectionTimer.Interval = 5000;
            this.checkConnectionTimer.Tick += new System.EventHandler(this.checkConnectionTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 177);
            this.Controls.Add(this.alertToolStrip);
            this.Controls.Add(this.communityList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "ニコ生アラート(弱)";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.alertToolStrip.ResumeLayout(false);
            this.alertToolStrip.PerformLayout();
            this.popupContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView communityList;
        private System.Windows.Forms.ToolStrip alertToolStrip;
        private System.Windows.Forms.ToolStripButton newCommunityButton;
        private System.Windows.Forms.ToolStripButton deleteCommunityButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton importCommunityButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton configureNotifyButton;
        private System.Windows.Forms.ColumnHeader communityId;
        private System.Windows.Forms.ColumnHeader communityName;
        private System.Windows.Forms.ColumnHeader communityOwner;
        private System.Windows.Forms.Timer checkChangingTimer;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip popupContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bgLiveNicoWorker;
        private System.Windows.Forms.ToolStripMenuItem HistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingToolStripMenuItem;
        private System.Windows.Forms.Timer checkConnectionTimer;
    }
}
