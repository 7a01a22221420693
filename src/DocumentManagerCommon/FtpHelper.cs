using System.Net;

namespace DocumentManagerCommon
{
    /// <summary>
    /// FTP帮助类
    /// </summary>
    public static class FtpHelper
    {
        /// <summary>
        /// 服务器上是否有该文件
        /// </summary>
        public static bool IsExist(string fileUrl, string user, string password)
        {
            // Listing the file's own URL answers 550 when it is missing (SIZE is not allowed by
            // every server in ASCII mode).
            var request = (FtpWebRequest)WebRequest.Create(fileUrl);
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = new NetworkCredential(user, password);
            try
            {
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException e) when ((e.Response as FtpWebResponse)?.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
            {
                return false;
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        public static void Download(string directoryUrl, string user, string password, string localPath, string fileName)
        {
            using (var client = new WebClient { Credentials = new NetworkCredential(user, password) })
            {
                client.DownloadFile(directoryUrl + fileName, localPath);
            }
        }
    }
}
