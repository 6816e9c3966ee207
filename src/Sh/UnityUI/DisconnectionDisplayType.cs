/*
 * Source a disconnection state belongs to; Empty is the zero value.
 */
namespace Sh.UnityUI
{
    public enum DisconnectionDisplayType
    {
        Empty, 
        ServerConnector,
        ResourceLoader, 
        ResourcesManifest
    }
}
