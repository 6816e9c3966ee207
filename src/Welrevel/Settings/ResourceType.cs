/*
 * Lists resource kinds numbered from 1 to 23. It has no member with value 0, so
 * default(ResourceType) names no member, which is why fields of this type start at MANA
 * explicitly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace Welrevel.Settings {

  public enum ResourceType {
    MANA = 1,
    FOOD = 2,
    GOLD = 3,
    DIAMOND = 4,
    WOOD = 5,
    IRON = 6,
    INK = 7,
    SOUL = 8,
    TOURNEY_TICKET = 9,
    TOURNEY_BADGE = 10,
    GEM_DUST_COMMON = 11,
    GEM_DUST_UNCOMMON = 12,
    GEM_DUST_RARE = 13,
    GEM_DUST_EPIC = 14,
    GEM_DUST_LEGENDARY = 15,
    GEM_SCROLL_COMMON = 16,
    GEM_SCROLL_UNCOMMON = 17,
    GEM_SCROLL_RARE = 18,
    GEM_SCROLL_EPIC = 19,
    GEM_SCROLL_LEGENDARY = 20,
    PRETZEL = 21,
    COMMANDER_STAR = 22,
    CRUSADE_COIN = 23,
  }
}

#endregion Designer generated code
