using Sh.ClientCore.Utility;
using Sh.Portal;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// A portal level in the levels carousel: its number, and a lock while it is not available.
    /// </summary>
    public class PortalLevelSlot : CarouselItem<PortalLevel>
    {
        [SerializeField] private Text _levelText;
        [SerializeField] private GameObject _lock;

        public override PortalLevel Data { get; protected set; }

        public override void Init(PortalLevel data)
        {
            Refresh(data);
        }

        public void Refresh(PortalLevel data)
        {
            Data = data;
            _levelText.text = StringUtils.FormatInt(data.Level);
            _lock.SetActive(!data.Available);
        }

        public override void Clear()
        {
            Data = null;
        }
    }
}
