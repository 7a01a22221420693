using System.IO;

namespace DocumentManagerCommon
{
    /// <summary>
    /// 文件帮助类
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// 文件是否存在
        /// </summary>
        public static bool Exists(string path)
        {
            return File.Exists(path);
        }
    }
}
