/*
 * Clan member roles by wire number; NO_ROLE is zero, the enum's default value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace Welrevel.ServerInteraction {

  public enum ClanMemberRole {
    NO_ROLE = 0,
    HEAD = 1,
    SUBSTITUTION = 2,
    OFFICER = 3,
    SOLDIER = 4,
  }
}

#endregion Designer generated code
