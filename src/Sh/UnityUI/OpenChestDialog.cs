/*
 * Runs the chest-opening screen: it loads the chest view asynchronously, plays an
 * OpenChestAnimation over the rewards, then offers continue, open-next-from-storage and, for shop
 * purchases, buy-more. A throbber appears only if loading or a follow-up request takes longer than
 * half a second. Both Init overloads reach InitCommon through LoadViewRoutined, and the id
 * overload also fills the stack counter. Open-next and buy-more destroy the current animation and
 * leave the dialog waiting, with back disabled, until InitCommon runs again and clears that state.
 * Hide clears the Opened flag of the stored chest matching the current id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Sh.Checkers;
using Sh.ClientCore.Utility;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Storage;
using Sh.UnityUI.Dialogs.Chests;
using Sh.UnityUI.Inventory;
using Sh.UnityUI.Inventory.Animation;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class OpenChestDialog : BaseDialog
    {
        [SerializeField]
        private GameObject _throbberHolder;
        [SerializeField]
        private Image _nextChestIcon;
        [SerializeField]
        private Text _nextChestTitle;
        [SerializeField]
        private Button _openNextChestButton;
        [SerializeField]
        private Button _continueButton;
        [SerializeField]
        private RectTransform _buyMoreButton;
        [SerializeField]
        private Text _buyPriceValue;
        [SerializeField]
        private GameObject _darkBackground;
        [SerializeField]
        private Text _chestCounter;
        [SerializeField]
        private Text _chestTitle;
        
        public event Action OnContinueButtonEnabled;
        public event Action OnSlotAdded;
        /// <summary>
        /// Handle of the pending delayed-throbber coroutine, kept so it can be stopped; null when
        /// none is pending.
        /// </summary>
        private IEnumerator _showThrobberRoutined;
        private int _chestId;
        private bool _isCanOpenFromStorage;
        private bool _isAnimationComplete;
        /// <summary>
        /// True from sending an open or buy request until the next InitCommon; HandleBack does
        /// nothing while it is set.
        /// </summary>
        private bool _isWaitForNextChest;
        private StoredChest _nextStoredChest;
        private InventoryItemIndex _itemIndex;
        private OpenChestAnimation _chestAnimation;
        private ChestGoodEntity _chestGoodEntity;
        /// <summary>
        /// Ids of stored chests that had more than one copy when Awake ran; only these show the
        /// counter and title.
        /// </summary>
        private readonly List<int> _stackedChests = new List<int>();

        /// <summary>
        /// Starts with every button hidden and the dark background on, and arms the throbber so a
        /// slow first load still shows progress.
        /// </summary>
        protected void Awake()
        {
            CreateStackedChestList();
            _openNextChestButton.gameObject.SetActive(false);
            _continueButton.gameObject.SetActive(false);
            _throbberHolder.gameObject.SetActive(false);
            _chestTitle.gameObject.SetActive(false);
            _chestCounter.gameObject.SetActive(false);
            _darkBackground.SetActive(true);
            RestartThrobberRoutine();
        }

        private void RestartThrobberRoutine()
        {
            // Stopping first keeps at most one delayed throbber pending, so repeated loads do not
            // stack timers.
            StopThrobberRoutine();
            _showThrobberRoutined = ShowThrobberRoutined();
            StartCoroutine(_showThrobberRoutined);
        }

        private void StopThrobberRoutine()
        {
            if (_showThrobberRoutined != null)
            {
                StopCoroutine(_showThrobberRoutined);
                _showThrobberRoutined = null;
            }
        }

        private IEnumerator ShowThrobberRoutined()
        {
            yield return new WaitForSeconds(0.5f);
            _throbberHolder.SetActive(true);
            // Clears its own handle after firing, so a later stop does not target a finished
            // coroutine.
            _showThrobberRoutined = null;
        }

        /// <summary>
        /// Starts loading the chest's view ahead of Init, so the later LoadViewRoutined may find it
        /// already loaded.
        /// </summary>
        public void PreloadChestView(int chestId)
        {
            Settings.Chest chest = DataHelper.GetChest(chestId);
            Main.Instance.ChestResourcesManager.LoadChest(chest.Prefab);
        }

        /// <summary>
        /// Overload without a chest id: no item index and a false storage flag are passed, and the
        /// counter is never set, so open-next and the counter stay off.
        /// </summary>
        public void Init(string chestPrefabName, string openChestSound, IList<Reward> rewardList)
        {
            StartCoroutine(
                LoadViewRoutined(chestPrefabName, chestPrefab => { InitCommon(chestPrefab, openChestSound, rewardList, null, false); }));
        }

        public void Init(int chestId, IList<Reward> rewardList, InventoryItemIndex itemIndex, bool isCanOpenFromStorage)
        {
            _chestId = chestId;
            Settings.Chest chest = DataHelper.GetChest(chestId);
            StartCoroutine(LoadViewRoutined(chest.Prefab, chestPrefab =>
            {
                var storage = Game.Instance.Location.Storage;
                List<StoredChest> storedChestsList = storage.Chests.ToList();
                var currentChest = storedChestsList.FirstOrDefault(x => x.Chest.Id == _chestId);    
                // Shows the copies left in storage, or 0 when the chest id is no longer stored.
                int currentChestCount = currentChest != null ? currentChest.Count : 0;
                _chestCounter.text = currentChestCount.ToString();
                // Counter and title appear only when storage opening is allowed and the chest was
                // stacked at Awake; a chest stored singly shows neither.
                bool isCanOpenChests = isCanOpenFromStorage && _stackedChests.Any(id => id == _chestId);
                _chestCounter.gameObject.SetActive(isCanOpenChests);
                _chestTitle.gameObject.SetActive(isCanOpenChests);
                InitCommon(chestPrefab, chest.Sound, rewardList, itemIndex, isCanOpenFromStorage);
            }));
        }

        private IEnumerator LoadViewRoutined(string chestPrefab, Action<GameObject> onLoaded)
        {
            RestartThrobberRoutine();
            ChestViewLoader loader = Main.Instance.ChestResourcesManager.LoadChest(chestPrefab);
            // Polls once per frame until the loader reports done, then hands the loaded prefab to
            // the callback.
            while (!loader.IsLoaded)
            {
                yield return null;
            }
            onLoaded(loader.GetPrefab(chestPrefab));
        }

        private void InitCommon(GameObject chestPrefab, string openChestSound, IList<Reward> rewardList, InventoryItemIndex itemIndex, bool isCanOpenFromStorage)
        {
            // Drops any previous animation, since the same dialog can be re-initialised for the
            // next chest. It also resets the waiting and complete flags that gate HandleBack.
            DestroyAnimation();
            _isWaitForNextChest = false;
            _isAnimationComplete = false;
            _isCanOpenFromStorage = isCanOpenFromStorage;
            _itemIndex = itemIndex;
            _chestAnimation = OpenChestAnimation.Create(chestPrefab, openChestSound, rewardList);
            _chestAnimation.OnAnimationEnd += OnAnimationEnd;
            _chestAnimation.OnSlotAdded += OnSlotAdded;
            // Loading is done, so the pending throbber is cancelled and hidden.
            StopThrobberRoutine();
            _throbberHolder.SetActive(false);
            _darkBackground.SetActive(false);
            _openNextChestButton.gameObject.SetActive(false);
            _continueButton.gameObject.SetActive(false);
            _buyMoreButton.gameObject.SetActive(false);
        }

        private void OnAnimationEnd()
        {
            var storage = Game.Instance.Location.Storage;
            // Open-next is offered only when storage opening was allowed, an item index was given,
            // and storage still holds chests. The Any() check also keeps CalculateNewChest from
            // calling Last on an empty list.
            if (_isCanOpenFromStorage && storage.Chests.Any() && _itemIndex != null)
            {
                _openNextChestButton.gameObject.SetActive(true);
                _nextStoredChest = CalculateNewChest();
                if (_nextStoredChest != null)
                {
                    _nextChestIcon.sprite = _nextStoredChest.GetSmallIcon();
                    var storedChests = storage.Chests.ToList();
                    StoredChest currentChest = storedChests.FirstOrDefault(x => x.Chest.Id == _chestId);
                    // If the just-opened chest id has no copies left, the OpenNext label is used;
                    // otherwise the plain Open label.
                    bool isLastChest = currentChest == null || currentChest.Count == 0;
                    _nextChestTitle.text = Localization.Get(isLastChest ? "LID.OpenChestDialog.OpenNext" : "LID.ChestInfo.Button.Open");
                }
            }
            else
            {
                _openNextChestButton.gameObject.SetActive(false);
                _nextStoredChest = null;
            }
            _continueButton.gameObject.SetActive(true);
            if (OnContinueButtonEnabled != null)
            {
                OnContinueButtonEnabled();
            }
            _isAnimationComplete = true;
            // Buy-more shows only for dialogs opened from the shop whose good enables it.
            _buyMoreButton.gameObject.SetActive(_chestGoodEntity != null && _chestGoodEntity.IsBuyMoreButtonEnabled());
        }

        public override bool IsModal()
        {
            return true;
        }
        
        public void NextClick()
        {
            if (_nextChestIcon == null)
            {
                Sh.Utils.Log.Logger.Error("Next chest is null!");
                Hide(true);
                return;
            }

            // If the checks fail, ComplexChecker shows its dialog and is handed OpenNext as a
            // callback; when they pass, OpenNext runs directly below.
            CheckerCase chestCase = CheckerCaseFactory.CreateForOpenChest(_nextStoredChest.Chest);
            if (!ComplexChecker.CheckAndShowDialog(chestCase, OpenNext))
            {
                return;
            }
            
            OpenNext();
        }
        
        private void OpenNext()
        {
            List<StoredChest> storedChestsList = Game.Instance.Location.Storage.Chests.ToList();
            StoredChest currentChest = storedChestsList.FirstOrDefault(x => x.Chest.Id == _chestId);
            if (currentChest != null)
            {
                // Clears the Opened flag on the current chest before requesting the next one.
                currentChest.Opened = false;
            }
            // The dialog itself goes with the request; the UI then switches to the dark,
            // throbber-armed waiting state until InitCommon runs again.
            OpenChestCommand.Send(_nextStoredChest.GetItemId(), this);
            _openNextChestButton.gameObject.SetActive(false);
            _continueButton.gameObject.SetActive(false);
            DestroyAnimation();
            _darkBackground.SetActive(true);
            RestartThrobberRoutine();
            _isWaitForNextChest = true;
        }

        public void ContinueClick()
        {
            Hide(true);
        }
        
        /// <summary>
        /// Picks the next chest: another copy of the same id if still stored, else the last entry
        /// after sorting. For example, with stored ids 7 and 3 at equal rarity and current id 5
        /// gone, the sort gives 7, 3 and 3 is returned.
        /// </summary>
        private StoredChest CalculateNewChest()
        {
            var storage = Game.Instance.Location.Storage;
            List<StoredChest> chests = storage.Chests.ToList();
            chests.Sort(CompareByRarityAndId);
            foreach(StoredChest chest in chests) 
            {
                if (chest.Chest.Id == _chestId)
                {
                    return chest;
                }
            }
            return chests.Last();
        }
        
        private void DestroyAnimation()
        {
            if (_chestAnimation != null)
            {
                _chestAnimation.Destroy();
                _chestAnimation = null;
            }
        }

        public void OnDestroy()
        {
            // Nulling the events drops external subscribers along with the dialog.
            OnContinueButtonEnabled = null;
            OnSlotAdded = null;
            DestroyAnimation();
            StopAllCoroutines();
        }

        public override void HandleBack()
        {
            // Back is ignored while the animation plays or while waiting for the next chest or
            // purchase.
            if (!_isAnimationComplete || _isWaitForNextChest)
            {
                return;
            }

            base.HandleBack();
        }

        /// <summary>
        /// Also clears the current chest's Opened flag, so exits through Hide leave it reset.
        /// </summary>
        public override void Hide(bool immediate = false)
        {
            DestroyAnimation();
            List<StoredChest> storedChests = Game.Instance.Location.Storage.Chests.ToList();
            StoredChest chest = storedChests.FirstOrDefault(x => x.Chest.Id == _chestId);
            if(chest != null)
            {
                chest.Opened = false;
            }
            base.Hide(immediate);
        }
        
        private void CreateStackedChestList()
        {
            var storage = Game.Instance.Location.Storage;
            List<StoredChest> storedChests = storage.Chests.ToList();
            foreach(StoredChest chest in storedChests)
            {
                if(chest.Count > 1)
                {
                    _stackedChests.Add(chest.Chest.Id);
                }
            }
        }

        /// <summary>
        /// Orders by descending rarity value, then by descending item id, so Last() yields the
        /// lowest-rarity, lowest-id chest; equal rarity and id return 0.
        /// </summary>
        private static int CompareByRarityAndId(StoredItem slot1, StoredItem slot2)
        {
            if (slot1.GetRarity() == slot2.GetRarity())
            {
                if (slot1.GetItemId() == slot2.GetItemId())
                {
                    return 0;
                }

                if (slot1.GetItemId() > slot2.GetItemId())
                {
                    return -1;
                }

                return 1;
            }

            if (slot1.GetRarity() > slot2.GetRarity())
            {
                return -1;
            }

            return 1;
        }

        public void OnBuyMoreClick()
        {
            // Goods with an animal use the simple purchase strategy, and others use the regular
            // one. Either way, the buttons are then hidden and the waiting state is entered.
            if(_chestGoodEntity.GetAnimal() != null)
            {
                if(!_chestGoodEntity.TryCompletePurchaseWithSimpleStrategy())
                {
                    Hide(false);
                }
            }
            else
            {
                if(!_chestGoodEntity.TryCompletePurchase())
                {
                    Hide(false);
                }
            }
            _openNextChestButton.gameObject.SetActive(false);
            _continueButton.gameObject.SetActive(false);
            _buyMoreButton.gameObject.SetActive(false);
            DestroyAnimation();
            _darkBackground.SetActive(true);
            RestartThrobberRoutine();
            _isWaitForNextChest = true;
        }

        public void SetShopGood(ChestGoodEntity chestGood)
        {
            _chestGoodEntity = chestGood;
            // Shows the value of the first price entry; GetPrice must return at least one entry,
            // or First throws.
            _buyPriceValue.text = StringUtils.FormatInt(_chestGoodEntity.GetPrice().First().Value);
        }

        public bool FromShop()
        {
            return _chestGoodEntity != null;
        }

        public override bool ShouldHidePreviousGui()
        {
            return true;
        }

        public override Sh.UnityUI.GuiSystem.DialogBackgroundType GetShadowBackgroundType()
        {
            return Sh.UnityUI.GuiSystem.DialogBackgroundType.Transparent;
        }

        public override Vector3 CorrectTooltipPosition(Vector3 position)
        {
            // Maps world positions through the chest animation's camera while one exists;
            // otherwise falls back to the base mapping.
            return _chestAnimation != null ? _chestAnimation.Camera.WorldToScreenPoint(position) : base.CorrectTooltipPosition(position);
        }

        public override bool ShouldHideBlurredBackgroundImmediately()
        {
            return true;
        }
    }
}
