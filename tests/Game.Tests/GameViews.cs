using System.Linq;
using System.Reflection;
using Sh;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Tests
{
    /// <summary>What the tests read of the running game's GUI and objects.</summary>
    public static class GameViews
    {
        /// <summary>The active dialog of the type, or null.</summary>
        public static T Shown<T>() where T : BaseDialog
        {
            T shown = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<T>(dialog => shown = dialog);
            return shown;
        }

        /// <summary>The texts shown under the root, active or not, empty ones left out.</summary>
        public static string[] Texts(Component root)
        {
            return root.GetComponentsInChildren<Text>(true).Select(text => text.text).Where(text => text.Length > 0).ToArray();
        }

        /// <summary>The private field of the owner's type or of a base type.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (System.Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
        }
    }
}
