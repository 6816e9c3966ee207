/*
 * Drives the screen shown after a battle, built once by Init from the server's BattleResult and
 * the battle units. When the friendly side was the defender, the result is side-switched so that
 * attacker-change fields describe that side, and most sections read this corrected copy. Each
 * section checks the battle type and shows or hides its own part: duel names, clan-war winner,
 * tourney time and score, portal wave progress, PvP rating and clan resource, regular and premium
 * rewards, and casualties. The buttons appear one real-time second after the screen is enabled.
 * Leaving goes through a custom callback if one was set, and reloads the scene otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BattleEmulation;
using static Sh.DataHelper;
using Scripts.UnityUI.Dialogs.Clans;
using Sh.ClientCore.Utility;
using Sh;
using Sh.Audio;
using Sh.Battle;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.BattleStatistic;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using BattleObject = Sh.ServerInteraction.BattleObject;
using BattleType = Sh.Settings.BattleType;
using Resources = Sh.Settings.Resources;

namespace Sh.UnityUI.Screens
{
	public class BattleEndScreen : BaseScreen
	{
		private const string AnimationName = "BattleResult";

		[SerializeField]
		private Image _background;
		[SerializeField]
		private Text _resultLabel;
		[SerializeField]
		private CasualtiesPanel _attackerCasualties;
		[SerializeField]
		private CasualtiesPanel _defenderCasualties;
		[SerializeField]
		private RectTransform _winAnimation;
		[SerializeField]
		private RectTransform _ratingContainer;
		[SerializeField]
		private Text _ratingText;
		[SerializeField]
		private RectTransform _clanResourceContainer;
		[SerializeField]
		private Text _clanResourceText;
		[SerializeField]
		private GridLayoutGroup _rewardLayout;
		[SerializeField]
		private Button _homeButton;
		[SerializeField]
		private RectTransform _buttonsContainer;
		[SerializeField]
		private Text _rewardsLabel;
		[SerializeField]
		private Animator _animator;
		[SerializeField]
		private RectTransform _defeatAnimation;
		[SerializeField]
		private SimpleWavePoint _wavePointPrefab;
		[SerializeField]
		private Text _wavesFailedLabel;

		[Header("Premium")]
		[SerializeField]
		private GameObject _premiumInactiveLabel;
		[SerializeField]
		private GameObject _premiumActiveLabel;
		[SerializeField]
		private GridLayoutGroup _premiumRewardsLayout;

		[Header("Duel")]
		[SerializeField]
		private GameObject _duelContent;
		[SerializeField]
		private Text _duelAttackerNameLabel;
		[SerializeField]
		private Text _duelAttackerWinLabel;
		[SerializeField]
		private Text _duelDefenderNameLabel;
		[SerializeField]
		private Text _duelDefenderWinLabel;
		[SerializeField]
		private ClanEmblemView _decorator;

		[Header("Tourney")]
		[SerializeField]
		private RectTransform _tourneyContent;
		[SerializeField]
		private Text _timeValue;
		[SerializeField]
		private Text _scoresValue;

		[Header("ClanWars")]
		[SerializeField]
		private Button _backButton;
		[SerializeField]
		private ClanNameWithEmblem _clanWinner;

		[Header("Loss Recovery")]
		[SerializeField]
		private BattleEndLossRecoveryContent _battleEndLossRecoveryContentPrefab;
		[SerializeField]
		private RectTransform _battleEndLossRecoveryContentHolder;

		/// <summary>
		/// Raw result as received; clan-war and battle-type checks read it.
		/// </summary>
		private BattleResult _result;
		/// <summary>
		/// Result seen from the friendly side: the raw result when attacking, its side-switched
		/// form when defending.
		/// </summary>
		private BattleResult _correctedResult;
		private IEnumerable<BattleUnit> _units;
		private bool _isDefenderReplay;
		private Action _replayCallback;
		private Action _customReturnCallback;

		/// <summary>
		/// Buttons start hidden so that OnEnable delays them.
		/// </summary>
		protected void Awake()
		{
			_buttonsContainer.gameObject.SetActive(false);
		}

		public override void HandleBack()
		{
			GoToHome();
		}

		/// <summary>
		/// A custom return callback fully replaces the default scene reload.
		/// </summary>
		public void GoToHome()
		{
			if (_customReturnCallback != null)
			{
				_customReturnCallback();
				return;
			}

			Main.Instance.SceneController.Reload(SceneController.ReloadReason.ReturnFromBattle);
		}

		public override bool ShouldBeCached()
		{
			return false;
		}

		protected void OnEnable()
		{
			if (!_buttonsContainer.gameObject.activeSelf)
			{
				StartCoroutine(ShowButtonsContainer());
			}
		}

		/// <summary>
		/// WaitForSecondsRealtime keeps the one-second delay even when the time scale is zero.
		/// </summary>
		private IEnumerator ShowButtonsContainer()
		{
			yield return new WaitForSecondsRealtime(1f);

			_buttonsContainer.gameObject.SetActive(true);
		}

		/// <summary>
		/// Fields must be set before the calls below, since IsWin and every Generate and Show
		/// method read them. Only results where the player attacked are stored as the session's
		/// last battle result.
		/// </summary>
		internal void Init(BattleResult result, IEnumerable<BattleUnit> units, BattleObject.Types.Side friendlyBattleSide, Action replayCallback)
		{
			_replayCallback = replayCallback;
			_result = result;
			_isDefenderReplay = friendlyBattleSide == BattleObject.Types.Side.DEFENDER;
			_correctedResult = _isDefenderReplay ? BattleHelper.SwitchSides(result) : result;
			if (!_isDefenderReplay)
			{
				Main.Instance.Session.LastBattleResult.Set(result);
			}
			_units = units;

			Main.Instance.Audio.SwitchOffMusic();
			Main.Instance.Audio.PlaySound(IsWin() ? SoundIds.UI_Battle_Win : SoundIds.UI_Battle_Lose);

			ShowBlurredBackground();
			GenerateDuel();
			ShowAnimation();
			GenerateResult();
			GenerateUnits();
			GenerateFailedWaves();
			ShowTourneyContent();
			ShowClanWarContent();
		}

		/// <summary>
		/// Also removes the Localizator from the home button's children after setting the supplied
		/// text.
		/// </summary>
		public void SetCustomReturnHandler(Action returnCallback, string returnButtonText)
		{
			_customReturnCallback = returnCallback;
			_homeButton.GetComponentInChildren<Text>().text = returnButtonText;

			Localizator localizator = _homeButton.GetComponentInChildren<Localizator>();

			if (localizator != null)
			{
				Destroy(localizator);
			}
		}

		public void ShowLossRecoveryContent(BattleEndLossRecoveryPresenter presenter)
		{
			BattleEndLossRecoveryContent battleEndLossRecoveryContent = Instantiate(_battleEndLossRecoveryContentPrefab, _battleEndLossRecoveryContentHolder, false);

			presenter.Show(battleEndLossRecoveryContent);
		}

		/// <summary>
		/// Clan battles hide both casualty panels and the back button. The winner clan comes from
		/// the raw result: the attacker's clan on WIN, otherwise the defender's. The winner panel
		/// is hidden on ALL_DEFEAT or when that side has no clan.
		/// </summary>
		private void ShowClanWarContent()
		{
			if (_result.InitialState.BattleType != BattleType.CLAN_BATTLE_TYPE)
			{
				return;
			}

			_attackerCasualties.gameObject.SetActive(false);
			_defenderCasualties.gameObject.SetActive(false);
			_backButton.gameObject.SetActive(false);

			if (_result.Result == BattleResultType.ALL_DEFEAT)
			{
				_clanWinner.gameObject.SetActive(false);
				return;
			}

			_clanWinner.gameObject.SetActive(true);

			ClanInfo winnerClan = _result.Result == BattleResultType.WIN ? _result.InitialState.Attacker.Clan : _result.InitialState.Defender.Clan;

			if (winnerClan == null)
			{
				_clanWinner.gameObject.SetActive(false);
				return;
			}

			_clanWinner.Init(winnerClan.Name, winnerClan.Standard);
		}

		/// <summary>
		/// Tourney battles swap every reward section for the time and score panel. The score shows
		/// 0 when the result has no attacker changes.
		/// </summary>
		private void ShowTourneyContent()
		{
			if (_result.InitialState.BattleType != BattleType.TOURNEY_BATTLE_TYPE)
			{
				return;
			}

			_rewardLayout.gameObject.SetActive(false);
			_rewardsLabel.gameObject.SetActive(false);
			_premiumActiveLabel.gameObject.SetActive(false);
			_premiumInactiveLabel.gameObject.SetActive(false);
			_premiumRewardsLayout.gameObject.SetActive(false);
			_tourneyContent.gameObject.SetActive(true);

			_timeValue.text = DateUtils.FormatSeconds(GetBattleLeftTime());
			_scoresValue.text = StringUtils.FormatInt(_result.HasAttackerChanges ? _result.AttackerChanges.TourneyScore : 0);
		}

		/// <summary>
		/// Reads the time of the final turn, so it needs at least one turn; for example, 87.6
		/// becomes 88.
		/// </summary>
		private int GetBattleLeftTime()
		{
			return Mathf.RoundToInt(_result.TurnsList[_result.TurnsList.Count - 1].Time);
		}

		private void ShowBlurredBackground()
		{
			_background.color = DialogBackgroundType.Default.GetColor();
			_background.enabled = true;

			BlurredBackground blurredBackground = gameObject.AddComponent<BlurredBackground>();
			blurredBackground.SetAsFirstSibling();
		}

		private void ShowAnimation()
		{
			bool showAnimation = _result.InitialState.BattleType != BattleType.DUEL_BATTLE_TYPE;

			if (showAnimation)
			{
				_animator.Play(AnimationName);
				return;
			}

			ResultAnimation.gameObject.SetActive(false);
		}

		/// <summary>
		/// In duels, WIN marks the attacker as winner, and any other result, including ALL_DEFEAT,
		/// marks the defender.
		/// </summary>
		private void GenerateDuel()
		{
			bool isDuelType = _result.InitialState.BattleType == BattleType.DUEL_BATTLE_TYPE;

			if (!isDuelType) {
				return;
			}

			_duelContent.SetActive(true);

			bool isAttackerWin = _result.Result == BattleResultType.WIN;

			_duelAttackerNameLabel.text = _result.InitialState.Attacker.Name;
			_duelAttackerWinLabel.gameObject.SetActive(isAttackerWin);

			_duelDefenderNameLabel.text = _result.InitialState.Defender.Name;
			_duelDefenderWinLabel.gameObject.SetActive(!isAttackerWin);

			_decorator.InitForDuel();
		}

		/// <summary>
		/// A win shows rewards and premium rewards. A loss watched as the defender relabels the
		/// rewards header as lost resources and lists the corrected attacker changes under it. Any
		/// other loss hides the rewards header and premium labels.
		/// </summary>
		private void GenerateResult()
		{
			ResultAnimation.gameObject.SetActive(true);
			SetResultLabel();
			SetRatingLabel();
			SetClanResourceLabel();

			if (IsWin())
			{
				_rewardsLabel.gameObject.SetActive(_correctedResult.HasAttackerChanges && !_correctedResult.AttackerChanges.RewardsNullOrEmpty);

				CreateRewards();
				CreatePremiumRewards();
			}
			else if (_isDefenderReplay)
			{
				_rewardsLabel.text = Localization.Get("LID.AttackLog.Resources.Lost");

				CreateRewards();

				_premiumActiveLabel.gameObject.SetActive(false);
				_premiumInactiveLabel.gameObject.SetActive(false);
			}
			else
			{
				_rewardsLabel.gameObject.SetActive(false);
				_premiumActiveLabel.gameObject.SetActive(false);
				_premiumInactiveLabel.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Turns the lost-resources header red only for a defender replay that was lost.
		/// </summary>
		public void OnAnimationEnded()
		{
			if (_isDefenderReplay && !IsWin())
			{
				Color32 redColor = new Color32(241, 97, 71, 255);

				_rewardsLabel.color = redColor;
			}
		}

		/// <summary>
		/// A SoulModifier above 1, such as 2, appends multiplier slots built from the bonus reward
		/// lists; 1 or less adds none. The header stays visible only if at least one slot was made.
		/// </summary>
		private void CreateRewards()
		{
			if (!_correctedResult.HasAttackerChanges || _correctedResult.AttackerChanges.RewardsNullOrEmpty)
			{
				return;
			}

			List<BaseRewardSlot> slots = RewardSlotGenerator.CreateRewards(_correctedResult.AttackerChanges.RewardsList);

			if (_correctedResult.AttackerChanges.SoulModifier > 1)
			{
				slots.AddRange(GetMultiplierRewardSlots(_correctedResult.AttackerChanges.BonusRewardsList, _correctedResult.AttackerChanges.SoulModifier));
			}

			_rewardsLabel.gameObject.SetActive(slots.Any());

			ShowRewards(slots, _rewardLayout);
		}

		/// <summary>
		/// Hides all premium parts first, so every early return leaves them hidden. Skips
		/// non-battles and portal battles, and picks the attack premium feature for PvP and the
		/// battle premium feature for other types.
		/// </summary>
		private void CreatePremiumRewards()
		{
			_premiumActiveLabel.gameObject.SetActive(false);
			_premiumInactiveLabel.gameObject.SetActive(false);
			_premiumRewardsLayout.gameObject.SetActive(false);

			if (_result.InitialState.BattleType == BattleType.NOT_BATTLE_TYPE || _result.InitialState.BattleType == BattleType.PORTAL_BATTLE_TYPE)
			{
				return;
			}

			LocationFeature.Types.FeatureType featureType = _result.InitialState.BattleType == BattleType.PVP_BATTLE_TYPE
				? LocationFeature.Types.FeatureType.BONUS_RESOURCE_ATTACK_PREMIUM
				: LocationFeature.Types.FeatureType.BONUS_RESOURCE_BATTLE_PREMIUM;

			// Without the feature, an estimate is shown only when premium info should be offered
			// and the premium helper is initialized.
			bool hasFeature = Main.Instance.Session.Features.HasFeature(featureType);
			bool showCouponInfo = !hasFeature && PremiumAccountHelper.IsShowPremiumInfo();

			if (hasFeature == false && showCouponInfo == false)
			{
				return;
			}

			if (hasFeature == false && !PremiumAccountHelper.IsInitialized())
			{
				return;
			}

			BonusResourcesCoefficients integrator = hasFeature
				? Main.Instance.Session.Features.GetFeature<BonusResourcesCoefficients>(featureType)
				: PremiumAccountHelper.GetFeature<BonusResourcesCoefficients>(featureType);

			if (!_correctedResult.HasAttackerChanges)
			{
				return;
			}

			List<Reward> rewardsBase;

			// Owners see the resource rewards the server granted under PREMIUM bonus entries.
			// Others see an estimate of what the coefficients would give on the regular resource
			// rewards.
			if (hasFeature)
			{
				rewardsBase = new List<Reward>();

				foreach (BonusBattleRewards resReward in _correctedResult.AttackerChanges.BonusRewardsList.Where(r => r.Type == BonusBattleRewards.Types.SourceType.PREMIUM))
				{
					rewardsBase.AddRange(resReward.RewardsList.Where(r => r.Type == Reward.Types.Type.RESOURCES_REWARD));
				}
			}
			else
			{
				rewardsBase = CalculatePremiumRewards(_correctedResult.AttackerChanges.RewardsList.Where(r => r.Type == Reward.Types.Type.RESOURCES_REWARD), integrator);
			}

			if (rewardsBase.Count == 0)
			{
				return;
			}

			List<BaseRewardSlot> slots = RewardSlotGenerator.CreatePremiumRewards(rewardsBase, true, hasFeature);

			if (slots == null || slots.Count == 0)
			{
				return;
			}

			_premiumRewardsLayout.gameObject.SetActive(true);
			_premiumActiveLabel.gameObject.SetActive(hasFeature);
			_premiumInactiveLabel.gameObject.SetActive(!hasFeature);

			ShowRewards(slots, _premiumRewardsLayout);
		}

		private static List<BaseRewardSlot> GetMultiplierRewardSlots(IList<BonusBattleRewards> bonusRewards, float soulModifier)
		{
			List<BaseRewardSlot> result = new List<BaseRewardSlot>();

			foreach (BonusBattleRewards bonusReward in bonusRewards)
			{
				result.AddRange(RewardSlotGenerator.CreateResourceMultiplierSlots(bonusReward.RewardsList, soulModifier));
			}

			return result;
		}

		/// <summary>
		/// worldPositionStays false lets the grid lay each slot out in its own local space.
		/// </summary>
		private static void ShowRewards(List<BaseRewardSlot> slots, GridLayoutGroup grid)
		{
			foreach (BaseRewardSlot slot in slots)
			{
				slot.transform.SetParent(grid.transform, false);
			}
		}

		/// <summary>
		/// Units are matched to the corrected initial objects by Id, using the first match. Objects
		/// with no matching unit, or on a side other than attacker or defender, are skipped.
		/// </summary>
		private void GenerateUnits()
		{
			foreach (BattleObject initialUnit in _correctedResult.InitialState.ObjectsList)
			{
				BattleUnit unit = _units.FirstOrDefault(u => u.Id == initialUnit.Id);

				if (unit == null)
				{
					continue;
				}

				if (initialUnit.Side == BattleObject.Types.Side.ATTACKER)
				{
					_attackerCasualties.AddUnit(unit);

					continue;
				}

				if (initialUnit.Side == BattleObject.Types.Side.DEFENDER)
				{
					_defenderCasualties.AddUnit(unit);
				}
			}
		}

		/// <summary>
		/// Shown only for portal battles that were not won. Wave numbers start at 0, so the count
		/// is the last wave number plus 1. For example, with 2 waves passed and last wave 4, points
		/// 0 and 1 are Passed, 2 is Current, and 3 and 4 are Next.
		/// </summary>
		private void GenerateFailedWaves()
		{
			if (_result.InitialState.BattleType != BattleType.PORTAL_BATTLE_TYPE || _result.Result == BattleResultType.WIN)
			{
				_wavesFailedLabel.gameObject.SetActive(false);

				return;
			}

			int passedWavesCount = BattleHelper.GetLastPassedWave(_result.TurnsList);
			int totalWavesCount = BattleHelper.GetLastWaveNum(_result.InitialState.ObjectsList) + 1;

			_wavesFailedLabel.gameObject.SetActive(true);
			_wavesFailedLabel.text = Localization.Get("LID.Window.BattleEnd.Defeat.Waves", passedWavesCount, totalWavesCount);

			for (int i = 0; i < totalWavesCount; i++)
			{
				// Copies sit beside the prefab under its parent and are activated one by one.
				SimpleWavePoint wavePointInstance = Instantiate(_wavePointPrefab, _wavePointPrefab.transform.parent, true);

				wavePointInstance.gameObject.SetActive(true);

				wavePointInstance.Init(i);

				if (i < passedWavesCount)
				{
					wavePointInstance.SetState(WavePointState.Passed);

					continue;
				}

				if (i == passedWavesCount)
				{
					wavePointInstance.SetState(WavePointState.Current);

					continue;
				}

				wavePointInstance.SetState(WavePointState.Next);
			}
		}

		/// <summary>
		/// Only PvP results with a rating delta show it. A win adds a plus sign, so 15 shows as
		/// "+15", while a loss prints the value as is, so -12 shows as "-12". Otherwise the
		/// container is hidden.
		/// </summary>
		private void SetRatingLabel()
		{
			if (_result.InitialState.BattleType == BattleType.PVP_BATTLE_TYPE && _correctedResult.HasAttackerChanges && _correctedResult.AttackerChanges.HasRatingDelta)
			{
				if (_correctedResult.Result == BattleResultType.WIN)
				{
					_ratingText.text = "+" + _correctedResult.AttackerChanges.RatingDelta;
				}
				else {
					_ratingText.text = _correctedResult.AttackerChanges.RatingDelta.ToString();
				}
			}
			else
			{
				_ratingContainer.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Same sign rule as the rating, for PvP and tourney battles that have clan resource
		/// changes.
		/// </summary>
		private void SetClanResourceLabel()
		{
			if (_result.InitialState.BattleType == BattleType.PVP_BATTLE_TYPE
				|| _result.InitialState.BattleType == BattleType.TOURNEY_BATTLE_TYPE)
			{
				if (_correctedResult.HasAttackerChanges && _correctedResult.AttackerChanges.HasClanResourceChanges)
				{
					_clanResourceContainer.gameObject.SetActive(true);

					if (_correctedResult.Result == BattleResultType.WIN)
					{
						_clanResourceText.text = "+" + _correctedResult.AttackerChanges.ClanResourceChanges;
					}
					else
					{
						_clanResourceText.text = _correctedResult.AttackerChanges.ClanResourceChanges.ToString();
					}
				}
				else
				{
					_clanResourceContainer.gameObject.SetActive(false);
				}
			}
			else
			{
				_clanResourceContainer.gameObject.SetActive(false);
			}
		}

		private RectTransform ResultAnimation
		{
			get
			{
				return IsWin() ? _winAnimation : _defeatAnimation;
			}
		}

		/// <summary>
		/// Clan battles use the raw result: ALL_DEFEAT reads as a draw, and anything else announces
		/// the winner. Other types use the corrected result, and any value besides WIN, DEFEAT or
		/// ALL_DEFEAT throws.
		/// </summary>
		private void SetResultLabel()
		{
			string key;

			if (_result.InitialState.BattleType == BattleType.CLAN_BATTLE_TYPE)
			{
				key = _result.Result == BattleResultType.ALL_DEFEAT ? "LID.ClanWar.Point.Battles.Draw" : "LID.ClanWar.BattleEnd.Winner";
			}
			else
			{
				switch (_correctedResult.Result)
				{
					case BattleResultType.WIN:
						key = "LID.Window.BattleEnd.Victory";
						break;
					case BattleResultType.DEFEAT:
					case BattleResultType.ALL_DEFEAT:
						key = "LID.Window.BattleEnd.Defeat";
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}

			_resultLabel.text = Localization.Get(key);
		}

		public void BackClicked()
		{
			GoToHome();
		}

		/// <summary>
		/// Does nothing until a result with stats exists; crusade battles also hide the dialog's
		/// home button.
		/// </summary>
		public void StatisticClick()
		{
			if (_result != null && _result.Stats != null)
			{
				BattleStatisticDialog dialog = Main.Instance.GuiManager.ShowDialog<BattleStatisticDialog>();
				dialog.Init(_result.InitialState, _result.Stats);

				if (_result.InitialState.BattleType == BattleType.CRUSADE_BATTLE_TYPE)
				{
					dialog.HideHomeButton();
				}
			}
		}

		public void ReplayClick()
		{
			if (_replayCallback != null)
			{
				// The callback is cleared after its first call, so a replay starts at most once.
				_replayCallback();
				_replayCallback = null;
			}
		}

		/// <summary>
		/// In clan battles any result except ALL_DEFEAT counts as a win, since some clan won. Other
		/// types count only a corrected WIN from the friendly side.
		/// </summary>
		private bool IsWin()
		{
			if (_result.InitialState.BattleType == BattleType.CLAN_BATTLE_TYPE)
			{
				return _result.Result != BattleResultType.ALL_DEFEAT;
			}

			return _correctedResult.Result == BattleResultType.WIN;
		}

		/// <summary>
		/// Scales each resource value by its coefficient and rounds it, keeping only positive
		/// results. For example, 1000 at 0.25 gives 250, and 1 at 0.3 gives 0 and is dropped. Every
		/// input reward yields one output reward, even when all its values were dropped.
		/// </summary>
		private static List<Reward> CalculatePremiumRewards(IEnumerable<Reward> rewards, BonusResourcesCoefficients integrator)
		{
			List<Reward> res = new List<Reward>();

			foreach (Reward resReward in rewards)
			{
				ResourcesReward reward = resReward.GetExtension(ResourcesReward.Ext);
				List<Resources.Types.ResourceValue> castedValues = new List<Resources.Types.ResourceValue>();

				foreach (Resources.Types.ResourceValue rv in reward.Resources.ValuesList)
				{
					int value = MathUtils.RoundToInt(rv.Value * integrator.GetResourceCoefficient(rv.Type));

					if (value > 0)
					{
						castedValues.Add(new Resources.Types.ResourceValue(rv.Type, value));
					}
				}

				Reward rewardTmp = new Reward(resReward.Type);
				rewardTmp.SetExtension(ResourcesReward.Ext, new ResourcesReward(new Resources(castedValues)));

				res.Add(rewardTmp);
			}

			return res;
		}
	}
}
