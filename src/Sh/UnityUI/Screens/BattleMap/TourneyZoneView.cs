/*
 * Draws the tourney arena zone on the global map, based on the tourney state's UI helper. Init
 * first clears old descriptions. When the arena UI is available, it hides the background, plays
 * the unlock animation once per account and spawns an active animation under the 3D map view. When
 * locked, it shows a single locked description and removes the active animation. Init can be
 * called again; _activeAnimation ensures at most one active animation exists at a time.
 */
using Sh.Tourney.States;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Screens.BattleMap
{
    public class TourneyZoneView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _titleObject;

        [SerializeField]
        private Text _title;

        [SerializeField]
        private TravelZoneDescription _zoneDescriptionPrefab;

        [SerializeField]
        private GridLayoutGroup _descriptions;

        [SerializeField]
        private Image _backgroundImage;

        [SerializeField]
        private GameObject _activeAnimationPrefab;

        /// <summary>
        /// Account-scoped save key recording that the unlock animation has been shown.
        /// </summary>
        private const string UnlockAnimationDisplayedKey = "" +
            "TourneyZoneView.UnlockAnimationDisplayedKey ";

        private GameObject _activeAnimation;

        public void Init(GameObject unlockAnimationPrefab, Transform globalMapView)
        {
            _titleObject.SetActive(true);
            _title.text = Localization.Get("LID.TravelMap.Arena.Title");

            foreach (Transform child in _descriptions.transform)
            {
                // Destroy is deferred to the end of the frame, so the children are still present
                // while this loop runs.
                Destroy(child.gameObject);
            }

            ITourneyStateUiHelper uiHelper = Main.Instance.Session.TourneyManager.GetState().GetUiHelper();
            if (uiHelper.IsUiAvailable())
            {
                _backgroundImage.enabled = false;

                bool showUnlockAnimation = !SharedData.AccountDependent.LoadBool(
                    UnlockAnimationDisplayedKey, false);
                if (showUnlockAnimation)
                {
                    // The flag is saved before the animation is spawned, so only the first
                    // available Init for an account plays it.
                    SharedData.AccountDependent.SaveBool(UnlockAnimationDisplayedKey, true);

                    GameObject animationObject = Instantiate(unlockAnimationPrefab);
                    animationObject.transform.SetParent(transform, false);
                    animationObject.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
                }

                if (_activeAnimation == null)
                {
                    _activeAnimation = Instantiate(_activeAnimationPrefab, globalMapView, false);
                    // Put on the Map3d layer, including all its children, to match the 3D map view
                    // it is parented to.
                    _activeAnimation.SetLayerRecursively(LayerMask.NameToLayer(LayersHelper.Map3d));
                }
            }
            else
            {
                _backgroundImage.enabled = true;

                // Old descriptions are cleared at the start of Init, so each call while locked
                // leaves a single description.
                TravelZoneDescription unavailable = Instantiate(_zoneDescriptionPrefab);
                unavailable.Init(TravelZoneDescription.ZoneDescriptionType.LOCKED,
                    uiHelper.GetUiUnavailableMessage());
                unavailable.transform.SetParent(_descriptions.transform, false);

                // Locking again removes an active animation spawned earlier.
                if (_activeAnimation != null)
                {
                    Destroy(_activeAnimation);
                    _activeAnimation = null;
                }
            }
        }
    }
}
