namespace MessageCenter
{
    partial class MessageDisplayForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabNew = new DevExpress.XtraTab.XtraTabPage();
            this.xplNew = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tabRead = new DevExpress.XtraTab.XtraTabPage();
            this.xplRead = new DevExpress.XtraEditors.XtraScrollableControl();
            this.plRead = new DevExpress.XtraEditors.PanelControl();
            this.lbNoticeRead = new DevExpress.XtraEditors.LabelControl();
            this.btnRightRead = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeftRead = new DevExpress.XtraEditors.SimpleButton();
            this.tabUnRead = new DevExpress.XtraTab.XtraTabPage();
            this.xplUnRead = new DevExpress.XtraEditors.XtraScrollableControl();
            this.plUnRead = new DevExpress.XtraEditors.PanelControl();
            this.lbNoticeUnRead = new DevExpress.XtraEditors.LabelControl();
            this.btnRightUnRead = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeftUnRead = new DevExpress.XtraEditors.SimpleButton();
            this.timerFadeOut = new System.Windows.Forms.Timer();
            this.timerFadeIn = new System.Windows.Forms.Timer();
            this.timerCloseDelay = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tabNew.SuspendLayout();
            this.tabRead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plRead)).BeginInit();
            this.plRead.SuspendLayout();
            this.tabUnRead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plUnRead)).BeginInit();
            this.plUnRead.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab
            // 
            this.tab.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.tab.Appearance.Options.UseFont = true;
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tabNew;
            this.tab.Size = new System.Drawing.Size(276, 262);
            this.tab.TabIndex = 0;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNew,
            this.tabRead,
            this.tabUnRead});
            this.tab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tab_SelectedPageChanged);
            this.tab.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.tab.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // tabNew
            // 
            this.tabNew.Controls.Add(this.xplNew);
            this.tabNew.Name = "tabNew";
            this.tabNew.Size = new System.Drawing.Size(270, 233);
            this.tabNew.Text = "     最新     ";
            this.tabNew.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.tabNew.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // xplNew
            // 
            this.xplNew.AllowDrop = true;
            this.xplNew.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.xplNew.Appearance.Options.UseFont = true;
            this.xplNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xplNew.Location = new System.Drawing.Point(0, 0);
            this.xplNew.Name = "xplNew";
            this.xplNew.Size = new System.Drawing.Size(270, 233);
            this.xplNew.TabIndex = 2;
            this.xplNew.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.xplNew.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // tabRead
            // 
            this.tabRead.Controls.Add(this.xplRead);
            this.tabRead.Controls.Add(this.plRead);
            this.tabRead.Name = "tabRead";
            this.tabRead.Size = new System.Drawing.Size(270, 233);
            this.tabRead.Text = "     已读     ";
            this.tabRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.tabRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // xplRead
            // 
            this.xplRead.AllowDrop = true;
            this.xplRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.xplRead.Appearance.Options.UseFont = true;
            this.xplRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xplRead.Location = new System.Drawing.Point(0, 0);
            this.xplRead.Name = "xplRead";
            this.xplRead.Size = new System.Drawing.Size(270, 200);
            this.xplRead.TabIndex = 3;
            this.xplRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.xplRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // plRead
            // 
            this.plRead.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.plRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.plRead.Appearance.Options.UseBackColor = true;
            this.plRead.Appearance.Options.UseFont = true;
            this.plRead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.plRead.Controls.Add(this.lbNoticeRead);
            this.plRead.Controls.Add(this.btnRightRead);
            this.plRead.Controls.Add(this.btnLeftRead);
            this.plRead.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plRead.Location = new System.Drawing.Point(0, 200);
            this.plRead.Name = "plRead";
            this.plRead.Size = new System.Drawing.Size(270, 33);
            this.plRead.TabIndex = 2;
            this.plRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.plRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // lbNoticeRead
            // 
            this.lbNoticeRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lbNoticeRead.Location = new System.Drawing.Point(152, 10);
            this.lbNoticeRead.Name = "lbNoticeRead";
            this.lbNoticeRead.Size = new System.Drawing.Size(0, 12);
            this.lbNoticeRead.TabIndex = 4;
            this.lbNoticeRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.lbNoticeRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // btnRightRead
            // 
            this.btnRightRead.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRightRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnRightRead.Appearance.Options.UseBackColor = true;
            this.btnRightRead.Appearance.Options.UseFont = true;
            this.btnRightRead.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRightRead.Image = global::MessageCenter.Properties.Resources.u21_normal;
            this.btnRightRead.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnRightRead.Location = new System.Drawing.Point(218, 3);
            this.btnRightRead.Name = "btnRightRead";
            this.btnRightRead.Size = new System.Drawing.Size(25, 28);
            this.btnRightRead.TabIndex = 2;
            this.btnRightRead.Click += new System.EventHandler(this.btnRightRead_Click);
            this.btnRightRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.btnRightRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // btnLeftRead
            // 
            this.btnLeftRead.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnLeftRead.Appearance.Options.UseBackColor = true;
            this.btnLeftRead.Appearance.Options.UseFont = true;
            this.btnLeftRead.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnLeftRead.Image = global::MessageCenter.Properties.Resources.u23_normal;
            this.btnLeftRead.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLeftRead.Location = new System.Drawing.Point(189, 3);
            this.btnLeftRead.Name = "btnLeftRead";
            this.btnLeftRead.Size = new System.Drawing.Size(25, 28);
            this.btnLeftRead.TabIndex = 1;
            this.btnLeftRead.Click += new System.EventHandler(this.btnLeftRead_Click);
            this.btnLeftRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.btnLeftRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // tabUnRead
            // 
            this.tabUnRead.Controls.Add(this.xplUnRead);
            this.tabUnRead.Controls.Add(this.plUnRead);
            this.tabUnRead.Name = "tabUnRead";
            this.tabUnRead.Size = new System.Drawing.Size(270, 233);
            this.tabUnRead.Text = "     未读     ";
            this.tabUnRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.tabUnRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // xplUnRead
            // 
            this.xplUnRead.AllowDrop = true;
            this.xplUnRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.xplUnRead.Appearance.Options.UseFont = true;
            this.xplUnRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xplUnRead.Location = new System.Drawing.Point(0, 0);
            this.xplUnRead.Name = "xplUnRead";
            this.xplUnRead.Size = new System.Drawing.Size(270, 200);
            this.xplUnRead.TabIndex = 3;
            this.xplUnRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.xplUnRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // plUnRead
            // 
            this.plUnRead.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.plUnRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.plUnRead.Appearance.Options.UseBackColor = true;
            this.plUnRead.Appearance.Options.UseFont = true;
            this.plUnRead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.plUnRead.Controls.Add(this.lbNoticeUnRead);
            this.plUnRead.Controls.Add(this.btnRightUnRead);
            this.plUnRead.Controls.Add(this.btnLeftUnRead);
            this.plUnRead.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plUnRead.Location = new System.Drawing.Point(0, 200);
            this.plUnRead.Name = "plUnRead";
            this.plUnRead.Size = new System.Drawing.Size(270, 33);
            this.plUnRead.TabIndex = 2;
            this.plUnRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.plUnRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // lbNoticeUnRead
            // 
            this.lbNoticeUnRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lbNoticeUnRead.Location = new System.Drawing.Point(152, 10);
            this.lbNoticeUnRead.Name = "lbNoticeUnRead";
            this.lbNoticeUnRead.Size = new System.Drawing.Size(0, 12);
            this.lbNoticeUnRead.TabIndex = 3;
            this.lbNoticeUnRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.lbNoticeUnRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // btnRightUnRead
            // 
            this.btnRightUnRead.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRightUnRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnRightUnRead.Appearance.Options.UseBackColor = true;
            this.btnRightUnRead.Appearance.Options.UseFont = true;
            this.btnRightUnRead.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRightUnRead.Image = global::MessageCenter.Properties.Resources.u21_normal;
            this.btnRightUnRead.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnRightUnRead.Location = new System.Drawing.Point(218, 3);
            this.btnRightUnRead.Name = "btnRightUnRead";
            this.btnRightUnRead.Size = new System.Drawing.Size(25, 28);
            this.btnRightUnRead.TabIndex = 2;
            this.btnRightUnRead.Click += new System.EventHandler(this.btnRightUnRead_Click);
            this.btnRightUnRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.btnRightUnRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // btnLeftUnRead
            // 
            this.btnLeftUnRead.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftUnRead.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnLeftUnRead.Appearance.Options.UseBackColor = true;
            this.btnLeftUnRead.Appearance.Options.UseFont = true;
            this.btnLeftUnRead.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnLeftUnRead.Image = global::MessageCenter.Properties.Resources.u23_normal;
            this.btnLeftUnRead.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLeftUnRead.Location = new System.Drawing.Point(189, 3);
            this.btnLeftUnRead.Name = "btnLeftUnRead";
            this.btnLeftUnRead.Size = new System.Drawing.Size(25, 28);
            this.btnLeftUnRead.TabIndex = 1;
            this.btnLeftUnRead.Click += new System.EventHandler(this.btnLeftUnRead_Click);
            this.btnLeftUnRead.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.btnLeftUnRead.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // timerFadeOut
            // 
            this.timerFadeOut.Interval = 20;
            this.timerFadeOut.Tick += new System.EventHandler(this.timerFadeOut_Tick);
            // 
            // timerFadeIn
            // 
            this.timerFadeIn.Interval = 20;
            this.timerFadeIn.Tick += new System.EventHandler(this.timerFadeIn_Tick);
            // 
            // timerCloseDelay
            // 
            this.timerCloseDelay.Interval = 400;
            this.timerCloseDelay.Tick += new System.EventHandler(this.timerCloseDelay_Tick);
            // 
            // MessageDisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 262);
            this.Controls.Add(this.tab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageDisplayForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.MessageDisplayForm_Load);
            this.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabNew.ResumeLayout(false);
            this.tabRead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plRead)).EndInit();
            this.plRead.ResumeLayout(false);
            this.plRead.PerformLayout();
            this.tabUnRead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plUnRead)).EndInit();
            this.plUnRead.ResumeLayout(false);
            this.plUnRead.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage tabNew;
        private DevExpress.XtraTab.XtraTabPage tabRead;
        private DevExpress.XtraTab.XtraTabPage tabUnRead;
        private DevExpress.XtraEditors.PanelControl plRead;
        private DevExpress.XtraEditors.SimpleButton btnRightRead;
        private DevExpress.XtraEditors.SimpleButton btnLeftRead;
        private DevExpress.XtraEditors.PanelControl plUnRead;
        private DevExpress.XtraEditors.SimpleButton btnRightUnRead;
        private DevExpress.XtraEditors.SimpleButton btnLeftUnRead;
        private System.Windows.Forms.Timer timerFadeOut;
        private System.Windows.Forms.Timer timerFadeIn;
        private System.Windows.Forms.Timer timerCloseDelay;
        private DevExpress.XtraEditors.XtraScrollableControl xplNew;
        private DevExpress.XtraEditors.XtraScrollableControl xplRead;
        private DevExpress.XtraEditors.XtraScrollableControl xplUnRead;
        private DevExpress.XtraEditors.LabelControl lbNoticeRead;
        private DevExpress.XtraEditors.LabelControl lbNoticeUnRead;
    }
}
