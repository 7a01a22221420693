/*
 * Shows a small fixed dialog with three buttons. Hovering a button queries the database for the
 * current user's push, share or notice rows, hands that list to a MessageDisplayForm popup and
 * places the popup beside this form. Leaving a button calls StartClose on every popup still
 * registered. One form instance is kept in a static field and handed out by InterFace. The three
 * M-prefixed classes extend entity types with the extra columns the join queries return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MessageCenter.Properties;
using DMCommon4SqlServer;

namespace MessageCenter
{
    public partial class MessageCenterForm : XtraForm
    {
        #region 初始化

        /// <summary>
        /// Used as a multicast list of the open popups' StartClose methods, not as a single
        /// callback.
        /// </summary>
        private delegate void CloseForm();//鼠标离开时关闭窗体
        private static MessageCenterForm _interFace;
        /// <summary>
        /// Its UserExtesionID filters every query in LoadData; it is set only in a constructor.
        /// </summary>
        readonly EnterpriseUserExtension _userExtension;
        private CloseForm _closePopups;

        /// <summary>
        /// Unlike the private constructor, this one leaves MessageDisplayForm.UserExtension
        /// unchanged and uses a new, empty EnterpriseUserExtension.
        /// </summary>
        public MessageCenterForm()
        {
            InitializeComponent();
            PushList = new List<MEnterprisePush>();
            ShareList = new List<MEnterpriseShare>();
            NoticList = new List<MenterpriseNotic>();
            _userExtension = new EnterpriseUserExtension();
            SetColor();
        }

        MessageCenterForm(EnterpriseUserExtension userExtension)
        {
            InitializeComponent();
            PushList = new List<MEnterprisePush>();
            ShareList = new List<MEnterpriseShare>();
            NoticList = new List<MenterpriseNotic>();
            _userExtension = userExtension;
            MessageDisplayForm.UserExtension = userExtension;
            SetColor();
        }

        List<MEnterprisePush> PushList { get; set; }

        List<MEnterpriseShare> ShareList { get; set; }

        List<MenterpriseNotic> NoticList { get; set; }

        /// <summary>
        /// Makes a new form only when none exists or the stored one is disposed; otherwise it shows
        /// the existing form, and the userExtension passed in is ignored.
        /// </summary>
        public static void InterFace( EnterpriseUserExtension userExtension)
        {
            if (_interFace == null)
            {
                _interFace = new MessageCenterForm(userExtension);
            }
            else
            {
                if (_interFace.IsDisposed)
                    _interFace = new MessageCenterForm(userExtension);
            }
            _interFace.Show();
        }

     

        /// <summary>
        /// lbColor has zero width, so it is never seen; only its ForeColor is read, and it gives
        /// all three buttons the same text color.
        /// </summary>
        void SetColor()
        {
            btnNotice.ForeColor = lbColor.ForeColor;
            btnShare.ForeColor = lbColor.ForeColor;
            btnPush.ForeColor = lbColor.ForeColor;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        void LoadData(MessageDisplayType type)
        {
            // A new context is opened on each call and disposed at the end of the using block, so
            // every hover queries again.
            using (var db = new DMBaseEntities4SqlServer(DocumentManagerCommon.Common.GetMD5Decrypt()))
            {
                switch (type)
                {
                    case MessageDisplayType.Push://推送
                        // Although b is left-joined, the WHERE on b.UserExtesionID keeps only
                        // documents that have a row for this user. Rows with IsDownload 3 are
                        // dropped, and the oldest StartDate comes first.
                        string sqlpush = "select a.EnterprisePushId,a.EnterpriseID,a.DocumentID,a.StartDate,a.EndDate,a.ReadTimes,a.MachineCode,a.CreateDate,c.DocName as DocumentName, b.IsDownload ,b.EnterprisePushUserId,c.DepartmentID,cast(d.ProjectID  as varchar) AS ProjectID from EnterprisePush a left join EnterprisePushUser b on a.EnterprisePushId=b.EnterprisePushId ";
                        sqlpush += "left join EnterpriseDocuments c on c.DocumentID=a.DocumentID left join EnterpriseDocumentProjectMapping d on c.DocumentID=d.DocumentID ";
                        sqlpush += "where b.UserExtesionID={0} and b.IsDownload<>3 order by a.StartDate asc";
                        // Columns map to MEnterprisePush by name, so ProjectID is cast to varchar
                        // to fit its string property. {0} is passed as a query parameter.
                        PushList = db.ExecuteStoreQuery<MEnterprisePush>(sqlpush, _userExtension.UserExtesionID).ToList();
                        break;
                    case MessageDisplayType.Share://共享
                        string sqlshare = "select a.EnterpriseShareId,a.EnterpriseID,a.DocumentID,a.StartDate,a.EndDate,a.ReadTimes,a.MachineCode,a.CreateDate,c.DocName as DocumentName, b.IsDownload ,b.EnterpriseShareUserId,c.DepartmentID,cast(d.ProjectID  as varchar) AS ProjectID from EnterpriseShare a left join EnterpriseShareUser b on a.EnterpriseShareId=b.EnterpriseShareId ";
                        sqlshare += "left join EnterpriseDocuments c on c.DocumentID=a.DocumentID left join EnterpriseDocumentProjectMapping d on c.DocumentID=d.DocumentID ";
                        sqlshare += "where b.UserExtesionID={0} and b.IsDownload<>3  order by a.StartDate asc";
                        ShareList = db.ExecuteStoreQuery<MEnterpriseShare>(sqlshare, _userExtension.UserExtesionID).ToList();
                        break;
                    case MessageDisplayType.Notic://公告
                        // Unlike push and share, no IsDownload filter is applied, and rows are
                        // sorted by CreateDate.
                        var sqlnotic = "select  a.*,b.EnterpriseNoticeUserId ,b.IsDownload from EnterpriseNotice a left join EnterpriseNoticeUser b on a.NoticeID=b.NoticeID  where b.UserExtesionID= {0}";
                        sqlnotic += " order by a.CreateDate asc";
                        NoticList = db.ExecuteStoreQuery<MenterpriseNotic>(sqlnotic, _userExtension.UserExtesionID).ToList();
                        break;
                    // Any other value leaves all three lists as they were.
                    default:
                        break;
                }
                
            }
        }

        /// <summary>
        /// Example: the form is at X=1000 with Width 206 and the popup is 300 wide on a 1440-wide
        /// screen. Then 1000+206+300+3=1509 &gt; 1440, so X=1000-300-3=697, to the left of the
        /// form. Otherwise X=1209. Y always matches the form's top.
        /// </summary>
        Point GetPoint(int width)
        {
            if (Location.X + Width + width + 3 > SystemInformation.VirtualScreen.Width)
                return new Point(Location.X - width - 3, Location.Y);
            return new Point(Location.X + Width + 3, Location.Y);
        }

        #endregion

        #region 事件

        private void btnPush_MouseHover(object sender, EventArgs e)
        {
            // Loads the data before InterFace so the popup gets the current list.
            LoadData(MessageDisplayType.Push);
            var push = MessageDisplayForm.InterFace(MessageDisplayType.Push, PushList);
            // Manual start position is needed or Location would be ignored when the popup is
            // shown.
            push.StartPosition = FormStartPosition.Manual;
            push.Location = GetPoint(push.Width);
            // Each hover adds the new popup's StartClose, and the popup takes it out again when it
            // closes, so a leave reaches only the popups that are still open.
            _closePopups += push.StartClose;
            push.FormClosed += (o, args) => _closePopups -= push.StartClose;
            push.Show();
            // After Show, focus is set back on this form.
            Focus();
        }

        private void btnShare_MouseHover(object sender, EventArgs e)
        {
            // Same flow as btnPush_MouseHover, using share data.
            LoadData(MessageDisplayType.Share);
            var share = MessageDisplayForm.InterFace(MessageDisplayType.Share, ShareList);
            share.StartPosition = FormStartPosition.Manual;
            share.Location = GetPoint(share.Width);
            _closePopups += share.StartClose;
            share.FormClosed += (o, args) => _closePopups -= share.StartClose;
            share.Show();
            Focus();
        }

        private void btnNotice_MouseHover(object sender, EventArgs e)
        {
            // Same flow as btnPush_MouseHover, using notice data.
            LoadData(MessageDisplayType.Notic);
            var notice = MessageDisplayForm.InterFace(MessageDisplayType.Notic, NoticList);
            notice.StartPosition = FormStartPosition.Manual;
            notice.Location = GetPoint(notice.Width);
            _closePopups += notice.StartClose;
            notice.FormClosed += (o, args) => _closePopups -= notice.StartClose;
            notice.Show();
            Focus();
        }

        private void btn_Leave(object sender, EventArgs e)
        {
            // The delegate is null when no popup is registered.
            if (_closePopups != null)
                _closePopups();
        }

        private void MessageCenterForm_Load(object sender, EventArgs e)
        {

        }

        #endregion
    }

    public class MEnterprisePush : EnterprisePush
    {
        /// <summary>
        /// Filled from the query's b.IsDownload column; rows with value 3 never reach this type.
        /// </summary>
        public byte IsDownload { get; set; }

        public int EnterprisePushUserId { get; set; }
        public int DepartmentID { get; set; }
        public string ProjectID { get; set; }
    }
    public  class MEnterpriseShare : EnterpriseShare
    {
        public byte IsDownload { get; set; }

        public int EnterpriseShareUserId { get; set; }
        public int DepartmentID { get; set; }
        public string ProjectID { get; set; }
    }
    /// <summary>
    /// Adds the per-user columns from EnterpriseNoticeUser to the notice entity.
    /// </summary>
    public  class MenterpriseNotic : EnterpriseNotice
    {
        public int EnterpriseNoticeUserId { get; set; }
        public byte IsDownload { get; set; }
    }

    /// <summary>
    /// Chooses which query LoadData runs and which list a popup gets.
    /// </summary>
    public enum MessageDisplayType
    {
        Push = 1,
        Share = 2,
        Notic = 3,
    }
}
