using Sh.Storage;

namespace Sh.Units
{
    /// <summary>
    /// An item a unit wears, found as the candidate to take on a look (an equipment view).
    /// </summary>
    public class UnitEquipment
    {
        public UnitEquipment(StoredEquipment storedEquipmentCandidate)
        {
            StoredEquipmentCandidate = storedEquipmentCandidate;
        }

        public StoredEquipment StoredEquipmentCandidate { get; private set; }
    }
}
