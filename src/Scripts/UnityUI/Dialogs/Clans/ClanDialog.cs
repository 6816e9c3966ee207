/*
 * Shows one clan page at a time and refreshes it when the clan manager reports new data for the
 * clan shown. Init subscribes to ClanInfoReceived and builds a state context for either the
 * player's clan or the given one. It hands that context to SetPages, which hides the previous page
 * and shows the page whose index equals the tab's value. OnDestroy unsubscribes, and the spinner
 * methods only toggle the spinner object.
 */
using System;
using System.Collections.Generic;
using Sh;
using Sh.Clans;
using Sh.Clans.Data;
using Sh.UnityUI.Dialogs.Clans;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Scripts.UnityUI.Dialogs.Clans
{
    /// <summary>
    /// The clan dialog: one page at a time (the page views are in ClanDialogTab order) for the
    /// clan of its state context.
    /// </summary>
    public class ClanDialog : BaseDialog
    {
        [SerializeField] private AbstractClanPage[] _pages;
        [SerializeField] private GameObject _spinner;

        private ClanDialogStateContext _context;
        private AbstractClanPage _currentPage;
        private IClanManager _manager;

        /// <summary>
        /// showPlayerClan opens the player's own clan instead of the given one.
        /// </summary>
        public void Init(bool showPlayerClan, IClanData clan, Action backAction)
        {
            _manager = Main.Instance.Session.ClanManager;
            _manager.EventDispatcher.ClanInfoReceived += OnClanInfoReceived;
            // A null clan also falls back to the player's own clan.
            var shown = showPlayerClan || clan == null ? _manager.GetPlayerClanSafe() : clan;
            var context = new ClanDialogStateContext(this, shown, _manager,
                new Dictionary<string, ClanDialogTab> {{"LID.Clans.Tab.Info", ClanDialogTab.Info}}, null, backAction);
            SetPages(context, context.GetFirstTabType());
        }

        public void SetPages(ClanDialogStateContext context, ClanDialogTab tab)
        {
            _context = context;
            if (_currentPage != null)
            {
                _currentPage.Hide();
            }

            var index = (int) tab;
            // A tab value past the end of _pages shows nothing, with the previous page left
            // hidden.
            _currentPage = index < _pages.Length ? _pages[index] : null;
            if (_currentPage != null)
            {
                _currentPage.Show(context);
            }
        }

        public void ShowSpinner()
        {
            _spinner.SetActive(true);
        }

        public void HideSpinner()
        {
            _spinner.SetActive(false);
        }

        protected void OnDestroy()
        {
            // _manager is null if Init never ran, and then there is nothing to unsubscribe.
            if (_manager != null)
            {
                _manager.EventDispatcher.ClanInfoReceived -= OnClanInfoReceived;
            }
        }

        private void OnClanInfoReceived(IClanDataFull clan)
        {
            // Data for any other clan is ignored, and nothing happens while no page is shown.
            if (_currentPage != null && _context != null && _context.ClanData.Id == clan.Id)
            {
                _currentPage.RefreshClanData(clan);
            }
        }
    }
}
