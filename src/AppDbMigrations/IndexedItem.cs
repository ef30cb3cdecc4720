namespace AppDbMigrations
{
    /// <summary>
    /// An item with its position in a list; the loaders read it as both item and Item.
    /// </summary>
    public sealed record IndexedItem<TItem, TIndex>(TItem item, TIndex index)
    {
        public TItem Item => item;
    }
}
