/*
 * Lists six rarity tiers numbered 0 to 5, from COMMON to ANCIENT.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace Welrevel.Settings {

  public enum Rarity {
    COMMON = 0,
    UNCOMMON = 1,
    RARE = 2,
    EPIC = 3,
    LEGENDARY = 4,
    ANCIENT = 5,
  }
}

#endregion Designer generated code
