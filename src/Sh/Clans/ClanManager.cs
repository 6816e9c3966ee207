/*
 * Keeps the player's clan, clan war info, message of the day and event feed for the session.
 * Requests for clan info and joins go through Send. Its reply handler uses the member list to
 * decide whether the clan in the reply becomes, or stops being, the player's clan, then updates
 * the clan war id, events and message of the day. SetPlayerClan is the only place that swaps the
 * clan and fires the enter-or-leave and changed events. Dispose resets the state without
 * dispatching anything.
 */
using System.Linq;
using Sh.Clans.ClanWars;
using Sh.Clans.Data;
using Sh.ServerInteraction;
using Sh.Utils.Log;

namespace Sh.Clans
{
	/// <summary>
	/// The player's clan and its clan wars for the session.
	/// </summary>
	public class ClanManager : IClanManager
	{
		/// <summary>
		/// GetPlayerClanSafe returns this instead of null; IsPlayerInClan reads its Id of 0 as
		/// having no clan.
		/// </summary>
		private static readonly IClanData NoClan = new EmptyClan();

		private readonly ClanEventDispatcher _eventDispatcher = new ClanEventDispatcher();

		/// <summary>
		/// It is not readonly because Dispose replaces it with a new instance, so read ClanWars
		/// again rather than keeping an old reference.
		/// </summary>
		private ClanWarsInfo _clanWars = new ClanWarsInfo();

		private IClanData _playerClan;

		private readonly ClanDonateSystem _donateSystem = new ClanDonateSystem();

		private readonly ClanEvents _events = new ClanEvents();

		private string _messageOfTheDay = string.Empty;

		/// <summary>
		/// The server time of the last message change; ShouldShowMessageOfTheDay compares the saved
		/// hide time against it.
		/// </summary>
		private int _messageOfTheDayTime;

		public ClanEventDispatcher EventDispatcher
		{
			get
			{
				return this._eventDispatcher;
			}
		}

		public ClanWarsInfo ClanWars
		{
			get
			{
				return this._clanWars;
			}
		}

		/// <summary>
		/// The player's clan's event feed, as the clan info brought it.
		/// </summary>
		public ClanEvents Events
		{
			get
			{
				return this._events;
			}
		}

		public IClanData GetPlayerClanSafe()
		{
			return this._playerClan ?? NoClan;
		}

		public bool IsPlayerInClan()
		{
			return this.GetPlayerClanSafe().Id != 0;
		}

		public IClanData GetPlayerClan()
		{
			return this._playerClan;
		}

		/// <summary>
		/// The player's role from the members of its clan; the default role when they are unknown.
		/// </summary>
		public ClanRole GetPlayerRole()
		{
			// With no clan, the empty clan's full info has no members, so the default role comes
			// back.
			var member = this.GetPlayerClanSafe().ConvertToFullInfo().Members.FirstOrDefault(item => item.GameId == Game.Id);
			return member != null ? member.Role : DataHelper.Clans.GetDefaultRole();
		}

		public void RequestClanInfo(int clanId)
		{
			this.Send(BaseRequest.Types.Type.GET_CLAN_INFO, ClanInfoRequest.Cmd, new ClanInfoRequest(clanId));
		}

		public void TryJoinClan(IClanData clan)
		{
			this.Send(BaseRequest.Types.Type.JOIN_CLAN, JoinClanRequest.Cmd, new JoinClanRequest(clan.Id));
		}

		public void LeaveClan()
		{
			if (!this.IsPlayerInClan())
			{
				return;
			}

			var request = new ExtendedGameRequest<LeaveClanRequest>(BaseRequest.Types.Type.LEAVE_CLAN, LeaveClanRequest.Cmd,
				new LeaveClanRequest(this._playerClan.Id));
			request.SetAnyResponseCompleteDelegate(delegate(BaseResponse response)
			{
				// Any reply clears the clan war id and drops the clan; what the reply contains is
				// not checked.
				this._clanWars.ShortInfo.ClanWarId = 0;
				this.SetPlayerClan(null);
			}, delegate(string error)
			{
				Logger.Warning("ClanManager.LeaveClan: " + error);
			});
			ServerConnector.Instance.Send(request);
		}

		public ClanDonateSystem GetDonateSystem()
		{
			return this._donateSystem;
		}

		public bool IsLocked()
		{
			return Game.Instance.Location.Rooms.GetRoomByType(Settings.Room.Types.Type.CLAN_HALL) == null;
		}

		public string GetMessageOfTheDay()
		{
			return this._messageOfTheDay;
		}

		public bool TrySendClanMessageOfTheDay(string message)
		{
			if (!this.IsPlayerInClan() || !this.GetPlayerRole().CanSetMessageOfTheDay)
			{
				return false;
			}
			// The message is set locally right after sending, without waiting for the server's
			// answer.
			this.Send(BaseRequest.Types.Type.SET_CLAN_MESSAGE_OF_THE_DAY, SetClanMessageOfTheDayRequest.Cmd,
				new SetClanMessageOfTheDayRequest(message));
			this.SetMessageOfTheDay(message);
			return true;
		}

