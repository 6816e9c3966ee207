using Sh.Settings;
using Sh.UnityUI.Dialogs.Gemstones.ItemInfo;

namespace Sh.Storage
{
    /// <summary>
    /// A stack of one gemstone (its id and experience) in storage.
    /// </summary>
    public class StoredGemstone : StoredItem
    {
        public StoredGemstone(GemstoneEntry entry, int count)
        {
            Entry = entry;
            Count = count;
        }

        public GemstoneEntry Entry { get; private set; }

        public Gemstone Description
        {
            get { return DataHelper.Gemstones.GetGemstone(Entry.GemstoneId); }
        }

        public override int GetItemId()
        {
            return Entry.GemstoneId;
        }

        public override Rarity GetRarity()
        {
            return DataHelper.Gemstones.GetGemstoneRarity(Entry.GemstoneId);
        }

        public override string GetName()
        {
            return Localization.Get(Description.Name);
        }

        /// <summary>
        /// Opens the gem info dialog on this gemstone.
        /// </summary>
        public GemItemInfoDialog ShowShortInfo()
        {
            var dialog = Main.Instance.GuiManager.ShowDialog<GemItemInfoDialog>();
            dialog.Init(this);
            return dialog;
        }
    }
}
