/*
 * Builds currency shop settings from festival content and attaches them to the festival's
 * commander paths and shops once the festival is set up. StartFestivalContent must run before
 * BindAfterInit, which reads the settings it created. The other lifecycle calls do nothing;
 * ContentApplicableFor returns false, so server state never reaches this provider, and switching
 * off by time only logs an error.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.Festivals
{
    public class FestivalContentCurrencyShop : IFestivalContentProvider
    {
        private CurrencyShopSettings _shopSettings;

        public void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime)
        {
            _shopSettings = new CurrencyShopSettings(content.GetExtension(CurrencyShopFestivalContent.Ext));
        }

        public void SwitchOffByTime(FestivalContent data, int festivalId)
        {
            Logger.Error("FestivalContentCurrencyShop.SwitchOffByTime not supported");
        }

        public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
        {
        }

        public void UpdateGameTime()
        {
        }

        public bool ContentApplicableFor(FestivalContentState state)
        {
            return false;
        }

        public void UpdateFromState(FestivalContentState state, FestivalContent data)
        {
        }

        public void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
            // Only the commander path GUI type is handled. Each commander path content in the
            // festival receives the same settings, and the settings record that path's id, so with
            // several paths the last one's id remains. Other types log an error, but the shop
            // binding below still runs.
            switch (_shopSettings.ShopGuiType)
            {
                case CurrencyShopFestivalContent.Types.GuiType.COMMANDER_PATH:
                    IEnumerable<CommanderPathFestivalContent> commanderPath =
                        context.GetDataExtensions(FestivalContentType.COMMANDER_PATH, CommanderPathFestivalContent.Ext);
                    foreach (CommanderPathFestivalContent commanderPathFestivalContent in commanderPath)
                    {
                        _shopSettings.CommanderPathId = commanderPathFestivalContent.CommanderPathId;
                        Main.Instance.Session.CommanderPaths.GetCommanderPath(commanderPathFestivalContent.CommanderPathId).ShopSettings = _shopSettings;
                    }
                    break;
                default:
                    Logger.Error("FestivalContentCurrencyShop.BindCurrencyShop unknown gui type");
                    break;
            }

            // Every shop content of the festival gets the same settings object, looked up in the
            // session's shop manager by shop id.
            IEnumerable<ShopFestivalContent> shop = context.GetDataExtensions(FestivalContentType.SHOP, ShopFestivalContent.Ext);
            foreach (ShopFestivalContent shopFestivalContent in shop)
            {
                Main.Instance.Session.ShopManager.GetOrCreateFestivalShop(shopFestivalContent.ShopId).CurrencyShopSettings = _shopSettings;
            }
        }

        public void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }
    }
}
