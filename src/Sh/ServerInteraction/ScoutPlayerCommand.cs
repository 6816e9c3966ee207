/*
 * Scouts another player's location. ScoutPlayer sends the request, and CreateHandler returns a
 * LoadLocationHandler wired with two callbacks. The first callback reads the current time from the
 * scout reply. The second runs after the scene loads: it builds the game instance, tweens the
 * camera to the barracks, shows the scout screen and hides the loading screen.
 */
using Sh.Location;
using Sh.Rooms;
using Sh.UnityUI.Screens;
using static Sh.Settings.Room;
using Sh.Utils.Log;
using System.Linq;
using Types = Sh.Settings.Room.Types.Type;

namespace Sh.ServerInteraction
{
    public static class ScoutPlayerCommand
    {
        /// <summary>
        /// Duration of the camera tween to the barracks.
        /// </summary>
        const float CAMERA_MOVE_ANIMATION_TIME = 3f;

        public static void ScoutPlayer(int pointId)
        {
            var req = new ExtendedGameRequest<TravelPointRequest>(BaseRequest.Types.Type.SCOUT_PLAYER,
                TravelPointRequest.Cmd, new TravelPointRequest(pointId));
            ServerConnector.Instance.Send(req);
        }

        public static IServerCommandHandler CreateHandler()
        {
            return new LoadLocationHandler(GetTimeFromResponse, AfterSceneLoaded);
        }

        static int GetTimeFromResponse(BaseResponse response)
        {
            return response.GetExtension(ScoutPlayerResponse.Cmd).CurrentTime;
        }

        static void AfterSceneLoaded(BaseResponse fullResponse, ILocationFactory factory, LocationData locationData, Sh.Location.CustomizeCastleManager customizeCastles)
        {
            Main.Instance.InitGameInstance(factory, locationData, customizeCastles);

            // First throws if the location has no barracks, so a scouted location must contain
            // one.
            RoomBase barracks = Game.Instance.Location.Rooms.First(room => room.Room.Type == Types.BARRACKS);
            Game.Instance.CameraNavigator.TweenTo(barracks.GetCenter(), CAMERA_MOVE_ANIMATION_TIME);
            Main.Instance.ScreenManager.ShowScreen<ScoutScreen>();
            // The loading screen is hidden only after the scout screen has been shown.
            Main.Instance.SceneController.HideLoadingScreen();
        }
    }
}
