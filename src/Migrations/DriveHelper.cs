using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRex._0.DB.DbModel;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Http;
using Google.Apis.Services;
using Google.Apis.Upload;
using Google.Apis.Util.Store;
using Microsoft.EntityFrameworkCore;

#nullable enable

namespace Migrations
{
    /// <summary>
    /// Google Drive access for the backups: sign-in, the backup folder, upload, list, download and
    /// pruning of old copies.
    /// </summary>
    public static class DriveHelper
    {
        public class DriveFileInfo
        {
            public string Id { get; set; } = string.Empty;
            public string Name { get; set; } = string.Empty;
        }

        private const string FolderMimeType = "application/vnd.google-apps.folder";
        private static readonly string[] Scopes = { DriveService.Scope.DriveFile };

        /// <summary>
        /// Address of another Drive server (the environment variable BELBEREX_DRIVE_URL, e.g. the
        /// stand-in in stubs/); unset means Google Drive with a Google sign-in.
        /// </summary>
        private static string? DriveUrl => Environment.GetEnvironmentVariable("BELBEREX_DRIVE_URL");

        /// <summary>The signed-in account's token, kept on this machine.</summary>
        private static string TokenFolder => Path.Combine(BackupPaths.GetLocalBackupFolder(), "DriveToken");

        /// <summary>Signs in (opens the browser the first time) and keeps the token.</summary>
        public static async Task AuthorizeUserAsync() => await GetCredentialAsync();

        public static async Task<DriveService> CreateDriveServiceAsync()
        {
            var initializer = new BaseClientService.Initializer
            {
                HttpClientInitializer = await GetCredentialAsync(),
                ApplicationName = "BMS-Win2"
            };
            if (DriveUrl != null)
                initializer.BaseUri = DriveUrl.TrimEnd('/') + "/drive/v3/";
            return new DriveService(initializer);
        }

        /// <summary>
        /// Google's OAuth sign-in with the client id and secret from BackupSettings. The other
        /// Drive server set by BELBEREX_DRIVE_URL takes no sign-in.
        /// </summary>
        private static async Task<IConfigurableHttpClientInitializer?> GetCredentialAsync()
        {
            if (DriveUrl != null) return null;
            BackupSettings? settings;
            using (var db = new AppDbContext())
                settings = await db.BackupSettings.AsNoTracking().FirstOrDefaultAsync();
            if (settings == null || !settings.IsConfigured)
                throw new InvalidOperationException("Google Drive client id and secret are not configured.");
            return await GoogleWebAuthorizationBroker.AuthorizeAsync(
                new ClientSecrets { ClientId = settings.ClientId, ClientSecret = settings.ClientSecret },
                Scopes, "user", CancellationToken.None, new FileDataStore(TokenFolder, true));
        }

        public static async Task<string> GetUserEmailAsync(DriveService service)
        {
            var request = service.About.Get();
            request.Fields = "user";
            var about = await request.ExecuteAsync();
            return about.User?.EmailAddress ?? string.Empty;
        }

        /// <summary>Deletes the stored token, so the next sign-in may choose another account.</summary>
        public static async Task ClearCredentialsAsync() => await new FileDataStore(TokenFolder, true).ClearAsync();

        public static async Task<string> GetOrCreateFolderIdAsync(DriveService service, string folderName)
        {
            var found = await QueryAsync(service, $"mimeType = '{FolderMimeType}' and name = '{Escape(folderName)}' and trashed = false", null);
            if (found.Count > 0) return found[0].Id;

            var create = service.Files.Create(new Google.Apis.Drive.v3.Data.File { Name = folderName, MimeType = FolderMimeType });
            create.Fields = "id";
            return (await create.ExecuteAsync()).Id;
        }

        /// <summary>The id of the first file or folder with this name, or null.</summary>
        public static async Task<string?> FindFileIdAsync(DriveService service, string name)
        {
            var found = await QueryAsync(service, $"name = '{Escape(name)}' and trashed = false", null);
            return found.FirstOrDefault()?.Id;
        }

        /// <summary>The files in a folder, newest first.</summary>
        public static Task<List<DriveFileInfo>> ListFilesAsync(DriveService service, string folderId) =>
            QueryAsync(service, $"'{Escape(folderId)}' in parents and trashed = false", "createdTime desc");

        /// <summary>
        /// Uploads a copy named after the file with the time of the upload, so every backup is kept
        /// apart. The file is read shared, since the live database stays open.
        /// </summary>
        public static async Task UploadFileAsync(DriveService service, string localPath, string folderId)
        {
            var name = $"{Path.GetFileNameWithoutExtension(localPath)}_{DateTime.Now:yyyyMMdd_HHmmss}{Path.GetExtension(localPath)}";
            using var stream = new FileStream(localPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
            var request = service.Files.Create(
                new Google.Apis.Drive.v3.Data.File { Name = name, Parents = new List<string> { folderId } },
                stream, "application/octet-stream");
            request.Fields = "id";
            var progress = await request.UploadAsync();
            if (progress.Status != UploadStatus.Completed)
                throw progress.Exception ?? new IOException("The upload did not complete.");
        }

        public static async Task DownloadFileAsync(DriveService service, string fileId, string destPath)
        {
            using var stream = new FileStream(destPath, FileMode.Create, FileAccess.Write);
            var progress = await service.Files.Get(fileId).DownloadAsync(stream);
            if (progress.Status != Google.Apis.Download.DownloadStatus.Completed)
                throw progress.Exception ?? new IOException("The download did not complete.");
        }

        /// <summary>Deletes the files in the folder created more than retentionDays ago.</summary>
        public static async Task DeleteOldFilesAsync(DriveService service, string folderId, int retentionDays)
        {
            var cutoff = DateTime.UtcNow.AddDays(-retentionDays).ToString("yyyy-MM-dd'T'HH:mm:ss");
            var old = await QueryAsync(service, $"'{Escape(folderId)}' in parents and trashed = false and createdTime < '{cutoff}'", null);
            foreach (var file in old)
                await service.Files.Delete(file.Id).ExecuteAsync();
        }

        private static async Task<List<DriveFileInfo>> QueryAsync(DriveService service, string q, string? orderBy)
        {
            var result = new List<DriveFileInfo>();
            string? pageToken = null;
            do
            {
                var request = service.Files.List();
                request.Q = q;
                request.OrderBy = orderBy;
                request.Spaces = "drive";
                request.Fields = "nextPageToken, files(id, name)";
                request.PageToken = pageToken;
                var page = await request.ExecuteAsync();
                result.AddRange(page.Files.Select(f => new DriveFileInfo { Id = f.Id, Name = f.Name }));
                pageToken = page.NextPageToken;
            } while (pageToken != null);
            return result;
        }

        private static string Escape(string value) => value.Replace("\\", "\\\\").Replace("'", "\\'");
    }
}
