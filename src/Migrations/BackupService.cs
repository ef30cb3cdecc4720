/*
 * Backs the SQLite database up to Google Drive on a schedule and restores it from Drive.
 * RunScheduledBackupsAsync checks the stored settings and calls RunBackupAsync, which snapshots
 * the database into a temp folder, uploads it, prunes old Drive files and saves the new
 * LastBackupTime. RestoreDatabaseAsync downloads a Drive file and swaps it in for the local
 * database file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using System.Linq;
using Google.Apis.Util.Store;
using Google.Apis.Upload;
using BelbeRex._0.DB.DbModel;
using Microsoft.EntityFrameworkCore;

namespace Migrations
{
    public class BackupService
    {

        /// <summary>
        /// งาน Timer Service จะ Cipy ไฟล์ ด้วย อัลกอริทึมเสมือน ctrl + c และ ctrl + v
        /// เพื่อสำรองไฟล์ที่ ไม่ติด Process ของ SQLite แบบ Real-time
        /// เพื่อป้องกันข้อมูล corrupted
        /// </summary>
        public static async Task RunScheduledBackupsAsync()
        {
            try
            {
                using var db = new AppDbContext();
                var setting = await db.BackupSettings.FirstOrDefaultAsync();
                // No settings row or a disabled one means no backup; only the first row is ever
                // consulted.
                if (setting == null || !setting.IsEnabled) return;

                // A null LastBackupTime backs up at once; otherwise, e.g. with IntervalHours 24
                // and the last run 10 hours ago, 10 < 24 returns without backing up.
                if (setting.LastBackupTime != null &&
                    (DateTime.Now - setting.LastBackupTime.Value).TotalHours < setting.IntervalHours)
                {
                    return;
                }

                await BackupService.RunBackupAsync(setting);
            }
            catch (Exception ex)
            {
                // Failures are only written to the console and not rethrown, so the caller never
                // sees them.
                Console.WriteLine("Error: " + ex.Message);
            }
        }

        public static async Task RunBackupAsync(BackupSettings setting)
        {
            string liveDb = BackupPaths.GetBackupFilePath();
            string tempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string localDb = Path.Combine(tempDir, Path.GetFileName(liveDb));

            var driveService = await DriveHelper.CreateDriveServiceAsync();

            // หาโฟลเดอร์หรือสร้าง subfolder
            string folderId = setting.GoogleDriveFolderId;
            // The resolved folder id is kept on the setting so the final save stores it and later
            // runs skip the lookup.
            if (string.IsNullOrEmpty(folderId))
            {
                folderId = await DriveHelper.GetOrCreateFolderIdAsync(driveService, setting.GoogleDriveFolderName ?? "BMS-Backup");
                setting.GoogleDriveFolderId = folderId;
            }

            try
            {
                Directory.CreateDirectory(tempDir);
                // SQLite's backup copies a consistent snapshot, pages still in the -wal file
                // included, into a copy opened with the live database's key.
                using (var context = new AppDbContext())
                {
                    var source = (Microsoft.Data.Sqlite.SqliteConnection)context.Database.GetDbConnection();
                    // Pooling is off so disposing dest really closes the file and the temp folder
                    // can be deleted in finally.
                    var destCs = new Microsoft.Data.Sqlite.SqliteConnectionStringBuilder(source.ConnectionString) { DataSource = localDb, Pooling = false };
                    using var dest = new Microsoft.Data.Sqlite.SqliteConnection(destCs.ToString());
                    source.Open();
                    dest.Open();
                    source.BackupDatabase(dest);
                }

                await DriveHelper.UploadFileAsync(driveService, localDb, folderId);
            }
            finally
            {
                // Temp cleanup runs even when the snapshot or upload throws; the exception still
                // propagates, so pruning and the LastBackupTime update happen only after a
                // successful upload.
                if (Directory.Exists(tempDir))
                    Directory.Delete(tempDir, true);
            }
            await DriveHelper.DeleteOldFilesAsync(driveService, folderId, setting.RetentionDays);

            // อัปเดตค่า LastBackupTime
            setting.LastBackupTime = DateTime.Now;

            // A fresh context is used and Update marks the whole detached setting as modified,
            // saving the folder id as well as the time.
            using var db = new AppDbContext();
            db.BackupSettings.Update(setting);
            await db.SaveChangesAsync();
        }

        /// <summary>
        /// โหลดไฟล์ฐานข้อมูลจาก Drive มาแทนไฟล์ในเครื่อง
        /// แล้วลบไฟล์ .db-shm และ .db-wal เดิมด้วย
        /// เพราะการทำงาน Restore ถือเป็นการเริ่ม DataBase ใหม่ทั้งหมด
        /// </summary>
        public static async Task RestoreDatabaseAsync(DriveService service, string fileId)
        {
            string localDbFile = BackupPaths.GetBackupFilePath();
            string newBackupFile = localDbFile + ".restore";
            if (File.Exists(newBackupFile))
                File.Delete(newBackupFile);

            // 1) โหลดไฟล์ .db จาก Drive
            await DriveHelper.DownloadFileAsync(service, fileId, newBackupFile);

            // 2) เคลียร์ connection pool และ GC
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            // Collecting and waiting for finalizers lets undisposed connections release their file
            // handles before the delete.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // 3) ลบ db เดิม (ถ้า locked อาจ error)
            if (File.Exists(localDbFile))
                File.Delete(localDbFile);

            // 4) move .restore → BMS-Win2.db
            File.Move(newBackupFile, localDbFile);

            // 5) ลบไฟล์ -wal/-shm เพราะไม่ใช่ของใหม่
            foreach (var ext in new[] { "-wal", "-shm" })
            {
                string oldSubFile = localDbFile + ext;
                if (File.Exists(oldSubFile))
                    File.Delete(oldSubFile);
            }
        }

    }
}
