using System;
using System.Collections.Generic;
using Sh.ClientCore.Scripts.Data;
using Sh.ServerInteraction;

namespace Sh.Festivals.RatingTop
{
    /// <summary>
    /// The rating top of a festival content with its reward bands; Records stay null until the first top arrives.
    /// </summary>
    public class FestivalRatingTop
    {
        private readonly RatingTopRewards _rewards;
        private CharacterWithClanInfo _player;

        public FestivalRatingTop(RatingTopRewards rewards)
        {
            _rewards = rewards;
        }

        public event Action Changed;

        public List<IRatingTopRecord> Records { get; private set; }

        /// <summary>
        /// Takes a new top, sorted by place, and the player it is shown to.
        /// </summary>
        public void Update(IList<IRatingTopRecord> records, CharacterWithClanInfo player)
        {
            Records = new List<IRatingTopRecord>(records);
            Records.Sort((a, b) => a.Place - b.Place);
            _player = player;
            if (Changed != null)
            {
                Changed();
            }
        }

        /// <summary>
        /// The player's own row of the top, or a row without place and score when the player is not in it.
        /// </summary>
        public IRatingTopRecord GetOrCreatePlayerRecord()
        {
            if (Records != null && _player != null)
            {
                foreach (IRatingTopRecord record in Records)
                {
                    var playerRecord = record as PlayerRatingTopRecord;
                    if (playerRecord != null && playerRecord.Player.Character.Id == _player.Character.Id)
                    {
                        return playerRecord;
                    }
                }
            }
            return new PlayerRatingTopRecord(_player, 0, 0, 0);
        }

        /// <summary>
        /// Rows of the top: each reward band followed by its records, bands parted by separators;
        /// records past the last band come after a separator at the end.
        /// </summary>
        public IList<T> CreateTopWithRewards<T>(Func<IRatingTopRecord, T> createRecord,
            Func<RewardPerPlaces, T> createReward, Func<T> createSeparator)
        {
            var result = new List<T>();
            var records = Records ?? new List<IRatingTopRecord>();
            int next = 0;
            foreach (RewardPerPlaces reward in _rewards.Rewards)
            {
                if (result.Count > 0)
                {
                    result.Add(createSeparator());
                }
                result.Add(createReward(reward));
                while (next < records.Count && records[next].Place <= reward.PlacesRange.Max)
                {
                    result.Add(createRecord(records[next]));
                    next++;
                }
            }
            if (next < records.Count && result.Count > 0)
            {
                result.Add(createSeparator());
            }
            for (; next < records.Count; next++)
            {
                result.Add(createRecord(records[next]));
            }
            return result;
        }
    }
}
