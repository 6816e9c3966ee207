namespace Sh.UnityUI
{
    /// <summary>
    /// The character a CharacterTooltip is about.
    /// </summary>
    public interface ITooltipCharacterInfo
    {
        int GameId { get; }

        string Name { get; }
    }
}
