/*
 * Holds one AppDbContext shared by all callers. It is created when Db is first accessed, and every
 * caller shares its change tracker.
 */
namespace BelbeRex._0.DB.DbModel;

public static class Db
{
    public static AppDbContext Context = new ();   
}
