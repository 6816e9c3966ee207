/*
 * Indexes runes and rune transformation groups by id and maps an ability id to its replacement
 * through a rune's group. SetData must run first; ToDictionary throws on duplicate ids.
 */
using System.Collections.Generic;
using System.Linq;
using BattleEmulation;
using Sh.Settings;

namespace Sh
{
    public class DataHelperRunes
    {
        private Dictionary<int, Rune> _runes;
        private Dictionary<int, RuneTransformationGroup> _runeGroups;

        public void SetData(IList<Rune> runes, IList<RuneTransformationGroup> groups)
        {
            _runes = runes.ToDictionary(r => r.Id, r => r);
            _runeGroups = groups.ToDictionary(g => g.Id, g => g);
        }

        public bool HasRune(int id)
        {
            return _runes.ContainsKey(id);
        }

        public Rune GetRune(int id)
        {
            if (!HasRune(id))
            {
                PortableLog.Warning(string.Format("DataHelperRunes.GetRune no rune for id {0}", id));
                PortableLog.Error("DataHelperRunes.GetRune no rune for id");
                // A missing rune is logged and the default instance is returned rather than
                // throwing.
                return Rune.DefaultInstance;
            }
            return _runes[id];
        }

        public RuneTransformationGroup GetGroup(int groupId)
        {
            // Dictionary indexer, so an unknown group id throws KeyNotFoundException.
            return _runeGroups[groupId];
        }

        public int GetAbilityReplacement(int runeId, int abilityId)
        {
            var rune = GetRune(runeId);
            var runeGroup = GetGroup(rune.GroupId);
            // The first transformation whose From matches wins; -1 signals no replacement.
            var transformation = runeGroup.TransformationsList.FirstOrDefault(a => a.From == abilityId);
            if (transformation != null)
            {
                return transformation.To;
            }
            return -1;
        }
    }
}
