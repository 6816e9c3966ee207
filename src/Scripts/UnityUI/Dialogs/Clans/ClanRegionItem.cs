/*
 * Data for one region row: a locale and the callback run when it is picked, which may be null.
 */
using System;
using Sh.Settings;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanRegionItem
  {
    public readonly Locale Region;
    public readonly Action<Locale> SelectAction;

    public ClanRegionItem(Locale region, Action<Locale> selectAction)
    {
      Region = region;
      SelectAction = selectAction;
    }
  }
}
