-- Sample data for the example's start: user 1 of enterprise 1 (user 2's rows must not show).
-- IsDownload: 1 unread, 0 and 2 read, 3 dismissed.
TRUNCATE EnterpriseNoticeUser, EnterpriseNotice, EnterpriseShareUser, EnterpriseShare,
    EnterprisePushUser, EnterprisePush, EnterpriseDocumentProjectMapping, EnterpriseDocuments RESTART IDENTITY;

INSERT INTO EnterpriseDocuments (DocumentID, DocName, DepartmentID) VALUES
    (1, 'readme.txt', 10),
    (2, '示例图片.png', 10),
    (3, '季度报告 说明.txt', 10),
    (4, '2026年第四季度企业文档管理系统推送与共享功能验收说明.txt', 10),
    (5, 'no-project.txt', 20),
    (6, 'missing.txt', 10);
INSERT INTO EnterpriseDocumentProjectMapping (DocumentID, ProjectID) VALUES (1, 100), (2, 100), (3, 100), (4, 100), (6, 100);

INSERT INTO EnterprisePush (EnterpriseID, DocumentID, StartDate) VALUES
    (1, 1, '2026-12-01 09:00'), (1, 2, '2026-12-02 09:00'), (1, 3, '2026-12-03 09:00'),
    (1, 4, '2026-12-04 09:00'), (1, 5, '2026-12-05 09:00'), (1, 6, '2026-11-30 09:00');
INSERT INTO EnterprisePushUser (EnterprisePushId, UserExtesionID, IsDownload) VALUES
    (1, 1, 0), (2, 1, 1), (3, 1, 2), (4, 1, 1), (5, 1, 3), (6, 1, 1), (1, 2, 1), (5, 2, 1);

INSERT INTO EnterpriseShare (EnterpriseID, DocumentID, StartDate) VALUES
    (1, 1, '2026-12-07 09:00'), (1, 2, '2026-12-08 09:00'), (1, 3, '2026-12-09 09:00'),
    (1, 4, '2026-12-10 09:00'), (1, 5, '2026-12-11 09:00'), (1, 6, '2026-11-30 09:00');
INSERT INTO EnterpriseShareUser (EnterpriseShareId, UserExtesionID, IsDownload) VALUES
    (1, 1, 3), (2, 1, 0), (3, 1, 1), (4, 1, 2), (5, 1, 1), (6, 1, 1), (2, 2, 1);

INSERT INTO EnterpriseNotice (NoticeTitle, NoticeContent, CreateDate) VALUES
    ('系统维护通知', '本周六晚上十点至十二点系统维护，期间文档服务器暂停使用。', '2026-12-01 08:00'),
    ('新版客户端发布', '新版客户端已发布，请在帮助菜单中检查更新。', '2026-12-03 08:00'),
    ('年终归档', '请各部门在本月二十日前完成年度文档归档。', '2026-12-05 08:00'),
    ('安全提醒', '请勿将内部文档转发给外部人员。', '2026-12-07 08:00'),
    ('培训安排', '下周三下午两点在三楼会议室进行文档系统培训。', '2026-12-09 08:00'),
    ('假期安排', '元旦假期为一月一日至一月三日。', '2026-12-11 08:00'),
    ('他人公告', '这条公告属于另一个用户。', '2026-12-12 08:00');
INSERT INTO EnterpriseNoticeUser (NoticeID, UserExtesionID, IsDownload) VALUES
    (1, 1, 0), (2, 1, 1), (3, 1, 0), (4, 1, 1), (5, 1, 0), (6, 1, 1), (7, 2, 1);
