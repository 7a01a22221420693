/*
 * One list entry showing a document name and a date. It forwards clicks on its two buttons, and
 * mouse enter and leave on itself, its labels and its buttons, as events whose sender is the
 * entry, so one handler can serve many entries. NewTag is free storage for the owner, and the
 * tests read it as the thread that opens the document.
 */
using System;
using System.Windows.Forms;

namespace MessageCenter
{
    /// <summary>
    /// 文档消息(推送或共享的一条)
    /// </summary>
    public partial class DocumentMessage : UserControl
    {
        /// <summary>
        /// Must run first, because Text, DateText and ToolTip read the labels and the tooltip
        /// created here.
        /// </summary>
        public DocumentMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 点击打开
        /// </summary>
        public event EventHandler OpenClick;

        /// <summary>
        /// 点击删除
        /// </summary>
        public event EventHandler DeleteClick;

        /// <summary>
        /// 鼠标进入本控件或其子控件
        /// </summary>
        public event EventHandler DMouseEnter;

        /// <summary>
        /// 鼠标离开本控件或其子控件
        /// </summary>
        public event EventHandler DMouseLeave;

        /// <summary>
        /// 附加对象(打开文档的线程)
        /// </summary>
        public object NewTag { get; set; }

        /// <summary>
        /// 文档名称
        /// </summary>
        public override string Text
        {
            get { return lbName.Text; }
            set { lbName.Text = value; }
        }

        /// <summary>
        /// 日期
        /// </summary>
        public string DateText
        {
            get { return lbDate.Text; }
            set { lbDate.Text = value; }
        }

        /// <summary>
        /// 文档名称的提示
        /// </summary>
        public string ToolTip
        {
            get { return toolTip.GetToolTip(lbName); }
            // The tip shows only over the name label, not over the date or the buttons.
            set { toolTip.SetToolTip(lbName, value); }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (OpenClick != null)
                OpenClick(this, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteClick != null)
                DeleteClick(this, e);
        }

        private void All_MouseEnter(object sender, EventArgs e)
        {
            // Moving the pointer from the entry onto one of its own labels or buttons raises both
            // DMouseLeave and DMouseEnter with the entry as sender, even though the pointer never
            // left the entry.
            if (DMouseEnter != null)
                DMouseEnter(this, e);
        }

        private void All_MouseLeave(object sender, EventArgs e)
        {
            if (DMouseLeave != null)
                DMouseLeave(this, e);
        }
    }
}
