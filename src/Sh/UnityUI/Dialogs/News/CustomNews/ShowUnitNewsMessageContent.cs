using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  /// <summary>
  /// The news entry of an offer made for one of the player's units: its header, text and picture.
  /// </summary>
  public class ShowUnitNewsMessageContent : CustomNewsMessageContent<OfferUnitMessage>
  {
    [SerializeField]
    private Text _headerText;
    [SerializeField]
    private Text _description;
    [SerializeField]
    private Image _image;

    protected override void RefreshContent()
    {
      _headerText.text = Message.LocalizedHeader;
      _description.text = Message.LocalizedText;
      _image.sprite = Main.Instance.ResourcesManager.Icons.Get(Message.Image);
    }
  }
}
