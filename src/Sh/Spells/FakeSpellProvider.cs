namespace Sh.Spells {
    /// <summary>
    /// A provider that stands for a spell id only, so a lookup by id can binary search a list of
    /// real providers.
    /// </summary>
    public class FakeSpellProvider : ISpellProvider {
        private int _id;

        public void SetId(int id) {
            _id = id;
        }

        public int GetId() {
            return _id;
        }

        /// <summary>
        /// A stand-in for a lookup has no name.
        /// </summary>
        public string GetNameLid() {
            return string.Empty;
        }
    }
}
