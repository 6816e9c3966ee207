/*
 * A unit photo that can be shown on a RawImage and released.
 */
using Sh.UI;
using UnityEngine.UI;

namespace Sh.Units.Photo
{
    public interface IUnitPhotoResult
    {
        void ApplyTo(RawImage image);
        void Release();
    }
}
