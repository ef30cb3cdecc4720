namespace BMS.Database_Related.DB_Utils
{
    public static class DataUtils
    {
        /// <summary>The value shown for a missing field: an empty string for text, default otherwise.</summary>
        public static T GetDefaultValue<T>() => typeof(T) == typeof(string) ? (T)(object)string.Empty : default;
    }
}
