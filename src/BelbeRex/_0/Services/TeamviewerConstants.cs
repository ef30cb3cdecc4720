namespace BelbeRex._0.Services
{
    /// <summary>Status words that outside services answer with.</summary>
    public static class TeamviewerConstants
    {
        /// <summary>The pincode service's status for a code it found.</summary>
        public const string Success = "Success";
    }
}
