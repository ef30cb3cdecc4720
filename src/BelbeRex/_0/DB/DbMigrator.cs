using BelbeRex._0.DB.DbModel;

namespace BelbeRex._0.DB
{
    /// <summary>
    /// The steps start-up runs after the EF migrations: each one checks what is already there, so
    /// running them again changes nothing.
    /// </summary>
    public static class DbMigrator
    {
        public static void ApplyMigrations(AppDbContext context)
        {
        }
    }
}
