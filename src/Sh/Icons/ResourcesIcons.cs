using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Sh.Icons
{
    /// <summary>
    /// The game's icons by file name ("chestGradeOctopus", "frame1.png"), loaded once from the
    /// icons folder of the built-in resources and kept.
    /// </summary>
    public class ResourcesIcons
    {
        private const string IconsPath = "Icons/";

        private readonly Dictionary<string, Sprite> _icons = new Dictionary<string, Sprite>();

        public Sprite Get(string name)
        {
            Sprite icon;
            // A destroyed sprite compares equal to null, so it is loaded again.
            if (!_icons.TryGetValue(name, out icon) || icon == null)
            {
                icon = Resources.Load<Sprite>(IconsPath + Path.ChangeExtension(name, null));
                _icons[name] = icon;
            }
            return icon;
        }

        public void Clear()
        {
            _icons.Clear();
        }
    }
}
