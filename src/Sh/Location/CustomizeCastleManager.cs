namespace Sh.Location
{
    /// <summary>
    /// The castle customizations of a loaded location; handed with the location's data to
    /// Main.InitGameInstance once its scene has loaded.
    /// </summary>
    public class CustomizeCastleManager
    {
    }
}
