using System;
using Sh.UnityUI.Screens.BattleMap;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Screens
{
    /// <summary>
    /// A zone panel filled by a zone view builder (travel, tourney, crusade or festival zone).
    /// </summary>
    public partial class ZoneView
    {
        [SerializeField]
        private GameObject _tapeTitleObject;

        [SerializeField]
        private Text _tapeTitle;

        private IZoneViewBuilder _builder;

        public void SetClickHandler(Action onClick)
        {
            _button.onClick.RemoveAllListeners();
            _button.onClick.AddListener(() => onClick());
        }

        public void Init(IZoneViewBuilder builder)
        {
            _builder = builder;
            builder.SetObjectNames(gameObject, _button.gameObject);
            _title.text = Localization.Get(builder.TitleLid);
            _tapeTitle.text = _title.text;
            Refresh();
        }

        public void ShowDescriptionsPanel(bool value)
        {
            _panelInfoContainer.gameObject.SetActive(value);
        }

        /// <summary>
        /// A locked zone shows its title only (on a tape when the builder asks so); an open one its description rows.
        /// </summary>
        private void RefreshFromBuilder()
        {
            bool locked = _builder.IsLocked() || _builder.IsDisabled();
            bool tape = locked && _builder.LockedTitleType == TitleType.Tape;
            _titleObject.SetActive(!tape);
            _tapeTitleObject.SetActive(tape);
            if (!locked)
            {
                _builder.BuildDescriptions(_descriptions.transform, _zoneDescriptionPrefab);
            }

            // The title object is the one child left after clearing, so a count of 1 means no rows.
            _backgroundImage.enabled = _descriptions.transform.childCount > 1;
        }
    }
}
