/*
 * Base for the UI tests. The constructor empties the message tables, Seed and SeedNotice add rows
 * for the test user, and the helpers open the menu, raise protected Control event methods by
 * reflection, find controls by name and pump the message loop. Dispose closes every open form so
 * the next test begins with none.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DMCommon4SqlServer;
using DocumentManagerCommon;
using MessageCenter;

namespace MessageCenterTests
{
    /// <summary>
    /// Runs each test against an emptied test database and closes every form afterwards.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private static readonly EnterpriseUserExtension User = new EnterpriseUserExtension { UserExtesionID = 1, EnterpriseID = 1 };
        /// <summary>
        /// Counts the rows this instance has seeded. Because the TRUNCATE restarts identities, the
        /// nth user row gets identity n, which is why Seed and SeedNotice can return this counter
        /// as the user row's id. Push, share and notice user rows share this one counter, so a test
        /// that seeds two kinds would get ids that no longer match.
        /// </summary>
        private int _lastId;

        protected FormTest()
        {
            Sql("TRUNCATE EnterpriseNoticeUser, EnterpriseNotice, EnterpriseShareUser, EnterpriseShare, EnterprisePushUser, " +
                "EnterprisePush, EnterpriseDocumentProjectMapping, EnterpriseDocuments RESTART IDENTITY");
        }

        protected static void Sql(string sql, params object[] parameters)
        {
            using (var db = new DMBaseEntities4SqlServer(Common.GetMD5Decrypt()))
            {
                db.ExecuteStoreCommand(sql, parameters);
            }
        }

        /// <summary>A push or share ("Push", "Share") of document name to user; returns its user row's id.</summary>
        protected int Seed(string kind, string name, int status, int day, int user = 1)
        {
            var id = ++_lastId;
            Sql("insert into EnterpriseDocuments (DocumentID, DocName, DepartmentID) values ({0}, {1}, 10)", id, name);
            Sql("insert into EnterpriseDocumentProjectMapping (DocumentID, ProjectID) values ({0}, 100)", id);
            // Only the day varies the date, so a larger day makes a later row. The
            // Enterprise{kind} row's own id is left to the database and is expected to equal id as
            // well.
            Sql("insert into Enterprise" + kind + " (EnterpriseID, DocumentID, StartDate) values (1, {0}, {1})", id, new DateTime(2026, 12, day));
            Sql("insert into Enterprise" + kind + "User (Enterprise" + kind + "Id, UserExtesionID, IsDownload) values ({0}, {1}, {2})", id, user, (short)status);
            return id;
        }

        /// <summary>A notice to user; returns its user row's id.</summary>
        protected int SeedNotice(string title, int status, int day, int user = 1)
        {
            var id = ++_lastId;
            Sql("insert into EnterpriseNotice (NoticeID, NoticeTitle, NoticeContent, CreateDate) values ({0}, {1}, '内容', {2})", id, title, new DateTime(2026, 12, day));
            Sql("insert into EnterpriseNoticeUser (NoticeID, UserExtesionID, IsDownload) values ({0}, {1}, {2})", id, user, (short)status);
            return id;
        }

        protected static int Status(string kind, int id)
        {
            using (var db = new DMBaseEntities4SqlServer(Common.GetMD5Decrypt()))
            {
                // Only IsDownload is read, through MEnterprisePush for every kind; Single throws
                // if id matches no row.
                return db.ExecuteStoreQuery<MEnterprisePush>("select IsDownload from Enterprise" + kind + "User where Enterprise" + kind + "UserId = {0}", id).Single().IsDownload;
            }
        }

        protected static MessageCenterForm ShowMenu()
        {
            MessageCenterForm.InterFace(User);
            // InterFace returns nothing, so the menu is found by its form name.
            return (MessageCenterForm)Application.OpenForms["MessageCenterForm"];
        }

        /// <summary>Hovers a menu button ("btnPush", "btnShare", "btnNotice"); returns the popup it opens.</summary>
        protected static MessageDisplayForm Hover(string button)
        {
            Raise(Find<Control>(ShowMenu(), button), "OnMouseHover");
            return Application.OpenForms.OfType<MessageDisplayForm>().Last();
        }

        protected static void Raise(Control control, string method)
        {
            // Invoke dispatches virtually, so a subclass override such as Button's OnClick runs
            // and raises the event. The method argument must name a Control method that takes one
            // EventArgs.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        protected static string[] Entries(Control popup, string panel)
        {
            // Sorted by text, so assertions do not depend on the order of the controls.
            return Find<Control>(popup, panel).Controls.OfType<DocumentMessage>().Select(m => m.Text).OrderBy(t => t).ToArray();
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        protected static bool Pump(Func<bool> until, int milliseconds = 3000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checked once more so that false means the time ran out. DoEvents between checks lets
            // UI timers and marshalled calls run.
            return until();
        }

        public void Dispose()
        {
            // Copied first, because closing a form removes it from OpenForms during the loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            Application.DoEvents();
        }
    }
}
