/*
 * Dialog for one unique equipment item: its name, slot, abilities, restrictions, rarity and unique
 * view, plus an optional video. Three Init overloads wrap a Commander Path node, a global reward
 * or a concrete reward in a private IUniqueItem adapter. InternalInit then fills the equipment
 * views and may format the title and load a video. The equipment data comes either from a template
 * or from the reward's equipment extension, as the adapter's IsEquipmentTemplate chooses, each
 * through an equipment info controller. The loaded clip and render texture are released on
 * destroy.
 */
using Sh;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using System.Collections;
using static Sh.CommanderPath.CommanderPathController;
using Sh.Storage;
using Sh.ClientCore.Scripts.UnityUI.Dialogs.Equipment.Controllers;
using Sh.ServerInteraction;
using static Sh.ServerInteraction.CollectionsEntry.Types;
using Sh.Settings;
using Sh.Storage;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using Object = UnityEngine.Object;
using Resources = UnityEngine.Resources;

namespace Welrevel.UnityUI
{
    public class UniqueItemDialog : BaseDialog, IDialogWithBottomContent
    {
        #region Serialized fields

        [SerializeField] private CanvasGroup _canvasGroup;

        [SerializeField] private Text _titleText;
        [SerializeField] private Button _titleButton;
        [SerializeField] private GameObject _titleButtonContainer;
        [SerializeField] private GameObject _titleButtonObject;

        [SerializeField] private InventoryItem _slot;
        [SerializeField] private EquipmentUniqueView _uniqueView;
        [SerializeField] private EquipmentRarityView _rarityTape;
        [SerializeField] private EquipmentAbilitiesView _abilitiesView;
        [SerializeField] private EquipmentRestrictionsView _restrictionsView;

        [SerializeField] private GameObject _buttonsContainer;

        [SerializeField] private VideoPlayer _videoPlayer;
        [SerializeField] private RawImage _outputImage;
        [SerializeField] private GameObject _throbber;
        #endregion

        private IUniqueItem _item;
        private RenderTexture _renderTex;
        private VideoClip _videoClip;

        private void Awake()
        {
            // The dialog is invisible during the frame it is created and appears all at once on
            // the next, when FadeIn sets alpha to 1; there is no gradual fade.
            _canvasGroup.alpha = 0;
            StartCoroutine(FadeIn());
        }

        private IEnumerator FadeIn()
        {
            yield return null;

            _canvasGroup.alpha = 1f;
        }

        private void OnDestroy()
        {
            // Stops PlayVideoDelayed before releasing, so it cannot assign _videoClip or create
            // _renderTex after they are cleared here.
            StopAllCoroutines();
            if(_videoClip != null)
            {
                // The clip came from Resources.LoadAsync, so it is released with
                // Resources.UnloadAsset.
                Resources.UnloadAsset(_videoClip);
                _videoClip = null;
            }
            if(_renderTex != null)
            {
                // The image is detached before the texture it displays is destroyed.
                _outputImage.texture = null;
                Object.Destroy(_renderTex);
                _renderTex = null;
            }
        }

        public void Init(CommanderPathNodeWrapper node)
        {
            InternalInit(new CommanderPathUniqueItem(node));
        }

        public void Init(GlobalReward reward, UniqueItemView uniqueView)
        {
            InternalInit(new GlobalRewardUniqueItem(reward, uniqueView));
        }

        public void Init(Reward reward, UniqueItemView uniqueView)
        {
            InternalInit(new ConcreteRewardUniqueItem(reward, uniqueView));
        }

        /// <summary>
        /// UpdateReward must run first: it sets the title to the localized item name, which
        /// ApplyTitleFormat then passes into the format.
        /// </summary>
        private void InternalInit(IUniqueItem item)
        {
            _item = item;
            UpdateReward();

            var view = _item.GetUniqueItemView();
            if(!string.IsNullOrEmpty(view.TitleFormat))
            {
                ApplyTitleFormat(view.TitleFormat);
            }

            // Video is checked first; a non-empty Video name starts the delayed load.
            if(!string.IsNullOrEmpty(view.Video))
            {
                LoadVideoFromResources(view.Video);
            }
            else if(!string.IsNullOrEmpty(view.Image))
            {
            }
        }

        private void UpdateReward()
        {
            if(_item.IsEquipmentTemplate)
            {
                // Template path: the controller reads the equipment template and slot.
                UpdateReward(new EquipmentTemplateInfoController(_item.GetEquipmentTemplate(), _slot));
            }
            else
            {
                // Reward path: the reward's EquipmentReward extension supplies the equipment,
                // which is wrapped as a stored-item candidate with a hide controller for the
                // buttons.
                var equipmentReward = _item.GetReward().GetExtension<EquipmentReward>(EquipmentReward.Ext);

                var itemCandidate = StoredItemFactory.CreateEquipmentCandidate(equipmentReward.Equipment);
                var controller = new EquipmentInfoStoredItemsController(itemCandidate,
                                                                        _slot,
                                                                        new EquipmentButtonsHideController());

                UpdateReward(controller);
            }
        }

