/*
 * Settings row for periodic backups to a Google Drive folder. It holds the schedule, last run
 * time, target folder, account email, OAuth client credentials and how many days to keep backups.
 */
using System.ComponentModel.DataAnnotations;

namespace BelbeRex._0.DB.DbModel;

public class BackupSettings
{
    [Key]
    public int Id { get; set; }
    public bool IsEnabled { get; set; } = false;
    public int IntervalHours { get; set; } = 24;
    public DateTime? LastBackupTime { get; set; }
    public string? GoogleDriveFolderId { get; set; }
    public string? GoogleDriveFolderName { get; set; } = "BMS_Backups";
    public string? GoogleEmail { get; set; }
    
    public string? ClientId { get; set; }
    public string? ClientSecret { get; set; }
    
    /// <summary>
    /// IsConfigured has no setter, so EF Core does not map it. It is true only when both ClientId
    /// and ClientSecret are non-empty.
    /// </summary>
    public bool IsConfigured => !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(ClientSecret);
    public int RetentionDays { get; set; } = 7;
}
