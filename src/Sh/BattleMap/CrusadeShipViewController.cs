/*
 * Shows the crusade ship in one of three looks, disabled, available or active, each a small state
 * object that decides the sail mesh, kraken visibility and cannon animation. SetState applies the
 * sail and kraken at once. Cannons change through a coroutine that waits for the end of a frame,
 * and only while the object is active in the hierarchy. OnEnable replays the cannon part of the
 * current state, which covers changes made while the ship was hidden.
 */
using System.Collections;
using UnityEngine;

namespace Sh.BattleMap
{
	public class CrusadeShipViewController : MonoBehaviour
	{
		[SerializeField]
		private Animator _cannons;
		[SerializeField]
		private GameObject _kraken;
		[SerializeField]
		private MeshFilter _sail;
		[SerializeField]
		private Mesh _sailNone;
		[SerializeField]
		private Mesh _sailFull;

		/// <summary>
		/// The disabled and active states carry no data, so one instance of each is shared; an
		/// available state is created per call because it holds the free-run flag.
		/// </summary>
		private static readonly IShipViewState Disabled = new DisabledState();
		private static readonly IShipViewState Active = new ActiveState();

		/// <summary>
		/// Starts disabled until the controller applies a state.
		/// </summary>
		private IShipViewState _state = Disabled;

		private void OnEnable()
		{
			UpdateCannonsState(_state);
		}

		public void SetActiveState()
		{
			SetState(Active);
		}

		public void SetDisabledState()
		{
			SetState(Disabled);
		}

		public void SetAvailableState(bool freeRunAvailable)
		{
			SetState(new AvailableState(freeRunAvailable));
		}

		private void SetState(IShipViewState state)
		{
			_state = state;

			_sail.mesh = _state.IsSailEnabled() ? _sailFull : _sailNone;
			_kraken.SetActive(_state.IsKrakenEnabled());
			UpdateCannonsState(_state);
		}

		private void UpdateCannonsState(IShipViewState state)
		{
			if (state.IsCannonsEnabled())
			{
				CannonsOn();
			}
			else
			{
				CannonsOff();
			}
		}

		private void CannonsOff()
		{
			if (!gameObject.activeInHierarchy)
			{
				return;
			}

			// Stops any pending start or stop, so only the latest cannon change completes.
			StopAllCoroutines();
			StartCoroutine(StopCannonsAnimations());
		}

		private void CannonsOn()
		{
			if (!gameObject.activeInHierarchy)
			{
				return;
			}

			StopAllCoroutines();
			StartCoroutine(StartCannonsAnimations());
		}

		/// <summary>
		/// Plays OFF, then disables the Animator one frame end later so the OFF pose shows first;
		/// each step is skipped if the ship was deactivated in the meantime.
		/// </summary>
		private IEnumerator StopCannonsAnimations()
		{
			yield return new WaitForEndOfFrame();
			if (gameObject.activeInHierarchy)
			{
				_cannons.Play("OFF");
			}

			yield return new WaitForEndOfFrame();
			if (gameObject.activeInHierarchy)
			{
				_cannons.enabled = false;
			}
		}

		private IEnumerator StartCannonsAnimations()
		{
			yield return new WaitForEndOfFrame();
			if (gameObject.activeInHierarchy)
			{
				_cannons.enabled = true;
				_cannons.Play("ON");
			}
		}

		private class DisabledState : IShipViewState
		{
			public bool IsSailEnabled()
			{
				return false;
			}

			public bool IsCannonsEnabled()
			{
				return false;
			}

			public bool IsKrakenEnabled()
			{
				return false;
			}
		}

		private class ActiveState : IShipViewState
		{
			public bool IsSailEnabled()
			{
				return true;
			}

			public bool IsCannonsEnabled()
			{
				return true;
			}

			public bool IsKrakenEnabled()
			{
				return false;
			}
		}

		/// <summary>
		/// Sail up and cannons idle; the kraken shows only when a free run is available.
		/// </summary>
		private class AvailableState : IShipViewState
		{
			private readonly bool _isFreeRunAvailable;

			public AvailableState(bool isFreeRunAvailable)
			{
				_isFreeRunAvailable = isFreeRunAvailable;
			}

			public bool IsSailEnabled()
			{
				return true;
			}

			public bool IsCannonsEnabled()
			{
				return false;
			}

			public bool IsKrakenEnabled()
			{
				return _isFreeRunAvailable;
			}
		}

		private interface IShipViewState
		{
			bool IsSailEnabled();
			bool IsCannonsEnabled();
			bool IsKrakenEnabled();
		}
	}
}
