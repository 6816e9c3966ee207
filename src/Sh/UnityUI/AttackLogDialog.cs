using Sh.ServerInteraction;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The log of the attacks on the player's location, and of the player's own attacks: a page
    /// for each, listed as the server answers them.
    /// </summary>
    public class AttackLogDialog : BaseDialog
    {
        [SerializeField] private AttackLogDialogElement _elementPrefab;
        [SerializeField] private Transform _elementsParent;

        private AttackLogResponse _log;
        private AttackLogPageType _page;

        private void Start()
        {
            AttackLogCommand.RequestLog(OnLogReceived);
        }

        public void OnAttackPageClick()
        {
            ShowPage(AttackLogPageType.Attack);
        }

        public void OnDefensePageClick()
        {
            ShowPage(AttackLogPageType.Defense);
        }

        private void OnLogReceived(AttackLogResponse log)
        {
            // The answer may come after the dialog was closed.
            if (this == null)
            {
                return;
            }
            _log = log;
            ShowPage(_page);
        }

        private void ShowPage(AttackLogPageType page)
        {
            _page = page;
            _elementsParent.DestroyChildren();
            if (_log == null)
            {
                return;
            }
            foreach (AttackLogResponse.Types.Battle battle in page == AttackLogPageType.Attack ? _log.AttacksList : _log.DefendsList)
            {
                AttackLogDialogElement element = Instantiate(_elementPrefab);
                element.Init(battle, page);
                element.transform.SetParent(_elementsParent, false);
            }
        }
    }
}
