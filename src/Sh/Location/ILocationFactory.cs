namespace Sh.Location
{
    /// <summary>
    /// Builds the objects of a loaded location; handed with the location's data to
    /// Main.InitGameInstance once its scene has loaded.
    /// </summary>
    public interface ILocationFactory
    {
        LocationController CreateLocation();
    }
}
