// Part of the engine stand-in: Instantiate, copying serialized fields and re-pointing references into the clone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class ObjectCloner
    {
        private const int MaxDepth = 10;

        internal static Object Instantiate(Object original, Transform parent, bool worldPositionStays)
        {
            if (!Object.IsAlive(original))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            if (original is GameObject go)
            {
                return CloneGameObject(go, parent, worldPositionStays, null);
            }
            if (original is Component component)
            {
                Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
                CloneGameObject(component.gameObject, parent, worldPositionStays, map);
                return (Object)map[component];
            }
            Object copy = original.CloneShallow();
            Dictionary<object, object> empty = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            foreach (FieldInfo field in SerializedFields.Of(copy.GetType()))
            {
                field.SetValue(copy, CopyValue(field.GetValue(original), empty, 0));
            }
            copy.name = original.name + "(Clone)";
            if (copy is ScriptableObject)
            {
                Engine.Call(copy, "Awake");
                Engine.Call(copy, "OnEnable");
            }
            return copy;
        }

        private static GameObject CloneGameObject(GameObject source, Transform parent, bool worldPositionStays, Dictionary<object, object> map)
        {
            map = map ?? new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            Transform sourceTransform = source.transform;
            Vector3 worldPosition = sourceTransform.position;
            Quaternion worldRotation = sourceTransform.rotation;
            Vector3 worldScale = sourceTransform.lossyScale;

            GameObject root = CreateCopy(source, null, map, pairs);
            root.m_Placeholder = source.m_Placeholder;
            root.name = source.name + "(Clone)";
            foreach (KeyValuePair<Component, Component> pair in pairs)
            {
                CopyFields(pair.Key, pair.Value, map);
            }
            if (!(parent is null))
            {
                Engine.Reparent(root.transform, parent);
                if (worldPositionStays)
                {
                    root.transform.position = worldPosition;
                    root.transform.rotation = worldRotation;
                    Vector3 parentScale = parent.lossyScale;
                    root.transform.localScale = new Vector3(
                        parentScale.x == 0f ? worldScale.x : worldScale.x / parentScale.x,
                        parentScale.y == 0f ? worldScale.y : worldScale.y / parentScale.y,
                        parentScale.z == 0f ? worldScale.z : worldScale.z / parentScale.z);
                }
            }
            Engine.RefreshHierarchy(root.transform);
            return root;
        }

        private static GameObject CreateCopy(GameObject source, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject copy = new GameObject(source.name, false, source.transform.GetType());
            if (!(parent is null))
            {
                Engine.Reparent(copy.transform, parent);
            }
            copy.m_ActiveSelf = source.m_ActiveSelf;
            copy.tag = source.tag;
            copy.layer = source.layer;
            map[source] = copy;
            map[source.transform] = copy.transform;
            pairs.Add(new KeyValuePair<Component, Component>(source.transform, copy.transform));
            foreach (Component component in source.m_Components)
            {
                if (component is Transform)
                {
                    continue;
                }
                Component clone = (Component)Activator.CreateInstance(component.GetType(), true);
                Engine.Attach(copy, clone);
                map[component] = clone;
                pairs.Add(new KeyValuePair<Component, Component>(component, clone));
            }
            foreach (Transform child in source.transform.m_Children.ToArray())
            {
                CreateCopy(child.gameObject, copy.transform, map, pairs);
            }
            return copy;
        }

        internal static void CopyFields(object source, object target, Dictionary<object, object> map)
        {
            foreach (FieldInfo field in SerializedFields.Of(source.GetType()))
            {
                field.SetValue(target, CopyValue(field.GetValue(source), map, 0));
            }
        }

        private static object CopyValue(object value, Dictionary<object, object> map, int depth)
        {
            // In this stub a null field stays null in the clone. Unity's serializer gives the
            // clone a new empty instance for a null field of a serializable class type, and an
            // empty array or list for a null one.
            if (value is null)
            {
                return null;
            }
            if (value is Object obj)
            {
                return map.TryGetValue(obj, out object mapped) ? mapped : obj;
            }
            Type type = value.GetType();
            if (SerializedFields.IsPlainData(type))
            {
                return value;
            }
            // Past this depth the value silently becomes null in this stub. Unity logs a
            // serialization depth-limit warning when it truncates nesting.
            if (depth > MaxDepth)
            {
                return null;
            }
            if (value is Array array)
            {
                Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                }
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                {
                    copy.Add(CopyValue(item, map, depth + 1));
                }
                return copy;
            }
            // The copy is built from the value's runtime type, so an instance of a subclass stays
            // a subclass. Unity's serializer, without SerializeReference, rebuilds such a field as
            // its declared type.
            object result = type.IsValueType ? value : CreateInstance(type);
            foreach (FieldInfo field in SerializedFields.Of(type))
            {
                field.SetValue(result, CopyValue(field.GetValue(value), map, depth + 1));
            }
            return result;
        }

        internal static object CreateInstance(Type type)
        {
            if (type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
            {
                return Activator.CreateInstance(type, true);
            }
            return RuntimeHelpers.GetUninitializedObject(type);
        }
    }
}
