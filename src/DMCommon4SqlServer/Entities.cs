/*
 * Property bags: EnterpriseUserExtension names a user and an enterprise, and the push, share and
 * notice classes receive rows from ExecuteStoreQuery. That method fills each property whose name
 * matches a result column regardless of case, and leaves it at its default when the column is null
 * or absent.
 */
using System;

namespace DMCommon4SqlServer
{
    /// <summary>
    /// 操作系统用户扩展
    /// </summary>
    public class EnterpriseUserExtension
    {
        public int UserExtesionID { get; set; }
        public int EnterpriseID { get; set; }
    }

    /// <summary>
    /// 企业推送
    /// </summary>
    public class EnterprisePush
    {
        public string DocumentName { get; set; }
        public DateTime StartDate { get; set; }
    }

    /// <summary>
    /// 企业共享
    /// </summary>
    public class EnterpriseShare
    {
        public string DocumentName { get; set; }
        public DateTime StartDate { get; set; }
    }

    /// <summary>
    /// 企业公告
    /// </summary>
    public class EnterpriseNotice
    {
        public string NoticeTitle { get; set; }
        public string NoticeContent { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
