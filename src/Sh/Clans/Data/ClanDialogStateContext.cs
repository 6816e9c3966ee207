using System;
using System.Collections.Generic;
using System.Linq;
using Scripts.UnityUI.Dialogs.Clans;
using Sh.ServerInteraction;
using Sh.UnityUI.Dialogs.Clans;

namespace Sh.Clans.Data
{
	/// <summary>
	/// The state the clan dialog is opened in: the clan shown, its pages (tab title to page) and
	/// where Back leads.
	/// </summary>
	public class ClanDialogStateContext
	{
		public ClanDialog Dialog { get; private set; }

		public IClanData ClanData { get; private set; }

		public IClanManager Manager { get; private set; }

		public Dictionary<string, ClanDialogTab> Pages { get; private set; }

		public ClanDialogStateContext BackContext { get; private set; }

		public Action BackAction { get; private set; }

		public ClanDialogStateContext(ClanDialog dialog, IClanData clanData, IClanManager manager, Dictionary<string, ClanDialogTab> pages,
			ClanDialogStateContext backContext = null, Action backAction = null)
		{
			Dialog = dialog;
			ClanData = clanData;
			Manager = manager;
			Pages = pages;
			BackContext = backContext;
			BackAction = backAction;
		}

		public static ClanDialogStateContext CreateForClanInfo(ClanDialogStateContext from, IClanData clan)
		{
			return new ClanDialogStateContext(from.Dialog, clan, from.Manager,
				new Dictionary<string, ClanDialogTab> {{"LID.Clans.Tab.Info", ClanDialogTab.Info}}, from);
		}

		public static ClanDialogStateContext CreateForEdit(ClanDialogStateContext from)
		{
			return new ClanDialogStateContext(from.Dialog, from.ClanData, from.Manager,
				new Dictionary<string, ClanDialogTab> {{"LID.Clans.Tab.Edit", ClanDialogTab.Edit}}, from);
		}

		public ClanDialogTab GetFirstTabType()
		{
			return Pages.Values.First();
		}

		public ClanInfoType GetClanInfoType()
		{
			if (!Manager.IsPlayerInClan())
			{
				return ClanInfoType.SomeClan;
			}

			return Manager.GetPlayerClan().Id == ClanData.Id ? ClanInfoType.MyClan : ClanInfoType.SomeClanButExsitsMy;
		}

		/// <summary>
		/// Only a player in no clan may join, and only a clan that is not private and not full.
		/// </summary>
		public bool CanTryJoinToClan(ClanInfoType infoType, IClanDataFull clan)
		{
			return infoType == ClanInfoType.SomeClan && clan.InvitePolicy != ClanInvitePolicy.PRIVATE
				&& clan.MembersCount < clan.MaxMembersCount;
		}
	}
}
