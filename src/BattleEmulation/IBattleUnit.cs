namespace BattleEmulation {
    /// <summary>
    /// A fighting unit of the emulation (as opposed to other battle objects such as buildings).
    /// </summary>
    public interface IBattleUnit {
    }
}
