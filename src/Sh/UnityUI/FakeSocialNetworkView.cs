using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The social tab of the quest dialog: the fake network's feed, or a placeholder when the
    /// settings hold no characters.
    /// </summary>
    public class FakeSocialNetworkView : MonoBehaviour
    {
        [SerializeField] private FakeSocialCarousel _carousel;
        [SerializeField] private GameObject _emptyPlaceholder;

        public void Refresh()
        {
            bool hasCharacters = DataHelper.FakeSocialNetwork.GetAllCharacters().Count > 0;
            _carousel.gameObject.SetActive(hasCharacters);
            _emptyPlaceholder.SetActive(!hasCharacters);
        }
    }
}
