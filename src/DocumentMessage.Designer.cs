namespace MessageCenter
{
    partial class DocumentMessage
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
            this.components = new System.ComponentModel.Container();
            this.lbName = new DevExpress.XtraEditors.LabelControl();
            this.lbDate = new DevExpress.XtraEditors.LabelControl();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(6, 6);
            this.lbName.Name = "lbName";
            this.lbName.TabIndex = 0;
            this.lbName.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.lbName.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // lbDate
            // 
            this.lbDate.Location = new System.Drawing.Point(6, 30);
            this.lbDate.Name = "lbDate";
            this.lbDate.TabIndex = 1;
            this.lbDate.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.lbDate.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOpen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOpen.Location = new System.Drawing.Point(178, 24);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(40, 26);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "打开";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnOpen.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.btnOpen.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Location = new System.Drawing.Point(220, 24);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 26);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            // 
            // DocumentMessage
            // 
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.lbName);
            this.Name = "DocumentMessage";
            this.Size = new System.Drawing.Size(264, 54);
            this.MouseEnter += new System.EventHandler(this.All_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.All_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lbName;
        private DevExpress.XtraEditors.LabelControl lbDate;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
