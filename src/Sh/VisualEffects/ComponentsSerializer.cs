using System;
using System.Text;
using System.Text.Json;
using UnityEngine;

using Logger = Sh.Utils.Log.Logger;

namespace Sh.VisualEffects
{
    /// <summary>
    /// Applies settings saved apart from a prefab to the components of an instance of it. The
    /// settings are a UTF-8 JSON object that maps a component's type name to the JSON of its
    /// serialized fields; components whose type is not named keep their values.
    /// </summary>
    public static class ComponentsSerializer
    {
        /// <summary>
        /// False when the settings are no such JSON object. Empty settings change nothing.
        /// </summary>
        public static bool Deserialize(GameObject target, byte[] settings)
        {
            if (settings.Length == 0)
            {
                return true;
            }

            try
            {
                using (var document = JsonDocument.Parse(Encoding.UTF8.GetString(settings)))
                {
                    if (document.RootElement.ValueKind != JsonValueKind.Object)
                    {
                        return false;
                    }

                    foreach (var component in target.GetComponentsInChildren<Component>(true))
                    {
                        JsonElement componentSettings;
                        if (component != null && document.RootElement.TryGetProperty(component.GetType().Name, out componentSettings))
                        {
                            JsonUtility.FromJsonOverwrite(componentSettings.GetRawText(), component);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("ComponentsSerializer.Deserialize " + target.name + ": " + e.Message);
                return false;
            }

            return true;
        }
    }
}
