/*
 * Treats two previews as equal only when both are non-null and share one rectTransform instance;
 * hashing uses that transform's hash.
 */
using System.Collections.Generic;

namespace Sh {
  public class PresentPurchasePreviewEqualityComparer : IEqualityComparer<IPresentPurchasePreview> {
    public bool Equals(IPresentPurchasePreview x, IPresentPurchasePreview y) {
      if (y == null || x == null) {
        return false;
      }

      return ReferenceEquals(x.rectTransform, y.rectTransform);
    }

    public int GetHashCode(IPresentPurchasePreview obj) {
      return obj.rectTransform.GetHashCode();
    }
  }
}
