/*
 * Resolves where the local database file lives: a BMS-Win2 folder under the user's local
 * application data, holding BMS-Win2.db, created on first request.
 */
using System.IO;
namespace Migrations
{
    public static class BackupPaths
    {
        // หา/สร้าง โฟลเดอร์ใน %LocalAppData%\BMS-Win2
        public static string GetLocalBackupFolder()
        {
            string path = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "BMS-Win2"
            );
            // CreateDirectory is called only when the folder is missing, so every caller gets back
            // an existing folder.
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            return path;
        }

        // path ของไฟล์ฐานข้อมูลในโฟลเดอร์สำรอง
        public static string GetBackupFilePath()
        {
            string folder = GetLocalBackupFolder();
            return Path.Combine(folder, "BMS-Win2.db");
        }
    }
}
