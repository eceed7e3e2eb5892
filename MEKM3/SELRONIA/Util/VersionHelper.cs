/*
 * Reads the product version string from the version resource of the file an assembly was loaded
 * from.
 */
using System.Reflection;
using System.Diagnostics;
namespace SELRONIA.Util
{
    public class VersionHelper
    {
        /// <summary>
        /// 获取版本号
        /// </summary>
        public static string GetFileVersion(Assembly assembly)
        {
            return FileVersionInfo.GetVersionInfo(assembly.Location).ProductVersion;
        }
    }
}
