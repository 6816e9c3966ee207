namespace Sh
{
    /// <summary>
    /// The id of a shop good entity, the id of its ShopGood in the settings. Two ids are equal when
    /// their ints are.
    /// </summary>
    public struct ShopGoodId
    {
        private readonly int _id;

        public ShopGoodId(int id)
        {
            _id = id;
        }

        public int AsInt()
        {
            return _id;
        }

        public override string ToString()
        {
            return _id.ToString();
        }
    }
}
