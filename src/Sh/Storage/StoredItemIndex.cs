namespace Sh.Storage
{
    /// <summary>
    /// Where a stored item lies in the storage: the storage's own position of its stack.
    /// </summary>
    public struct StoredItemIndex
    {
        public readonly int Position;

        public StoredItemIndex(int position)
        {
            Position = position;
        }
    }
}
