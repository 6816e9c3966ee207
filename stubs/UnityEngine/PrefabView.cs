// Part of the engine stand-in: a prefab's view, the part of its art that the code binds and a blank placeholder can't
// guess, read from Resources/Views/<prefab name>.json beside the program and applied on top of the placeholder.
//
// The file maps paths of the prefab's objects ("" is its root, "a/b" the children b of each child a; a missing one is
// made) to what they hold, in file order:
//   "<Component type>": { "<serialized field>": value, ... }  the component (added blank if missing) and its fields;
//                       a field of objects takes a path ("path:Type" names the concrete type), an array or list a list of them;
//                       { "prefab": "<script>" } is a prefab of its own, named after its script; a field of a serialized class
//                       or struct takes its fields as an object, an array of serialized structs a list of such objects
//   "active": false      the object is inactive (a template inside the dialog)
//   "parent": "<path>"   the object sits under that one
//   "onClick": "[Type.]Method"  its button (added if missing) calls that public method of a script on it or above it
//   "clipEvents": { "<animator state>": "<method>" }  its animator's state ends by calling that method on the object
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UnityEngine
{
    internal static class PrefabView
    {
        private static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
        private static JsonSerializerOptions s_Options;

        private static string FileOf(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "Resources", "Views", name + ".json");
        }

        /// <summary>Applies the prefab's view, if it has one.</summary>
        internal static void Apply(GameObject root, string name)
        {
            if (!File.Exists(FileOf(name)))
            {
                return;
            }
            using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(FileOf(name))))
            {
                foreach (JsonProperty entry in document.RootElement.EnumerateObject())
                {
                    foreach (GameObject go in Find(root, entry.Name, true))
                    {
                        ApplyTo(root, go, entry.Value, name);
                    }
                }
            }
        }

        private static void ApplyTo(GameObject root, GameObject go, JsonElement content, string view)
        {
            foreach (JsonProperty property in content.EnumerateObject())
            {
                switch (property.Name)
                {
                    case "active":
                        go.m_ActiveSelf = property.Value.GetBoolean();
                        break;
                    case "parent":
                        Engine.Reparent(go.transform, Find(root, property.Value.GetString(), true)[0].transform);
                        break;
                    case "onClick":
                        AddClick(go, property.Value.GetString(), view);
                        break;
                    case "clipEvents":
                        Animator animator = (Animator)Component(go, typeof(Animator));
                        foreach (JsonProperty clip in property.Value.EnumerateObject())
                        {
                            animator.AddClipEvent(clip.Name, clip.Value.GetString());
                        }
                        break;
                    default:
                        Type type = TypeNamed(property.Name) ?? throw new InvalidDataException("View " + view + ": no component type " + property.Name);
                        SetFields(root, Component(go, type), property.Value, view);
                        break;
                }
            }
        }

        private static void SetFields(GameObject root, object component, JsonElement fields, string view)
        {
            foreach (JsonProperty property in fields.EnumerateObject())
            {
                FieldInfo field = Array.Find(SerializedFields.Of(component.GetType()), f => f.Name == property.Name)
                    ?? throw new InvalidDataException("View " + view + ": " + component.GetType().Name + " has no serialized field " + property.Name);
                Type fieldType = field.FieldType;
                bool list = fieldType.IsGenericType && fieldType.GetGenericTypeDefinition() == typeof(List<>);
                Type element = fieldType.IsArray ? fieldType.GetElementType() : list ? fieldType.GetGenericArguments()[0] : fieldType;
                if (typeof(Object).IsAssignableFrom(element))
                {
                    List<Object> objects = new List<Object>();
                    foreach (JsonElement path in property.Value.ValueKind == JsonValueKind.Array ? property.Value.EnumerateArray() : (IEnumerable<JsonElement>)new[] { property.Value })
                    {
                        Component prefab = path.ValueKind == JsonValueKind.Object ? BlankAssets.SharedPrefab(TypeNamed(path.GetProperty("prefab").GetString())) : null;
                        objects.Add(prefab is null ? ObjectAt(root, path.GetString(), element) : element == typeof(GameObject) ? prefab.gameObject : prefab);
                    }
                    object previous = field.GetValue(component);
                    if (fieldType.IsArray || list)
                    {
                        Array array = Array.CreateInstance(element, objects.Count);
                        for (int i = 0; i < array.Length; i++)
                        {
                            array.SetValue(objects[i], i);
                        }
                        field.SetValue(component, list ? Activator.CreateInstance(fieldType, array) : array);
                    }
                    else
                    {
                        field.SetValue(component, objects[0]);
                    }
                    // The blank objects the placeholder made for the field are not in the prefab.
                    foreach (object blank in previous is System.Collections.IList blanks ? blanks : new[] { previous })
                    {
                        GameObject go = (blank as Component)?.gameObject ?? blank as GameObject;
                        if (!(go is null) && go != root && go.transform.IsChildOf(root.transform) && !objects.Exists(o => (o as Component)?.gameObject == go || o == go))
                        {
                            Engine.DestroyNow(go);
                        }
                    }
                }
                else if (property.Value.ValueKind == JsonValueKind.Object && (!fieldType.IsValueType || fieldType.Assembly != typeof(Object).Assembly))
                {
                    // A serialized struct of the game's is filled as a copy, then put back.
                    object value = field.GetValue(component);
                    SetFields(root, value, property.Value, view);
                    field.SetValue(component, value);
                }
                else if (property.Value.ValueKind == JsonValueKind.Array && fieldType.IsArray && element.IsValueType && !element.IsPrimitive && !element.IsEnum)
                {
                    Array entries = Array.CreateInstance(element, property.Value.GetArrayLength());
                    int i = 0;
                    foreach (JsonElement entry in property.Value.EnumerateArray())
                    {
                        object value = Activator.CreateInstance(element);
                        SetFields(root, value, entry, view);
                        entries.SetValue(value, i++);
                    }
                    field.SetValue(component, entries);
                }
                else
                {
                    field.SetValue(component, property.Value.Deserialize(fieldType, Options));
                }
            }
        }

        /// <summary>The object at "path" or "path:Type": the game object, its transform, or its component of the type.</summary>
        private static Object ObjectAt(GameObject root, string reference, Type type)
        {
            int colon = reference.IndexOf(':');
            GameObject go = Find(root, colon < 0 ? reference : reference.Substring(0, colon), true)[0];
            if (colon >= 0)
            {
                type = TypeNamed(reference.Substring(colon + 1));
            }
            if (type == typeof(GameObject))
            {
                return go;
            }
            return typeof(Transform).IsAssignableFrom(type) ? go.transform : Component(go, type);
        }

        private static Component Component(GameObject go, Type type)
        {
            foreach (Component c in go.m_Components)
            {
                if (type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return BlankAssets.AddBlank(go, type);
        }

        private static void AddClick(GameObject go, string call, string view)
        {
            int dot = call.LastIndexOf('.');
            string typeName = dot < 0 ? null : call.Substring(0, dot);
            string method = call.Substring(dot + 1);
            UI.Button button = (UI.Button)Component(go, typeof(UI.Button));
            for (Transform t = go.transform; !(t is null); t = t.m_Parent)
            {
                foreach (Component c in t.m_GameObject.m_Components)
                {
                    if ((typeName == null || c.GetType().Name == typeName) && Events.UnityEventBase.FindMethod(c.GetType(), method) != null)
                    {
                        button.onClick.AddPersistent(c, method);
                        return;
                    }
                }
            }
            throw new InvalidDataException("View " + view + ": no script above " + go.name + " has a public method " + call);
        }

        /// <summary>Every object at the path under root; a missing one is made as a blank child.</summary>
        private static List<GameObject> Find(GameObject root, string path, bool make)
        {
            List<GameObject> found = new List<GameObject> { root };
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                List<GameObject> next = new List<GameObject>();
                foreach (GameObject parent in found)
                {
                    foreach (Transform child in parent.transform.m_Children)
                    {
                        if (child.name == part)
                        {
                            next.Add(child.m_GameObject);
                        }
                    }
                    if (next.Count == 0 && make)
                    {
                        GameObject child = new GameObject(part, parent.m_IsAsset, typeof(RectTransform)) { m_Placeholder = true };
                        Engine.Reparent(child.transform, parent.transform);
                        next.Add(child);
                    }
                }
                found = next;
            }
            return found;
        }

        private static Type TypeNamed(string name)
        {
            if (!s_Types.TryGetValue(name, out Type type))
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    try
                    {
                        type = type ?? Array.Find(assembly.GetTypes(), t => t.Name == name && typeof(Component).IsAssignableFrom(t));
                    }
                    catch (ReflectionTypeLoadException)
                    {
                    }
                }
                s_Types[name] = type;
            }
            return type;
        }

        private static JsonSerializerOptions Options
        {
            get
            {
                if (s_Options == null)
                {
                    s_Options = new JsonSerializerOptions(JsonUtility.s_Compact);
                    s_Options.Converters.Add(new JsonStringEnumConverter());
                }
                return s_Options;
            }
        }
    }
}
