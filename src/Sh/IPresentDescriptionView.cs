/*
 * The view contract a present description is drawn through: setters for its name, text, icon,
 * sender, lifetime and removability, handlers for sender tooltips and remove clicks, an
 * OnDestroyed event and Hide.
 */
using System;
using Sh.ServerInteraction;
using Sh.UnityUI;

namespace Sh
{
	/// <summary>
	/// The dialog that describes a received present.
	/// </summary>
	public interface IPresentDescriptionView
	{
		event Action OnDestroyed;

		void SetName(string text);

		void SetDescription(string text);

		void SetIcon(string iconName);

		void SetSender(CharacterWithClanInfo characterWithClanInfo, bool visibleSender);

		void SetLifeTime(int? seconds, int sendTime);

		void SetPrepareSenderTooltipHandler(Action<CharacterTooltip> clickHandler);

		void SetCanRemove(bool canRemove);

		void SetRemoveClickHandler(Action clickHandler);

		void Hide(bool immediate = false);
	}
}