        /// <summary>
        /// Shared by both paths. It sets the name, shows the title button only when the view has a
        /// TooltipLid, and initializes each sub-view from the controller.
        /// </summary>
        private void UpdateReward(IEquipmentInfoController controller)
        {
            _titleText.text = controller.GetLocalizedName();

            var active = _item.GetUniqueItemView().TooltipLid != null;
            _titleButtonContainer.SetActive(active);
            _titleButton.enabled = active;

            controller.InitSlot(_slot);
            _abilitiesView.Init(controller.GetAbilitiesController());
            _restrictionsView.Init(controller.GetRestrictionsController());
            _rarityTape.Init(controller.GetData());
            _uniqueView.Init(controller.GetData());

            // Rebuilds the layout immediately so sizes match the new content in this frame instead
            // of at the next canvas update.
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform)transform);
        }

        private void ApplyTitleFormat(string formatLid)
        {
            _titleText.text = Localization.Get(formatLid, _titleText.text);
        }

        private void LoadVideoFromResources(string assetName)
        {
            StartCoroutine(PlayVideoDelayed(assetName));
        }

        /// <summary>
        /// Waits one frame, loads Videos/&lt;name&gt; asynchronously, creates the render texture
        /// once, and plays. The throbber stays on and the image stays hidden until the player
        /// reports prepared.
        /// </summary>
        private IEnumerator PlayVideoDelayed(string assetName)
        {
            yield return null;
            var loader = Resources.LoadAsync<VideoClip>($"Videos/{assetName}");
            while(!loader.isDone)
            {
                yield return null;
            }

            _videoClip = (VideoClip)loader.asset;

            if(_renderTex == null)
            {
                // Created only once per dialog: 440 by 360 with a 16-bit depth buffer, per the
                // RenderTexture(width, height, depth) constructor, and shared by the player and
                // the image.
                _renderTex = new RenderTexture(440, 360, 16);
                _videoPlayer.targetTexture = _renderTex;
                _outputImage.texture = _renderTex;
            }

            _videoPlayer.clip = _videoClip;
            _videoPlayer.Play();
            // Play starts preparation; isPrepared is polled at the end of each frame before the
            // image is revealed.
            while(!_videoPlayer.isPrepared)
            {
                yield return new WaitForEndOfFrame();
            }

            _throbber.SetActive(false);
            _outputImage.gameObject.SetActive(true);
        }

        #region IDialogWithBottomContent

        public void SetCustomContent(Transform content)
        {
            // worldPositionStays is false, so the content keeps its local layout inside the
            // buttons container.
            content.SetParent(_buttonsContainer.transform, false);
            _buttonsContainer.SetActive(true);
        }

        public void RefreshCustomView()
        {
            // Rebuilds every equipment view from the current item through the same path as
            // InternalInit.
            UpdateReward();
        }

        public void ShowTooltip()
        {
            // The tooltip is anchored at the title button and localizes the same TooltipLid that
            // UpdateReward used to decide whether the button is shown.
            var tooltip = Main.Instance.GuiManager.ShowTooltip<SimpleTooltip>(this, _titleButtonObject.transform.position);
            string text = Localization.Get(_item.GetUniqueItemView().TooltipLid);
            tooltip.Init(text, SimpleTooltip.ArrowPointing.Up, SimpleTooltip.Background.Gray);
        }
        #endregion

        /// <summary>
        /// Adapter that forwards every member to the Commander Path node.
        /// </summary>
        private class CommanderPathUniqueItem : IUniqueItem
        {
            private readonly CommanderPathNodeWrapper _node;

            public CommanderPathUniqueItem(CommanderPathNodeWrapper node)
            {
                _node = node;
            }

            public bool IsEquipmentTemplate => _node.IsEquipmentTemplate;

            public EquipmentTemplate GetEquipmentTemplate()
            {
                return _node.GetEquipmentTemplate();
            }

            public Reward GetReward()
            {
                return _node.GetReward();
            }

            public UniqueItemView GetUniqueItemView()
            {
                return _node.GetUniqueItemView();
            }
        }

        private class GlobalRewardUniqueItem : IUniqueItem
        {
            private readonly GlobalReward _reward;
            private readonly UniqueItemView _uniqueView;

            public GlobalRewardUniqueItem(GlobalReward reward, UniqueItemView uniqueView)
            {
                _reward = reward;
                _uniqueView = uniqueView;
            }

            /// <summary>
            /// The template preview is used unless the reward is harvested and present; for
            /// example, a harvested reward with a null Reward still shows the preview.
            /// </summary>
            public bool IsEquipmentTemplate => !_reward.IsHarvested || _reward.Reward == null;

            public EquipmentTemplate GetEquipmentTemplate()
            {
                return _reward.RewardPreview;
            }

            public Reward GetReward()
            {
                return _reward.Reward;
            }

            public UniqueItemView GetUniqueItemView()
            {
                return _uniqueView;
            }
        }

        /// <summary>
        /// Always takes the reward path, so UpdateReward never calls GetEquipmentTemplate on it.
        /// </summary>
        private class ConcreteRewardUniqueItem : IUniqueItem
        {
            private readonly Reward _concreteReward;
            private readonly UniqueItemView _uniqueView;

            public ConcreteRewardUniqueItem(Reward concreteReward, UniqueItemView uniqueView)
            {
                _concreteReward = concreteReward;
                _uniqueView = uniqueView;
            }

            public bool IsEquipmentTemplate => false;

            public EquipmentTemplate GetEquipmentTemplate()
            {
                return null;
            }

            public Reward GetReward()
            {
                return _concreteReward;
            }

            public UniqueItemView GetUniqueItemView()
            {
                return _uniqueView;
            }
        }

        /// <summary>
        /// Common view of the three item sources. IsEquipmentTemplate decides whether UpdateReward
        /// reads GetEquipmentTemplate or GetReward.
        /// </summary>
        private interface IUniqueItem
        {
            bool IsEquipmentTemplate { get; }
            EquipmentTemplate GetEquipmentTemplate();
            Reward GetReward();
            UniqueItemView GetUniqueItemView();
        }
    }
}
