/*
 * Adapts one present from the settings to IPresentData, optionally paired with the
 * received-present record of the player who got it. Settings fields are read straight from the
 * proto on each call. The exception is the real-money price, which is wrapped once in the
 * constructor. Getters that depend on the received record fall back to fixed defaults when no
 * record was given, so a settings-only present can be shown through the same interface.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// A present of the settings (PresentSettings.Types.Present), with the entry of the player who
    /// received it, if any.
    /// </summary>
    public class PresentData : IPresentData
    {
        private readonly PresentSettings.Types.Present _data;
        private readonly RealPurchase _realPurchase;
        private readonly ReceievedPresentEntry _entry;

        public PresentData(PresentSettings.Types.Present data, ReceievedPresentEntry entry = null)
        {
            _data = data;
            // Built once here, so every GetRealPurchasePrice call returns the same object; it is
            // null when the present has no real-money price.
            _realPurchase = data.HasRealPurchase ? new RealPurchase(data.RealPurchase) : null;
            _entry = entry;
        }

        public int GetId()
        {
            return _data.Id;
        }

        public RealPurchase GetRealPurchasePrice()
        {
            return _realPurchase;
        }

        public ResourcesCollection GetResourcesPrice()
        {
            // Returns null, not an empty collection, when the price is missing or has no values,
            // so one null check tells whether a resource price exists.
            if (_data.ResourcesPrice == null || _data.ResourcesPrice.ValuesNullOrEmpty)
            {
                return null;
            }

            // Each call builds a new collection from the type and value pairs.
            return new ResourcesCollection(_data.ResourcesPrice.ValuesList.Select(item => new KeyValuePair<ResourceType, int>(item.Type, item.Value)));
        }

        public string GetNameLid()
        {
            return _data.NameLid;
        }

        public string GetIconName()
        {
            return _data.IconName;
        }

        public Reward GetReward()
        {
            return _data.Reward;
        }

        public bool HasViewData()
        {
            return _data.HasViewData;
        }

        public int? GetLifeTimeSeconds()
        {
            // Null tells an unset lifetime apart from one set to 0.
            return _data.HasLifeTimeSeconds ? _data.LifeTimeSeconds : (int?) null;
        }

        public PresentSettings.Types.Present ToProto()
        {
            // Returns the wrapped proto itself, the same reference the constructor received.
            return _data;
        }

        public int GetEntryId()
        {
            // Without a received record, the entry id and send time are 0 and the sender is null.
            return _entry != null ? _entry.EntryId : 0;
        }

        public int GetSendTime()
        {
            return _entry != null ? _entry.SendTime : 0;
        }

        public CharacterWithClanInfo GetSender()
        {
            return _entry != null ? _entry.Sender : null;
        }

        public ReceievedPresentEntry.Types.VisibilityState GetSenderVisibilityState()
        {
            // Without a received record, the sender counts as visible to all characters.
            return _entry != null ? _entry.VisibilityState : ReceievedPresentEntry.Types.VisibilityState.ALL_CHARACTERS;
        }

        public string GetDescription()
        {
            return _entry != null && _entry.HasDescription ? _entry.Description : string.Empty;
        }
    }
}
