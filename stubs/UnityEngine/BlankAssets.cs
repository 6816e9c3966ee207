// Part of the engine stand-in: blank placeholder assets and prefabs whose empty serialized fields are filled as deserialization would.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class BlankAssets
    {
        internal const int TextureSize = 64;
        private const int MaxDepth = 6;
        // A scene object's array of objects holds more blank entries than the game reads by index.
        private const int BlankArrayLength = 16;
        private static readonly Dictionary<Type, Component> s_SharedPrefabs = new Dictionary<Type, Component>();
        private static readonly Dictionary<Type, Type> s_Concrete = new Dictionary<Type, Type>();

        internal static GameObject CreatePrefab(string name)
        {
            return new GameObject(name, true, typeof(RectTransform));
        }

        internal static Component AddBlank(GameObject go, Type componentType)
        {
            return AddBlank(go, componentType, 0, new List<Type>());
        }

        private static Component AddBlank(GameObject go, Type componentType, int depth, List<Type> path)
        {
            Component component = go.GetComponent(componentType) ?? Engine.AddComponent(go, componentType);
            if (!(component is null))
            {
                Fill(component, go, depth, path);
            }
            AddLabel(go, component, depth, path);
            return component;
        }

        private static void AddLabel(GameObject go, Component component, int depth, List<Type> path)
        {
            if (component is UI.Button && go.GetComponentInChildren<UI.Text>(true) is null)
            {
                // A button comes with its label, as the engine's own button does.
                AddBlank(Child(go, "Text"), typeof(UI.Text), depth + 1, path);
            }
        }

        internal static Object CreateAsset(Type type, string name)
        {
            Object asset;
            if (type == typeof(Sprite))
            {
                asset = new Sprite(BlankTexture(name), new Rect(0f, 0f, TextureSize, TextureSize));
            }
            else if (type == typeof(Texture) || type == typeof(Texture2D))
            {
                asset = BlankTexture(name);
            }
            else if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract)
            {
                asset = (Object)Activator.CreateInstance(type, true);
                Fill(asset, null, 0, new List<Type>());
                Engine.Call(asset, "Awake");
                Engine.Call(asset, "OnEnable");
            }
            else if (type.IsAbstract || typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject))
            {
                return null;
            }
            else
            {
                asset = (Object)ObjectCloner.CreateInstance(type);
            }
            asset.name = name;
            return asset;
        }

        private static Texture2D BlankTexture(string name)
        {
            return new Texture2D(TextureSize, TextureSize, Color.white) { name = name };
        }

        private static void Fill(object target, GameObject owner, int depth, List<Type> path)
        {
            Type type = target.GetType();
            path.Add(type);
            foreach (FieldInfo field in SerializedFields.Of(type))
            {
                bool engineField = field.DeclaringType.Assembly == typeof(Object).Assembly;
                object current = field.GetValue(target);
                Type fieldType = field.FieldType;
                if (!engineField && fieldType.IsSerializable && IsGameStruct(fieldType))
                {
                    // A serialized struct of the game's own is deserialized with its fields, as a class is; its
                    // objects are grouped under a child of its name, as a layout is in a prefab.
                    Fill(current, owner is null ? null : Child(owner, field.Name), depth + 1, path);
                    field.SetValue(target, current);
                    continue;
                }
                if ((engineField && !field.IsDefined(typeof(FilledWhenBlank), false)) || !(current is null))
                {
                    continue;
                }
                object value = Blank(field.FieldType, field.Name, owner, depth, path);
                if (value != null)
                {
                    field.SetValue(target, value);
                }
            }
            path.RemoveAt(path.Count - 1);
        }

        private static object Blank(Type type, string fieldName, GameObject owner, int depth, List<Type> path)
        {
            if (type == typeof(string))
            {
                return "";
            }
            if (type.IsArray)
            {
                Type element = type.GetElementType();
                FieldInfo key = EnumKey(element);
                if (key != null)
                {
                    // A table pairing an enum with objects holds, as an inspector fills it, one entry per value.
                    Array values = Enum.GetValues(key.FieldType);
                    Array table = Array.CreateInstance(element, values.Length);
                    for (int i = 0; i < values.Length; i++)
                    {
                        object entry = Activator.CreateInstance(element);
                        key.SetValue(entry, values.GetValue(i));
                        Fill(entry, null, depth + 1, path);
                        table.SetValue(entry, i);
                    }
                    return table;
                }
                bool objects = !(owner is null) && (element == typeof(GameObject) || (typeof(Component).IsAssignableFrom(element) && !element.IsAbstract));
                Array array = Array.CreateInstance(element, objects ? BlankArrayLength : 0);
                for (int i = 0; i < array.Length; i++)
                {
                    array.SetValue(Blank(element, fieldName + i, owner, depth, path), i);
                }
                return array;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                // A list pairing an enum with the prefab's parts holds one entry per value, its parts children of the owner.
                Type element = type.GetGenericArguments()[0];
                FieldInfo key = EnumKey(element);
                System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(type);
                foreach (object value in key is null || owner is null ? new object[0] : (System.Collections.IEnumerable)Enum.GetValues(key.FieldType))
                {
                    object entry = Activator.CreateInstance(element);
                    key.SetValue(entry, value);
                    Fill(entry, owner, depth + 1, path);
                    list.Add(entry);
                }
                return list;
            }
            if (type.IsValueType)
            {
                return null;
            }
            bool isPrefab = IsPrefabName(fieldName);
            if (type == typeof(GameObject))
            {
                // A template answers GetComponent of a game script as its prefab would.
                return isPrefab || owner is null ? new GameObject(fieldName, true, typeof(RectTransform)) { m_Placeholder = true } : Child(owner, fieldName);
            }
            if (typeof(Component).IsAssignableFrom(type))
            {
                type = Concrete(type);
                if (type is null || depth >= MaxDepth)
                {
                    return null;
                }
                // A field of a game script type is the prefab's own child, as its parts are; the
                // script at the root of a prefab loaded by path (a registry of dialogs) and a field
                // named as a prefab or template point at other prefabs.
                if (isPrefab || owner is null || (owner.m_IsAsset && type.Assembly != typeof(Object).Assembly
                    && !typeof(EventSystems.UIBehaviour).IsAssignableFrom(type) && Resources.IsLoaded(owner)))
                {
                    return SharedPrefab(type);
                }
                if (typeof(Transform).IsAssignableFrom(type))
                {
                    return Child(owner, fieldName).transform;
                }
                return path.Contains(type) ? null : AddBlank(Child(owner, fieldName), type, depth + 1, path);
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                return CreateAsset(type, fieldName);
            }
            if (depth >= MaxDepth || path.Contains(type) || type.IsAbstract)
            {
                return null;
            }
            object instance = ObjectCloner.CreateInstance(type);
            Fill(instance, owner, depth + 1, path);
            return instance;
        }

        /// <summary>A field of an abstract script type holds, as a scene would, its only concrete subclass (or nothing when there are several).</summary>
        private static Type Concrete(Type type)
        {
            if (!type.IsAbstract)
            {
                return type;
            }
            if (!s_Concrete.TryGetValue(type, out Type concrete))
            {
                Type[] found = Array.FindAll(type.Assembly.GetTypes(), t => !t.IsAbstract && type.IsAssignableFrom(t));
                s_Concrete[type] = concrete = found.Length == 1 ? found[0] : null;
            }
            return concrete;
        }

        /// <summary>A struct of the game's own, not of the runtime or the engine.</summary>
        private static bool IsGameStruct(Type type)
        {
            return type.IsValueType && !type.IsPrimitive && !type.IsEnum && type.Assembly != typeof(object).Assembly && type.Assembly != typeof(Object).Assembly;
        }

        /// <summary>The enum field of a serialized struct whose other fields are all objects, or null.</summary>
        private static FieldInfo EnumKey(Type element)
        {
            if (!IsGameStruct(element))
            {
                return null;
            }
            FieldInfo[] fields = SerializedFields.Of(element);
            FieldInfo[] keys = Array.FindAll(fields, f => f.FieldType.IsEnum);
            return keys.Length == 1 && fields.Length > 1 && Array.TrueForAll(fields, f => f == keys[0] || typeof(Object).IsAssignableFrom(f.FieldType))
                ? keys[0] : null;
        }

        private static bool IsPrefabName(string fieldName)
        {
            return fieldName.IndexOf("prefab", StringComparison.OrdinalIgnoreCase) >= 0
                || fieldName.IndexOf("template", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static GameObject Child(GameObject owner, string fieldName)
        {
            string name = fieldName.StartsWith("m_", StringComparison.Ordinal) ? fieldName.Substring(2) : fieldName.TrimStart('_');
            GameObject child = new GameObject(name, owner.m_IsAsset, typeof(RectTransform)) { m_Placeholder = true };
            Engine.Reparent(child.transform, owner.transform);
            return child;
        }

        internal static Component SharedPrefab(Type type)
        {
            if (s_SharedPrefabs.TryGetValue(type, out Component cached) && Object.IsAlive(cached))
            {
                return cached;
            }
            GameObject go = CreatePrefab(type.Name);
            Component component = Engine.AddComponent(go, type);
            s_SharedPrefabs[type] = component;
            if (!(component is null))
            {
                Fill(component, go, 0, new List<Type>());
                AddLabel(go, component, 0, new List<Type>());
                PrefabView.Apply(go, go.name);
            }
            return component;
        }

        internal static void Reset()
        {
            s_SharedPrefabs.Clear();
        }
    }
}
