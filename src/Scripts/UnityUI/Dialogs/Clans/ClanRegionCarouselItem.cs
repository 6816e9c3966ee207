/*
 * Carousel cell for one region. It shows the locale's localized name and, on click, passes that
 * locale to the item's select action when one is set.
 */
using Sh;
using Sh.Settings;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanRegionCarouselItem : CarouselItem<ClanRegionItem>
  {
    [SerializeField]
    private Text _region;

    public override ClanRegionItem Data { get; protected set; }
    public override void Init(ClanRegionItem data)
    {
      Data = data;
      _region.text = Localization.Get(Data.Region.Lid);
    }

    public override void Clear()
    {
        _region.text = string.Empty;
    }

      public void OnClick()
    {
      // A null select action makes the click do nothing.
      if (Data.SelectAction != null)
        Data.SelectAction(Data.Region);
    }
  }
}
