using System.Reflection;
using System.Windows;

namespace Migrations
{
    public static class AppVersion
    {
        /// <summary>
        /// ตัวเลขเวอร์ชั่น เช่น 2.5.12
        /// ถ้าใน csproj ใส่ AssemblyVersion จะอ่านค่าจากตรงนั้น
        /// ถ้าไม่ใส่ จะได้ 1.0.0.0 แล้วเอามาย่อเหลือ 1.0.0
        /// </summary>
        public static string Version => _version;

        /// <summary>
        /// สตริงสำหรับแสดงใน footer เช่น "เวอร์ชั่น 2.5.12"
        /// </summary>
        public static string VersionLabel => "เวอร์ชั่น " + Version + "k";

        /// <summary>
        /// Read once, when the type is first used, from the version of this assembly.
        /// </summary>
        private static readonly string _version = GetVersionString(Assembly.GetExecutingAssembly().GetName().Version);

        private static string GetVersionString(Version? v)
        {
            if (v != null)
            {
                // บังคับให้เป็น 3 ตัว (Major.Minor.Build) เช่น 2.5.12
                return $"{v.Major}.{v.Minor}.{v.Build}";
            }
            // Used only when the assembly carries no version.
            return "0.0.0";
        }
    }
}
