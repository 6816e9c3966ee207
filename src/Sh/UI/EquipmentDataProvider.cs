using System.Collections.Generic;
using Sh.Settings;

namespace Sh.UI
{
    /// <summary>
    /// The data of one equipment item that its info views show.
    /// </summary>
    public class EquipmentDataProvider
    {
        private readonly EquipmentEntry _entry;

        public EquipmentDataProvider(EquipmentEntry entry)
        {
            _entry = entry;
        }

        public EquipmentEntry Entry
        {
            get { return _entry; }
        }

        /// <summary>
        /// The parameters the item really has, as the server generated them.
        /// </summary>
        public IList<ParameterEntry> ActualParameters
        {
            get { return _entry.ParametersList; }
        }

        public bool IsActualUnique
        {
            get { return DataHelper.IsEquipmentUnique(ActualParameters); }
        }
    }
}
