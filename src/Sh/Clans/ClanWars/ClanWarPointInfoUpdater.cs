/*
 * Tracks whether one clan war point's squad list is stale and refreshes it, with at most one
 * request in flight. A new updater starts dirty. MarkDirty sets the flag again, and SquadsReceived
 * clears it. UpdateIfDirty sends GET_CLAN_WAR_SQUADS_IN_POINT and hands the squads in the reply to
 * the point.
 */
using System;
using Sh.ServerInteraction;
using Sh.Utils.Log;

namespace Sh.Clans.ClanWars
{
    /// <summary>
    /// Asks the server for the squads at a clan war point when the ones the point holds are stale.
    /// </summary>
    public class ClanWarPointInfoUpdater
    {
        private readonly ClanWarPointInfo _point;
        private bool _requestInProgress;

        public ClanWarPointInfoUpdater(ClanWarPointInfo point)
        {
            _point = point;
            IsDirty = true;
        }

        public bool IsDirty { get; private set; }

        public void MarkDirty()
        {
            IsDirty = true;
        }

        public void SquadsReceived()
        {
            IsDirty = false;
        }

        /// <summary>
        /// beforeRequestAction runs only when a request is actually sent.
        /// </summary>
        public void UpdateIfDirty(Action beforeRequestAction)
        {
            // Does nothing when the data is clean or a request is already pending, so repeated
            // calls during a request send nothing.
            if (!IsDirty || _requestInProgress)
            {
                return;
            }

            if (beforeRequestAction != null)
            {
                beforeRequestAction();
            }

            _requestInProgress = true;
            var request = new ExtendedGameRequest<ClanWarSquadsInPointRequest>(BaseRequest.Types.Type.GET_CLAN_WAR_SQUADS_IN_POINT,
                ClanWarSquadsInPointRequest.Cmd, new ClanWarSquadsInPointRequest(_point.Id));
            request.SetAnyResponseCompleteDelegate(delegate(BaseResponse response)
            {
                // The pending flag is cleared on every outcome so a later call can try again;
                // IsDirty is cleared only by SquadsReceived, not here.
                _requestInProgress = false;
                var squads = response.GetExtension(ClanWarSquadUnitsInPointResponse.Cmd);
                if (squads == null)
                {
                    Logger.Warning("ClanWarPointInfoUpdater: no squads in the response of type " + response.Type);
                    return;
                }
                _point.SetUnits(squads.SquadsForClansList);
            }, delegate(string error)
            {
                _requestInProgress = false;
                Logger.Warning("ClanWarPointInfoUpdater: " + error);
            });
            ServerConnector.Instance.Send(request);
        }
    }
}
