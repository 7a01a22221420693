namespace MessageCenter
{
    partial class MessageCenterForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageCenterForm));
            this.btnPush = new DevExpress.XtraEditors.SimpleButton();
            this.btnShare = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotice = new DevExpress.XtraEditors.SimpleButton();
            this.lbColor = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();


            //推送按钮
            this.btnPush.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.btnPush.Appearance.Font = new global::System.Drawing.Font("宋体", 9F);
            this.btnPush.Appearance.Options.UseBackColor = true;
            this.btnPush.Appearance.Options.UseFont = true;
            this.btnPush.ButtonStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPush.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.btnPush.Location = new global::System.Drawing.Point(0, 0);
            this.btnPush.Name = "btnPush";
            this.btnPush.Size = new global::System.Drawing.Size(206, 67);
            this.btnPush.TabIndex = 0;
            this.btnPush.Text = "推送";
            this.btnPush.MouseLeave += new global::System.EventHandler(this.btn_Leave);
            this.btnPush.MouseHover += new global::System.EventHandler(this.btnPush_MouseHover);
            //
            // btnShare
            // 
            this.btnShare.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.btnShare.Appearance.Font = new global::System.Drawing.Font("宋体", 9F);
            this.btnShare.Appearance.Options.UseBackColor = true;
            this.btnShare.Appearance.Options.UseFont = true;
            this.btnShare.ButtonStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnShare.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.btnShare.Location = new global::System.Drawing.Point(0, 67);
            this.btnShare.Name = "btnShare";
            this.btnShare.Size = new global::System.Drawing.Size(206, 67);
            this.btnShare.TabIndex = 1;
            this.btnShare.Text = "共享";
            this.btnShare.MouseLeave += new global::System.EventHandler(this.btn_Leave);
            this.btnShare.MouseHover += new global::System.EventHandler(this.btnShare_MouseHover);
            // 
            // btnNotice
            // 
            this.btnNotice.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.btnNotice.Appearance.Font = new global::System.Drawing.Font("宋体", 9F);
            this.btnNotice.Appearance.Options.UseBackColor = true;
            this.btnNotice.Appearance.Options.UseFont = true;
            this.btnNotice.ButtonStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNotice.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.btnNotice.Location = new global::System.Drawing.Point(0, 134);
            this.btnNotice.Name = "btnNotice";
            this.btnNotice.Size = new global::System.Drawing.Size(206, 67);
            this.btnNotice.TabIndex = 2;
            this.btnNotice.Text = "公告";
            this.btnNotice.MouseLeave += new global::System.EventHandler(this.btn_Leave);
            this.btnNotice.MouseHover += new global::System.EventHandler(this.btnNotice_MouseHover);




            // 
            // lbColor
            // 
            this.lbColor.Location = new global::System.Drawing.Point(14, 152);
            this.lbColor.Name = "lbColor";
            this.lbColor.Size = new global::System.Drawing.Size(0, 14);
            this.lbColor.TabIndex = 3;
            // 
            // MessageCenterForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = global::System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::MessageCenter.Properties.Resources.PC版底图2;
            this.ClientSize = new global::System.Drawing.Size(206, 200);
            this.Controls.Add(this.lbColor);
            this.Controls.Add(this.btnNotice);
            this.Controls.Add(this.btnShare);
            this.Controls.Add(this.btnPush);
            this.DoubleBuffered = true;
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MessageCenterForm";
            this.Opacity = 0.9D;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消息中心";
            this.Load += new global::System.EventHandler(this.MessageCenterForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnPush;
        private DevExpress.XtraEditors.SimpleButton btnShare;
        private DevExpress.XtraEditors.SimpleButton btnNotice;
        private DevExpress.XtraEditors.LabelControl lbColor;
    }
}
