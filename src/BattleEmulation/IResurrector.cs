namespace BattleEmulation {
    /// <summary>
    /// The object that has claimed the revive of a dead unit (BattleUnit.Resurrector); the claim
    /// is dropped once the resurrector can no longer cast it.
    /// </summary>
    public interface IResurrector {
        bool ShouldInvalidateResurrector();
    }
}
