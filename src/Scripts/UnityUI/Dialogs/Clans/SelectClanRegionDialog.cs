using System.Linq;
using Sh;
using Sh.Clans.Data;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Scripts.UnityUI.Dialogs.Clans
{
    /// <summary>
    /// Finding a clan to join: the regions of the settings; a picked region lists its clans of the
    /// server's top, a clan opening in the clan dialog.
    /// </summary>
    public class SelectClanRegionDialog : BaseDialog
    {
        [SerializeField] private ClanRegionsCarousel _regions;
        [SerializeField] private ClanListCarousel _clans;

        private void Start()
        {
            _regions.Init(DataHelper.Locales.GetAll().Select(locale => new ClanRegionItem(locale, OnRegionSelected)).ToList());
        }

        private void OnRegionSelected(Locale region)
        {
            RatingTopCommand.Send(top =>
            {
                if (this != null)
                {
                    _clans.Init(top.ClansList.Where(clan => clan.LocaleId == region.Id).Select(clan => new ClanInfoItem(new ClanData(clan))).ToList());
                }
            });
        }
    }
}