		/// <summary>
		/// The player hides the message by time (MessageOfTheDayView); a newer message shows again.
		/// </summary>
		public bool ShouldShowMessageOfTheDay()
		{
			int hiddenAt = SharedData.AccountDependent.LoadInt("hideMessageOfTheDayTime", 0);
			// 0 means the player never hid it. Otherwise the message shows only if it changed
			// after the hide, e.g. hidden at 500 and changed at 600 shows again.
			return hiddenAt == 0 || hiddenAt < this._messageOfTheDayTime;
		}

		private void SetMessageOfTheDay(string message)
		{
			message = message ?? string.Empty;
			// Identical text neither stamps a new time nor fires the event, so a repeated clan
			// info reply does not bring back a message the player hid.
			if (message == this._messageOfTheDay)
			{
				return;
			}
			this._messageOfTheDay = message;
			this._messageOfTheDayTime = GameTime.ServerTime;
			this._eventDispatcher.DispatchMessageOfTheDayChanged(message);
		}

		public void Dispose()
		{
			this._messageOfTheDay = string.Empty;
			this._playerClan = null;
			this._events.LeaveClan();
			this._clanWars = new ClanWarsInfo();
		}

		/// <summary>
		/// A reply that lists the player among the members makes that clan the player's clan.
		/// </summary>
		private void Send<T>(BaseRequest.Types.Type type, Google.ProtocolBuffers.GeneratedExtensionLite<BaseRequest, T> cmd, T message)
			where T : Google.ProtocolBuffers.IMessageLite
		{
			var request = new ExtendedGameRequest<T>(type, cmd, message);
			request.SetAnswerDelegate(ClanInfoResponse.Cmd, delegate(ClanInfoResponse info)
			{
				var members = info.MembersList.Select(entry => new ClanMember(entry.Character.ClanMember.Role, entry.Character,
					new ClanMember.Stats {ClanResources = entry.ClanResources, Donations = entry.Donations}, entry.Character.ClanMember.JoinTime));
				var clan = new ClanData(info.ClanInfo, members);
				// Membership depends on the player's game id being in the reply's members, so info
				// about another clan leaves the player's clan as it is.
				if (clan.Members.Any(member => member.GameId == Game.Id))
				{
					this._clanWars.ShortInfo.ClanWarId = info.ClanWarId;
					if (info.ClanWarId != 0)
					{
						// The point data of the current clan war goes into the session's war map
						// entry, which is created if it is missing.
						Main.Instance.Session.ClanWarMaps.GetOrCreate(info.ClanWarId).SetPoints(info.ClanWarPointsList);
					}
					this.SetPlayerClan(clan);
					this.SetMessageOfTheDay(info.ClanInfo.MessageOfTheDay);
					if (info.HasEvents)
					{
						this._events.Init(clan.Id, new ClanEventPerformContext(clan, this._clanWars), info.Events);
					}
				}
				else if (this._playerClan != null && this._playerClan.Id == clan.Id)
				{
					// The player's own clan replied without listing the player, so the player has
					// left it.
					this._clanWars.ShortInfo.ClanWarId = 0;
					this.SetPlayerClan(null);
				}
				// Fired for every reply, whether or not the clan is the player's.
				this._eventDispatcher.DispatchClanInfoReceived(clan);
			}, "ClanManager");
			ServerConnector.Instance.Send(request);
		}

		private void SetPlayerClan(IClanData clan)
		{
			// Ids are compared before the swap: 0 to 42 or 42 to 0 counts as entering or leaving,
			// while 42 to 42 fires only the changed event.
			var entersOrLeaves = this.GetPlayerClanSafe().Id != (clan != null ? clan.Id : 0);
			this._playerClan = clan;
			if (clan == null)
			{
				this._events.LeaveClan();
			}
			if (entersOrLeaves)
			{
				this._eventDispatcher.DispatchPlayerEntersOrLeavesClan();
			}
			this._eventDispatcher.DispatchPlayerClanChanged();
		}

		/// <summary>
		/// Represents having no clan: zero ids and counts, an empty name, an open invite policy,
		/// and full info built from the default ClanInfo.
		/// </summary>
		private class EmptyClan : IClanData
		{
			public int Id
			{
				get
				{
					return 0;
				}
			}

			public string Name
			{
				get { return string.Empty; }
			}

			public ClanInfo.Types.ClanEmblem Emblem
			{
				get { return null; }
			}

			public ClanInvitePolicy InvitePolicy
			{
				get { return ClanInvitePolicy.OPEN; }
			}

			public int MembersCount
			{
				get { return 0; }
			}

			public int MaxMembersCount
			{
				get { return 0; }
			}

			public int Rating
			{
				get { return 0; }
			}

			public IClanDataFull ConvertToFullInfo()
			{
				return new ClanData(ClanInfo.DefaultInstance);
			}
		}
	}
}
