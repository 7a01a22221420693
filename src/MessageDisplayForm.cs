/*
 * Shows one kind of message (push, share or notice) in a borderless popup with three tabs (newest,
 * read, unread) that fades in on load and fades out once the mouse has been away for 400 ms.
 * InterFace builds the form and stores the display type and message list in static properties,
 * which the Load handler then reads to fill the tabs. Push and share items become DocumentMessage
 * rows: opening one starts a worker thread that downloads the file over FTP, opens it, waits for
 * the program to exit, deletes the local copy and writes a new status to the database. Notices are
 * shown one per page, with left and right buttons for paging, and each notice the user views is
 * written back through UpdateNotic.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Configuration;
using DocumentManagerCommon;
using DMCommon4SqlServer;

namespace MessageCenter
{
    /// <summary>
    /// 消息显示窗体
    /// </summary>
    public partial class MessageDisplayForm : XtraForm
    {
        /// <summary>
        /// 操作系统用户扩展公司类
        /// </summary>
        public static EnterpriseUserExtension UserExtension;

        /// <summary>
        /// 窗体实例
        /// </summary>
        private static MessageDisplayForm _interFace;

        /// <summary>
        /// 公告消息ID
        /// </summary>
        private readonly List<int> _noticeIDList = new List<int>();

        /// <summary>
        /// 公告列表(已读列表)
        /// </summary>
        private readonly List<MenterpriseNotic> _noticeRead = new List<MenterpriseNotic>();

        /// <summary>
        /// 公告列表(未读列表)
        /// </summary>
        private readonly List<MenterpriseNotic> _noticeUnRead = new List<MenterpriseNotic>();

        /// <summary>
        /// 是否分页
        /// </summary>
        private bool _isPage;

        /// <summary>
        /// 已读公告索引
        /// </summary>
        private int _noticeReadIndex;

        /// <summary>
        /// 未读公告索引
        /// </summary>
        private int _noticeUnReadIndex;

        /// <summary>
        /// 已打开的文件列表
        /// </summary>
        private static readonly List<string> OpenedList = new List<string>();

        /// <summary>
        /// 默认构造器
        /// </summary>
        private MessageDisplayForm()
        {
            // The constructor is private, so InterFace is the only way to get an instance.
            InitializeComponent();
        }

        /// <summary>
        /// 显示框类型
        /// </summary>
        private static MessageDisplayType MessageDisplayType { get; set; }

        /// <summary>
        /// 当前消息
        /// </summary>
        private DocumentMessage Dm { get; set; }

        /// <summary>
        /// 得到列表
        /// </summary>
        private static object List { get; set; }

        /// <summary>
        /// 得到界面
        /// </summary>
        /// <param name="type"></param>
        /// <param name="list"> </param>
        /// <returns></returns>
        public static MessageDisplayForm InterFace(MessageDisplayType type, object list)
        {
            // Each call builds a new form and overwrites the static type and list, so a form
            // loaded after a later call reads the later values.
            _interFace = new MessageDisplayForm();
            MessageDisplayType = type;
            List = list;
            return _interFace;
        }

        /// <summary>
        /// 设置面板状态
        /// </summary>
        private void SetPanelStatus()
        {
            // The paging panels are docked at the bottom and the scroll areas fill the rest of the
            // tab. Hiding the panels for push and share lets the message list use the full height.
            if (MessageDisplayType != MessageDisplayType.Notic)
            {
                plRead.Visible = false;
                plUnRead.Visible = false;
            }
            else
            {
                plRead.Visible = true;
                plUnRead.Visible = true;
            }
        }

        /// <summary>
        /// 加载消息
        /// </summary>
        private void LoadMessage()
        {
            // A type other than these three loads nothing and leaves all three tabs empty.
            switch (MessageDisplayType)
            {
                case MessageDisplayType.Push:
                    LoadPushMessage();
                    break;
                case MessageDisplayType.Share:
                    LoadShareMessage();
                    break;
                case MessageDisplayType.Notic:
                    LoadNoticMessage();
                    break;
            }
        }

        /// <summary>
        /// 加载推送消息
        /// </summary>
        private void LoadPushMessage()
        {
            // If List holds some other type, the as cast yields null and no tab is filled.
            var l = List as List<MEnterprisePush>;
            MEnterprisePush newPush = null;
            if (l != null)
            {
                // The list is scanned from its end, so the last element with IsDownload == 1
                // becomes the newest message. For values [0, 1, 1], index 2 goes to xplNew, index
                // 1 goes to xplUnRead and index 0 goes to xplRead.
                for (var i = l.Count - 1; i >= 0; i--)
                {
                    if (l[i].IsDownload == 1)
                    {
                        newPush = l[i];
                        break;
                    }
                }
                if (newPush != null)
                {
                    CreateMessage(xplNew, newPush);
                }
                if (l.Count > 0)
                {
                    try
                    {
                        // The comparison with newPush is by reference, so only that one element is
                        // left out of the unread tab.
                        foreach (var p in l)
                        {
                            if (p.IsDownload != 1)
                            {
                                CreateMessage(xplRead, p);
                            }
                            else if (p != newPush)
                            {
                                CreateMessage(xplUnRead, p);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Rows added before the exception stay on screen; the rest of the list is
                        // skipped.
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 是否是图片
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool IsImage(string path)
        {
            try
            {
                // Any file that Image.FromFile cannot load counts as not an image. The using block
                // disposes the image at once, so the file is not kept locked for the program that
                // opens it next.
                using (Image.FromFile(path))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 加载共享消息
        /// </summary>
        private void LoadShareMessage()
        {
            // Same split as the push list: the last IsDownload == 1 item goes to the newest tab,
            // other IsDownload == 1 items go to unread and all others go to read. Unlike the push
            // version, this loop has no catch.
            var l = List as List<MEnterpriseShare>;
            MEnterpriseShare newShare = null;
            if (l != null)
            {
                for (var i = l.Count - 1; i >= 0; i--)
                {
                    if (l[i].IsDownload == 1)
                    {
                        newShare = l[i];
                        break;
                    }
                }
                if (newShare != null)
                {
                    CreateMessage(xplNew, newShare);
                }
                if (l.Count > 0)
                {
                    foreach (var s in l)
                    {
                        if (s.IsDownload != 1)
                        {
                            CreateMessage(xplRead, s);
                        }
                        else if (s != newShare)
                        {
                            CreateMessage(xplUnRead, s);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 加载公告消息
        /// </summary>
        private void LoadNoticMessage()
        {
            var l = List as List<MenterpriseNotic>;
            MenterpriseNotic newNotice = null;
            if (l != null)
            {
                // Because the walk runs backwards, both page lists come out in reverse list order.
                // For [a(0), b(1), c(1), d(0)], c becomes the newest notice, unread holds [b] and
                // read holds [d, a].
                for (var index = l.Count - 1; index >= 0; index--)
                {
                    if (l[index].IsDownload == 1)
                    {
                        if (newNotice == null)
                        {
                            newNotice = l[index];
                        }
                        else
                        {
                            _noticeUnRead.Add(l[index]);
                        }
                    }
                    else
                    {
                        _noticeRead.Add(l[index]);
                    }
                }
            }
            if (newNotice != null)
            {
                // The newest notice is written back as soon as it is shown. Its ID is not added to
                // _noticeIDList.
                CreatNotice(xplNew, newNotice);
                UpdateNotic(newNotice.EnterpriseNoticeUserId);
            }
            // Only the first page of each list is drawn here, and both indexes start at 0, so the
            // label reads "1/N页". The buttons draw the other pages.
            if (_noticeRead.Count > 0)
            {
                CreatNotice(xplRead, _noticeRead[0]);
                lbNoticeRead.Text = _noticeReadIndex + 1 + "/" + _noticeRead.Count + "页";
            }
            if (_noticeUnRead.Count > 0)
            {
                CreatNotice(xplUnRead, _noticeUnRead[0]);
                lbNoticeUnRead.Text = _noticeUnReadIndex + 1 + "/" + _noticeUnRead.Count + "页";
            }
        }

        /// <summary>
        /// 执行更新
        /// </summary>
        private void UpdateNotic(int id)
        {
            // ExecuteStoreCommand passes the id as a parameter for the {0} placeholder instead of
            // pasting it into the SQL text. The notice row's IsDownload is set to 0.
            using (var context = new DMBaseEntities4SqlServer(Common.GetMD5Decrypt()))
            {
                var cmd = "update EnterpriseNoticeUser set IsDownload = 0 where EnterpriseNoticeUserId = {0}";
                context.ExecuteStoreCommand(cmd, id);
            }
        }

        /// <summary>
        /// 创建一条公告
        /// </summary>
        /// <param name="c"></param>
        /// <param name="notice"></param>
        private void CreatNotice(Control c, MenterpriseNotic notice)
        {
            // Three labels are stacked: the title at Top 20, the content at 40 plus the title's
            // height, and the date 10 pixels below the content.
            var title = new LabelControl
                                  {
                                      Text = notice.NoticeTitle,
                                      Top = 20,
                                  };
            // The centering uses the label's width as measured before the bold 10-point font is
            // set on the next line.
            title.Left = (c.Width - title.Width) / 2;
            title.Font = new Font(title.Font.FontFamily, 10f, FontStyle.Bold);
            title.MouseEnter += All_MouseEnter;
            title.MouseLeave += All_MouseLeave;
            // Only the font family is replaced here; the bold style and 10-point size from the
            // line above are kept.
            title.Font = new Font("宋体", title.Font.Size, title.Font.Style);
            c.Controls.Add(title);
            // The four leading spaces indent the first line, and FormattingText then breaks the
            // whole text into lines.
            var content = new LabelControl
                                    {
                                        Font = new Font(title.Font.FontFamily, 9f),
                                        Top = 40 + title.Height,
                                        Left = 24,
                                        Text = FormattingText("    " + notice.NoticeContent)
                                    };

            content.MouseEnter += All_MouseEnter;
            content.MouseLeave += All_MouseLeave;
            content.Font = new Font("宋体", 9F);
            c.Controls.Add(content);

            var data = new LabelControl
                           {
                               Text = notice.CreateDate.ToString(CultureInfo.InvariantCulture),
                           };
            // A new label's Top starts at 0, so += puts the date exactly 10 pixels below the
            // bottom of the content.
            data.Top += content.Top + content.Height + 10;
            data.Left = 100;
            data.MouseEnter += All_MouseEnter;
            data.MouseLeave += All_MouseLeave;
            data.Font = new Font("宋体", 9F);
            c.Controls.Add(data);
        }

        /// <summary>
        /// 清空面板
        /// </summary>
        private static void ClearPanel(Control panel)
        {
            // Disposing a control also removes it from the panel, and frees its window handle.
            while (panel.Controls.Count > 0)
            {
                panel.Controls[0].Dispose();
            }
        }

        /// <summary>
        /// 格式化文字
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string FormattingText(string text)
        {
            // Line width is counted in bytes of Encoding.Default, not in characters. With one byte
            // per ASCII letter, 30 letters fill a line; a character counted as two bytes fills it
            // after 15.
            var result = string.Empty;
            var c = 0;
            foreach (var t in text)
            {
                // The check runs before the next character is added, so a line may go past 30. At
                // 29 bytes, a two-byte character is still appended, which makes 31, and the break
                // comes before the character after it.
                if (c >= 30)
                {
                    result += "\r\n";
                    c = 0;
                }
                result += t;
                c += System.Text.Encoding.Default.GetByteCount(new[] { t });
            }
            return result;
        }

        /// <summary>
        /// 创建共享信息框
        /// </summary>
        private void CreateMessage(Control c, MEnterpriseShare o)
        {
            // The tooltip keeps the full document name, even after the shown text is shortened
            // below.
            var msg = new DocumentMessage
                          {

                              Tag = o,
                              ToolTip = o.DocumentName,
                              Text = o.DocumentName
                          };
            // When TrueLength reports more than 28, the row keeps GetLeftString(12) and
            // GetRightString(12) joined by "...".
            if (msg.Text.TrueLength() > 28)
            {
                msg.Text = msg.Text.GetLeftString(12) + "..." + msg.Text.GetRightString(12);
            }
            // The date is formatted with the current culture. The push row uses the invariant
            // culture instead.
            msg.DateText = "日期：" + o.StartDate;
            msg.Dock = DockStyle.Top;
            msg.DMouseEnter += All_MouseEnter;
            msg.DMouseLeave += All_MouseLeave;
            msg.Font = new Font("宋体", 9F);
            msg.OpenClick += msg_OpenClick;
            msg.DeleteClick += msg_DeleteClick;
            c.Controls.Add(msg);
        }

        /// <summary>
        /// 创建一条消息框
        /// </summary>
        /// <param name="c">容器</param>
        /// <param name="o">信息对象</param>
        private void CreateMessage(Control c, MEnterprisePush o)
        {

            // Push rows get no tooltip, so a shortened name cannot be seen in full on them.
            var msg = new DocumentMessage
                          {

                              Tag = o,
                              Text = o.DocumentName,
                              DateText = o.StartDate.ToString(CultureInfo.InvariantCulture),
                              Dock = DockStyle.Top
                          };
            msg.Font = new Font("宋体", 9F);
            if (msg.Text.TrueLength() > 28)
            {
                msg.Text = msg.Text.GetLeftString(12) + "..." + msg.Text.GetRightString(12);
            }
            msg.DMouseEnter += All_MouseEnter;
            msg.DMouseLeave += All_MouseLeave;
            msg.OpenClick += msg_OpenClick;
            msg.DeleteClick += msg_DeleteClick;
            c.Controls.Add(msg);
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msg_DeleteClick(object sender, EventArgs e)
        {
            // Dm is the form-level property that open clicks also write.
            Dm = sender as DocumentMessage;
            if (Dm != null)
            {
                // The row leaves the screen before the database is updated, so it is gone even if
                // the update fails.
                Dm.Parent.Controls.Remove(Dm);
                using (var context = new DMBaseEntities4SqlServer(Common.GetMD5Decrypt()))
                {
                    // Deleting a push or share row sets its IsDownload to 3. A tag of any other
                    // type changes nothing in the database.
                    if (Dm.Tag is MEnterprisePush)
                    {
                        var push = Dm.Tag as MEnterprisePush;
                        var cmd = "update EnterprisePushUser set IsDownload = 3 where EnterprisePushUserId = {0}";
                        context.ExecuteStoreCommand(cmd, push.EnterprisePushUserId);
                    }
                    else
                    {
                        var share = Dm.Tag as MEnterpriseShare;
                        if (share != null)
                        {
                            var cmd = "update EnterpriseShareUser set IsDownload = 3 where EnterpriseShareUserId = {0}";
                            context.ExecuteStoreCommand(cmd, share.EnterpriseShareUserId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 打开信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msg_OpenClick(object sender, EventArgs e)
        {
            // Dm is a form-level property that every open and delete click overwrites, so the
            // worker thread is handed this click's message when it is started.
            Dm = sender as DocumentMessage;
            // The thread is created first so that a reference to it can be stored in NewTag before
            // the thread starts.
            var thread = new Thread(OpenFile);
            if (Dm != null)
            {
                Dm.NewTag = thread;
            }
            thread.Start(Dm);
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        private void OpenFile(object message)
        {
            // Everything from here on runs on the worker thread, not on the UI thread.
            var dm = message as DocumentMessage;
            // OpenFile takes its own Thread from dm.NewTag. For that reason msg_OpenClick must
            // store the thread in NewTag before calling Start.
            var t = dm.NewTag as Thread;
            MEnterprisePush push = null;
            MEnterpriseShare share = null;
            try
            {
                string destinationDirectory = null;
                // The FTP user name and password come from the application settings and are passed
                // to every FtpHelper call.
                var ftpUser = ConfigurationManager.AppSettings["FtpUser"];
                var ftpPwd = ConfigurationManager.AppSettings["FtpPwd"];
                string documentName = null;
                if (dm.Tag is MEnterprisePush)//如果是推送
                {
                    push = dm.Tag as MEnterprisePush;
                    documentName = push.DocumentName;
                    // The remote folder is FtpUrl followed by EnterpriseID-DepartmentID-ProjectID
                    // and a slash. With IDs 5, 2 and 9 that is FtpUrl + "5-2-9/". The static
                    // UserExtension must be set before any document is opened.
                    destinationDirectory = ConfigurationManager.AppSettings["FtpUrl"] + UserExtension.EnterpriseID + "-" + push.DepartmentID + "-" + push.ProjectID + "/";
                }
                else
                {
                    share = dm.Tag as MEnterpriseShare;
                    if (share != null)
                    {
                        destinationDirectory = ConfigurationManager.AppSettings["FtpUrl"] + UserExtension.EnterpriseID + "-" + share.DepartmentID + "-" + share.ProjectID + "/";
                        documentName = share.DocumentName;
                    }
                }
                // OpenedList is static and holds the names of documents whose program is still
                // running. A second open of the same name aborts this thread, and the catch below
                // does not report the resulting ThreadAbortException.
                if (OpenedList.IndexOf(documentName) >= 0 && t != null)
                {
                    t.Abort();
                }
                // If the file is not on the server, nothing is downloaded and no status changes.
                if (FtpHelper.IsExist(destinationDirectory + documentName, ftpUser, ftpPwd))
                {
                    // GetFullPath resolves any ".." in the document name. The check below returns
                    // quietly unless the result lies inside the AllFile folder; for example,
                    // "..\x.doc" resolves beside AllFile and is not downloaded.
                    var localDirectory = Path.GetFullPath(Path.Combine(Application.StartupPath, "AllFile"));
                    var localPath = Path.GetFullPath(Path.Combine(localDirectory, documentName));
                    if (!localPath.StartsWith(localDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    {
                        return;
                    }
                    if (!Directory.Exists(localDirectory))
                    {
                        Directory.CreateDirectory(localDirectory);
                    }
                    FtpHelper.Download(destinationDirectory, ftpUser, ftpPwd, localPath, documentName);
                    var process = new Process
                    {
                        StartInfo =
                        {
                            FileName = localPath,
                            UseShellExecute = true
                        }
                    };
                    // Files that load as images are opened with the shell's "edit" verb; all other
                    // files use the default verb.
                    if (IsImage(process.StartInfo.FileName))
                    {
                        process.StartInfo.Verb = "edit";
                    }
                    // Mono cannot shell-open a document: on Unix the desktop's opener takes the path.
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                    {
                        process.StartInfo = new ProcessStartInfo("xdg-open", "\"" + localPath + "\"") { UseShellExecute = false };
                    }
                    // Start returns false when the shell hands the file to a program that is
                    // already running: no process is started then, and there is none to wait for.
                    var started = process.Start();
                    // The name is recorded only after the start, so a repeated click while the
                    // program is open ends at the abort above.
                    OpenedList.Add(documentName);
                    if (started)
                    {
                        // WaitForExit blocks only this worker thread, so the form stays responsive
                        // while the document is open.
                        process.WaitForExit();
                    }
                    // The cleanup runs only if the local copy still exists. It removes the name
                    // from OpenedList, deletes the copy and writes the new status.
                    if (FileHelper.Exists(localPath))
                    {
                        OpenedList.Remove(documentName);
                        File.Delete(localPath);
                        if (push != null)
                        {
                            UpdateData(push);
                        }
                        else
                        {
                            UpdateData(share);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The abort of an already opened document is no error to show.
                if (!(e is ThreadAbortException))
                {
                    XtraMessageBox.Show(e.Message);
                }
                if (t != null)
                {
                    t.Abort();
                }
            }
            finally
            {
                if (t != null)
                {
                    t.Abort();
                }
            }
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="o"></param>
        private void UpdateData(object o)
        {
            // After a document is closed, the push row gets IsDownload 2 and the share row gets 0.
            // An object of any other type changes nothing.
            using (var context = new DMBaseEntities4SqlServer(Common.GetMD5Decrypt()))
            {
                if (o is MEnterprisePush)
                {
                    var push = o as MEnterprisePush;
                    var cmd = "update EnterprisePushUser set IsDownload = 2 where EnterprisePushUserId = {0}";
                    context.ExecuteStoreCommand(cmd, push.EnterprisePushUserId);
                }
                else
                {
                    var share = o as MEnterpriseShare;
                    if (share != null)
                    {
                        var cmd = "update EnterpriseShareUser set IsDownload = 0 where EnterpriseShareUserId = {0}";
                        context.ExecuteStoreCommand(cmd, share.EnterpriseShareUserId);
                    }
                }
            }
        }

        /// <summary>
        /// 开启关闭
        /// </summary>
        public void StartClose()
        {
            // The form is not closed at once: 400 ms later timerCloseDelay starts the fade-out,
            // unless the mouse enters first.
            timerCloseDelay.Enabled = true;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerFadeOut_Tick(object sender, EventArgs e)
        {
            // timerFadeOut ticks every 20 ms and lowers opacity by 0.1, so the fade-out takes about
            // 10 ticks, roughly 200 ms, before Close.
            if (Opacity > 0)
            {
                Opacity -= 0.1;
            }
            else
            {
                // Close runs on the first tick after opacity has reached 0.
                Close();
            }

        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerFadeIn_Tick(object sender, EventArgs e)
        {
            // The fade-in mirrors the fade-out: about 10 ticks at 20 ms each. timerFadeIn stops
            // itself when opacity reaches 1.
            if (Opacity < 1)
            {
                try
                {
                    Opacity += 0.1;
                }
                catch
                {
                    // If setting the opacity throws, the form closes instead of fading in.
                    Close();
                }

            }
            else
            {
                timerFadeIn.Enabled = false;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageDisplayForm_Load(object sender, EventArgs e)
        {
            Opacity = 0;
            // Load reads the static type and list, so InterFace must have set them before the form
            // is shown. Opacity starts at 0 so that timerFadeIn can fade the form in.
            SetPanelStatus();
            LoadMessage();
            // The fade-out is switched off so that only the fade-in runs while the form appears.
            timerFadeIn.Enabled = true;
            timerFadeOut.Enabled = false;
        }

        /// <summary>
        /// 当鼠标离开窗体时就开启窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerCloseDelay_Tick(object sender, EventArgs e)
        {

            // This fires 400 ms after the mouse leaves. The fade-out starts and any fade-in still
            // running is stopped. Because timerCloseDelay disables itself, it fires only once per
            // leave.
            timerFadeOut.Enabled = true;
            timerFadeIn.Enabled = false;
            timerCloseDelay.Enabled = false;
        }

        /// <summary>
        /// 进入停止窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void All_MouseEnter(object sender, EventArgs e)
        {
            // Every control, including the labels and rows built at run time, is wired to this
            // handler. Moving between child controls fires a leave and then an enter, and the
            // enter cancels the pending close before its 400 ms pass.
            timerCloseDelay.Enabled = false;
        }

        /// <summary>
        /// 离开开启窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void All_MouseLeave(object sender, EventArgs e)
        {
            // The form and all its children share this handler, so leaving any one of them starts
            // the close delay.
            timerCloseDelay.Enabled = true;
        }

        /// <summary>
        /// 已读左移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeftRead_Click(object sender, EventArgs e)
        {
            // Paging is bounded by the list: with 3 read notices at index 0, left does nothing,
            // while right moves to index 1 and the label shows "2/3页". _isPage is cleared on every
            // path out of the handler.
            if (_noticeRead.Count > 0 && !_isPage && _noticeReadIndex != 0)
            {
                _isPage = true;
                _noticeReadIndex--;
                // The old page's labels are disposed before the new notice is drawn into the same
                // panel.
                ClearPanel(xplRead);
                CreatNotice(xplRead, _noticeRead[_noticeReadIndex]);
                lbNoticeRead.Text = _noticeReadIndex + 1 + "/" + _noticeRead.Count + "页";
            }
            _isPage = false;
        }

        /// <summary>
        /// 已读右移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRightRead_Click(object sender, EventArgs e)
        {
            if (_noticeRead.Count > 0 && !_isPage && _noticeReadIndex != _noticeRead.Count - 1)
            {
                _isPage = true;
                _noticeReadIndex++;
                ClearPanel(xplRead);
                CreatNotice(xplRead, _noticeRead[_noticeReadIndex]);
                lbNoticeRead.Text = _noticeReadIndex + 1 + "/" + _noticeRead.Count + "页";
            }
            _isPage = false;
        }

        /// <summary>
        /// 未读左移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeftUnRead_Click(object sender, EventArgs e)
        {
            // Moving left writes nothing back, because every page to the left of the current one
            // was already reached through the right button or the tab change, and both of those
            // marked it.
            if (_noticeUnRead.Count > 0 && !_isPage && _noticeUnReadIndex != 0)
            {
                _isPage = true;
                _noticeUnReadIndex--;
                ClearPanel(xplUnRead);
                CreatNotice(xplUnRead, _noticeUnRead[_noticeUnReadIndex]);
                lbNoticeUnRead.Text = _noticeUnReadIndex + 1 + "/" + _noticeUnRead.Count + "页";
            }
            _isPage = false;
        }

        /// <summary>
        /// 右移未读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRightUnRead_Click(object sender, EventArgs e)
        {
            if (_noticeUnRead.Count > 0 && !_isPage && _noticeUnReadIndex != _noticeUnRead.Count - 1)
            {
                _isPage = true;
                _noticeUnReadIndex++;
                ClearPanel(xplUnRead);
                CreatNotice(xplUnRead, _noticeUnRead[_noticeUnReadIndex]);
                // _noticeIDList records which unread notices have been written back, so going back
                // and forth over the same page runs the update only once.
                if (_noticeIDList.IndexOf(_noticeUnRead[_noticeUnReadIndex].EnterpriseNoticeUserId) < 0)
                {
                    UpdateNotic(_noticeUnRead[_noticeUnReadIndex].EnterpriseNoticeUserId);
                    _noticeIDList.Add(_noticeUnRead[_noticeUnReadIndex].EnterpriseNoticeUserId);
                }
                lbNoticeUnRead.Text = _noticeUnReadIndex + 1 + "/" + _noticeUnRead.Count + "页";
            }
            _isPage = false;
        }

        /// <summary>
        /// Selecting the unread tab writes back the notice that tab currently shows, at most once
        /// per ID. Selecting the other tabs writes nothing.
        /// </summary>
        private void tab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tabUnRead)
            {
                if (_noticeUnRead.Count > 0 && _noticeIDList.IndexOf(_noticeUnRead[_noticeUnReadIndex].EnterpriseNoticeUserId) < 0)
                {
                    UpdateNotic(_noticeUnRead[_noticeUnReadIndex].EnterpriseNoticeUserId);
                    _noticeIDList.Add(_noticeUnRead[_noticeUnReadIndex].EnterpriseNoticeUserId);
                }
            }
        }
    }
}
