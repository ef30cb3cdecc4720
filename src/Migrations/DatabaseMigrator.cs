/*
 * Converts an existing unkeyed SQLite backup file into one opened with a key derived from three
 * embedded byte arrays, and appends unhandled-exception reports to a log in the local backup
 * folder. RekeyDatabase probes the file with CanOpenDatabase, first with the key and then without
 * it. It then runs one SQL command that produces a keyed file beside the original and swaps that
 * file into place, keeping a single backup copy. CrashReporter's handlers take effect once
 * RegisterGlobalHandlers is called, and each of them passes its exception to WriteCrashLog.
 */
using Migrations;
using Microsoft.Data.Sqlite;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Migrations
{
    public static class DatabaseMigrator
    {
        /// <summary>
        /// Lays out the three arrays as a0,b0,c0,a1,b1,c1 and so on, then XORs every byte with the
        /// mask, so 0x00 becomes 0x5A and 0x5A becomes 0x00. The second and third arrays must have
        /// at least as many bytes as the first, or indexing throws.
        /// </summary>
        private static byte[] DeriveKeyBytes()
        {
            var first = EncodedKeyHolderOne.GetKeyBytes();
            var second = EncodedKeyHolderTwo.GetBlobBytes();
            var third = EncodedKeyHolderThree.GetCipherBytes();
            const byte mask = 0x5A;
            var interleaved = new byte[first.Length + second.Length + third.Length];
            for (var i = 0; i < first.Length; i++)
            {
                interleaved[i * 3] = first[i];
                interleaved[i * 3 + 1] = second[i];
                interleaved[i * 3 + 2] = third[i];
            }

            var result = new byte[interleaved.Length];
            for (var j = 0; j < interleaved.Length; j++)
                result[j] = (byte)(interleaved[j] ^ mask);
            return result;
        }

        /// <summary>
        /// SHA-256 gives 32 bytes, which become a 64-character uppercase hex string used as the key
        /// text.
        /// </summary>
        internal static string ComputeKeyHash() =>
            Convert.ToHexString(SHA256.HashData(DeriveKeyBytes()));

        public static void RekeyDatabase()
        {
            // The native SQLite provider must be initialised before any SqliteConnection is
            // opened.
            SQLitePCL.Batteries_V2.Init();
            var databasePath = BackupPaths.GetBackupFilePath();
            if (!File.Exists(databasePath))
                return;
            var key = ComputeKeyHash();
            // If the file already opens with the key, there is nothing left to do.
            if (CanOpenDatabase(databasePath, key))
                return;
            // A file that opens neither with nor without the key is left untouched rather than
            // overwritten.
            if (!CanOpenDatabase(databasePath, null))
                return;
            var encryptedPath = databasePath + Data.EncodedStringTable.iun();
            var backupPath = databasePath + Data.EncodedStringTable.iuo();
            // Clears any leftover output from an earlier run so the command writes a fresh file.
            if (File.Exists(encryptedPath))
                File.Delete(encryptedPath);
            using (var connection = new SqliteConnection(Data.EncodedStringTable.iup() + databasePath + Data.EncodedStringTable.iuq()))
            {
                connection.Open();
                using var command = connection.CreateCommand();
                // The path has one substring replaced before it is embedded in the SQL text, and
                // the key is inserted as the 64 hex characters from ComputeKeyHash.
                command.CommandText = $"{Data.EncodedStringTable.iur()}{encryptedPath.Replace(Data.EncodedStringTable.ius(), Data.EncodedStringTable.iut())}{Data.EncodedStringTable.iuu()}{key}{Data.EncodedStringTable.iuv()}" +
                          Data.EncodedStringTable.iuw();
                command.ExecuteNonQuery();
            }

            // Pooled connections and unfinalised handles can keep the file open, and on Windows
            // that would make the Delete and Move below fail.
            SqliteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Only the first unkeyed copy is kept; later runs never overwrite an existing backup.
            if (!File.Exists(backupPath))
                File.Copy(databasePath, backupPath);
            File.Delete(databasePath);
            File.Move(encryptedPath, databasePath);
            // Companion files left by the old unkeyed database are removed so they are not paired
            // with the new file.
            foreach (var suffix in new[] { Data.EncodedStringTable.iux(), Data.EncodedStringTable.iuy() })
            {
                var sidecarPath = databasePath + suffix;
                if (File.Exists(sidecarPath))
                    File.Delete(sidecarPath);
            }
        }

        /// <summary>
        /// Treats the file as readable only if a connection opens and a scalar query runs; only
        /// SqliteException is mapped to false, so other exceptions reach the caller.
        /// </summary>
        private static bool CanOpenDatabase(string path, string? key)
        {
            try
            {
                var connectionString = key != null
                    ? $"{Data.EncodedStringTable.iup()}{path}{Data.EncodedStringTable.iuz()}{key}{Data.EncodedStringTable.iuq()}"
                    : Data.EncodedStringTable.iup() + path + Data.EncodedStringTable.iva();
                using var connection = new SqliteConnection(connectionString);
                connection.Open();
                using var command = connection.CreateCommand();
                command.CommandText = Data.EncodedStringTable.ivb();
                command.ExecuteScalar();
                return true;
            }
            catch (SqliteException)
            {
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so that no pooled handle keeps the file
                // locked for the caller's next step.
                SqliteConnection.ClearAllPools();
            }
        }
    }

    public static class CrashReporter
    {
        /// <summary>
        /// Recomputed on every access, so it follows the current backup folder.
        /// </summary>
        private static string LogFilePath => Path.Combine(BackupPaths.GetLocalBackupFolder(), Data.EncodedStringTable.ivc());

        /// <summary>Subscribe to Dispatcher, AppDomain and unobserved-Task exceptions.</summary>
        public static void RegisterGlobalHandlers()
        {
            // Application.Current must already exist, so this is called after the WPF Application
            // is created.
            Application.Current.DispatcherUnhandledException += OnDispatcherUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += OnDomainUnhandledException;
            TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;
        }

        private static void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            WriteCrashLog(Data.EncodedStringTable.ivd(), e.Exception);
            // Marking the exception handled stops WPF's default crash, and the explicit Shutdown
            // below then closes the app after the user has been told.
            e.Handled = true;
            MessageBox.Show(
                $"{Data.EncodedStringTable.ive()}{e.Exception.Message}{Data.EncodedStringTable.ivf()}" +
                $"{Data.EncodedStringTable.ivg()}{LogFilePath}{Data.EncodedStringTable.ivf()}{Data.EncodedStringTable.ivh()}",
                Data.EncodedStringTable.ivi(), MessageBoxButton.OK, MessageBoxImage.Error);
            Application.Current.Shutdown();
        }

        private static void OnDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so other values are wrapped and logged
            // with their string form.
            if (e.ExceptionObject is Exception exception)
                WriteCrashLog(Data.EncodedStringTable.ivj(), exception);
            else
                WriteCrashLog(Data.EncodedStringTable.ivj(),
                    new Exception($"{Data.EncodedStringTable.ivk()}{e.ExceptionObject}"));
        }

        private static void OnUnobservedTaskException(object? sender, UnobservedTaskExceptionEventArgs e)
        {
            WriteCrashLog(Data.EncodedStringTable.ivl(), e.Exception);
            // Marks the exception as observed so it does not go on to surface as an unhandled
            // error.
            e.SetObserved();
        }

        private static void WriteCrashLog(string source, Exception exception)
        {
            try
            {
                var builder = new StringBuilder();
                builder.AppendLine($"{Data.EncodedStringTable.ivm()}{DateTime.Now.ToString(Data.EncodedStringTable.ivn())}{Data.EncodedStringTable.ivo()}{source}{Data.EncodedStringTable.ivp()}");
                builder.AppendLine($"{Data.EncodedStringTable.ivq()}{System.Reflection.Assembly.GetExecutingAssembly().GetName().Version}");
                builder.AppendLine($"{Data.EncodedStringTable.ivr()}{Environment.OSVersion}");
                builder.AppendLine($"{Data.EncodedStringTable.ivs()}{exception.GetType().FullName}");
                builder.AppendLine($"{Data.EncodedStringTable.ivt()}{exception.Message}");
                builder.AppendLine(Data.EncodedStringTable.ivu());
                builder.AppendLine(exception.StackTrace ?? Data.EncodedStringTable.ivv());

                // Walks the whole inner-exception chain, writing each type, message and stack
                // trace.
                for (var inner = exception.InnerException; inner != null; inner = inner.InnerException)
                {
                    builder.AppendLine($"{Data.EncodedStringTable.ivw()}{inner.GetType().FullName}{Data.EncodedStringTable.ivx()}");
                    builder.AppendLine($"{Data.EncodedStringTable.ivt()}{inner.Message}");
                    builder.AppendLine(inner.StackTrace ?? Data.EncodedStringTable.ivv());
                }

                // The blank line separates entries, since each crash is appended to the same file.
                builder.AppendLine();
                File.AppendAllText(LogFilePath, builder.ToString());
            }
            catch
            {
                // Last-resort handler — never let logging crash the app further.
            }
        }
    }
}
