/*
 * Shop page that fills its carousel with the shop's non-empty categories on Start. As it is shown
 * and hidden, it switches the dialog's shop button between its open and closed looks.
 */
using Sh.ServerInteraction;
using UnityEngine;

namespace Sh.UnityUI.Portal
{
    public class PortalDialogContentPageShop : BasePortalDialogContent
    {
        [SerializeField] private PortalShopGoodCategoriesCarousel _carousel;

        protected override void Start()
        {
            base.Start();
            _carousel.Init(DataHelper.Portal.GetShop().GetNotEmptyCategoriesList(), null);
        }

        /// <summary>
        /// Open look while shown; OnHideBegin restores the closed one.
        /// </summary>
        public override void OnShowBegin(PortalDialog dialog)
        {
            dialog.ChangeShopButtonState(true);
        }

        public override void OnShowComplete()
        {
            
        }

        public override void OnHideBegin(PortalDialog dialog)
        {
            dialog.ChangeShopButtonState(false);
        }

        public override void OnHideComplete()
        {
            
        }

        public override void OnStateChanged()
        {
            
        }
    }
}
