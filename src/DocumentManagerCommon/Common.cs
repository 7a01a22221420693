using System.Configuration;
using System.Linq;

namespace DocumentManagerCommon
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 得到连接字符串
        /// </summary>
        /// <returns></returns>
        public static string GetMD5Decrypt()
        {
            // Decrypts nothing: it hands on the connection string that the configuration holds.
            return ConfigurationManager.ConnectionStrings["DMBaseEntities4SqlServer"].ConnectionString;
        }

        /// <summary>
        /// 得到字符串的真实长度(非ASCII字符算两个)
        /// </summary>
        public static int TrueLength(this string text)
        {
            return text.Sum(c => c > 127 ? 2 : 1);
        }

        /// <summary>
        /// 得到左边的length个字符
        /// </summary>
        public static string GetLeftString(this string text, int length)
        {
            return text.Substring(0, length);
        }

        /// <summary>
        /// 得到右边的length个字符
        /// </summary>
        public static string GetRightString(this string text, int length)
        {
            return text.Substring(text.Length - length);
        }
    }
}
