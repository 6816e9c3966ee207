// Part of the engine stand-in: the in-memory world (roots, behaviours, lifecycle calls, deferred destroys).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        private static readonly List<Transform> s_Roots = new List<Transform>();
        private static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> s_PendingStart = new List<MonoBehaviour>();
        private static readonly List<Object> s_PendingDestroy = new List<Object>();
        private static readonly List<AsyncOperation> s_Operations = new List<AsyncOperation>();
        private static readonly ConcurrentQueue<Action> s_MainThreadQueue = new ConcurrentQueue<Action>();
        private static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();

        internal static int IndexOfRef<T>(List<T> list, T item) where T : class
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (ReferenceEquals(list[i], item))
                {
                    return i;
                }
            }
            return -1;
        }

        internal static void RemoveRef<T>(List<T> list, T item) where T : class
        {
            int index = IndexOfRef(list, item);
            if (index >= 0)
            {
                list.RemoveAt(index);
            }
        }

        internal static void AddRoot(Transform t)
        {
            s_Roots.Add(t);
        }

        internal static List<Transform> Siblings(Transform t)
        {
            if (!(t.m_Parent is null))
            {
                return t.m_Parent.m_Children;
            }
            return t.m_GameObject.m_IsAsset ? new List<Transform> { t } : s_Roots;
        }

        internal static void Reparent(Transform t, Transform parent)
        {
            UI.LayoutRebuilder.MarkParentLayout(t.m_Parent);
            UI.LayoutRebuilder.MarkParentLayout(parent);
            RemoveRef(Siblings(t), t);
            t.m_Parent = parent;
            if (!(parent is null))
            {
                parent.m_Children.Add(t);
            }
            else if (!t.m_GameObject.m_IsAsset)
            {
                s_Roots.Add(t);
            }
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (!Object.IsAlive(go))
            {
                // Adding to a destroyed GameObject throws InvalidOperationException in this stub,
                // where Unity throws a MissingReferenceException.
                throw new InvalidOperationException("AddComponent on a destroyed GameObject.");
            }
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError("AddComponent: '" + type + "' is not a concrete Component type.");
                return null;
            }
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(go.m_Transform is RectTransform))
                {
                    ReplaceTransform(go);
                }
                return type.IsInstanceOfType(go.m_Transform) ? go.m_Transform : null;
            }
            if (type.IsDefined(typeof(DisallowMultipleComponent), true) && !(go.GetComponent(type) is null))
            {
                Debug.LogError("Can't add component '" + type.Name + "' to " + go.name + " because it disallows multiple components of its type.");
                return null;
            }
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type required in new[] { require.m_Type0, require.m_Type1, require.m_Type2 })
                {
                    if (required != null && go.GetComponent(required) is null)
                    {
                        // A required graphic is, on blank art, an image.
                        AddComponent(go, required == typeof(UI.Graphic) ? typeof(UI.Image) : required);
                    }
                }
            }
            Component component = (Component)Activator.CreateInstance(type, true);
            Attach(go, component);
            if (component is MonoBehaviour behaviour)
            {
                Refresh(behaviour);
            }
            return component;
        }

        internal static void Attach(GameObject go, Component component)
        {
            component.m_GameObject = go;
            go.m_Components.Add(component);
            if (component is MonoBehaviour behaviour && !go.m_IsAsset)
            {
                s_Behaviours.Add(behaviour);
            }
        }

        private static void ReplaceTransform(GameObject go)
        {
            Transform old = go.m_Transform;
            RectTransform rt = new RectTransform();
            rt.m_GameObject = go;
            rt.m_LocalRotation = old.m_LocalRotation;
            rt.m_LocalScale = old.m_LocalScale;
            List<Transform> siblings = Siblings(old);
            int index = IndexOfRef(siblings, old);
            rt.m_Parent = old.m_Parent;
            if (index >= 0)
            {
                siblings[index] = rt;
            }
            foreach (Transform child in old.m_Children)
            {
                child.m_Parent = rt;
                rt.m_Children.Add(child);
            }
            old.m_Children.Clear();
            go.m_Components[0] = rt;
            go.m_Transform = rt;
            rt.localPosition = old.m_LocalPosition;
            old.m_Destroyed = true;
        }

        internal static void Refresh(MonoBehaviour b)
        {
            GameObject go = b.m_GameObject;
            if (b.m_Destroyed || go is null || go.m_IsAsset)
            {
                return;
            }
            bool active = go.activeInHierarchy;
            if (active && !b.m_Awoken)
            {
                b.m_Awoken = true;
                Call(b, "Awake");
                if (b.m_Destroyed)
                {
                    return;
                }
                active = go.activeInHierarchy;
            }
            bool shouldEnable = active && b.enabled;
            if (shouldEnable && !b.m_EnabledState)
            {
                b.m_EnabledState = true;
                Call(b, "OnEnable");
                if (!b.m_Started && !b.m_StartQueued && b.m_EnabledState)
                {
                    b.m_StartQueued = true;
                    s_PendingStart.Add(b);
                }
            }
            else if (!shouldEnable && b.m_EnabledState)
            {
                b.m_EnabledState = false;
                Call(b, "OnDisable");
            }
            if (!active)
            {
                CoroutineRunner.StopAll(b);
            }
        }

        internal static void RefreshHierarchy(Transform root)
        {
            foreach (MonoBehaviour b in CollectBehaviours(root))
            {
                Refresh(b);
            }
        }

        private static List<MonoBehaviour> CollectBehaviours(Transform root)
        {
            List<MonoBehaviour> result = new List<MonoBehaviour>();
            foreach (GameObject go in Subtree(root))
            {
                foreach (Component c in go.m_Components)
                {
                    if (c is MonoBehaviour b)
                    {
                        result.Add(b);
                    }
                }
            }
            return result;
        }

        internal static List<GameObject> Subtree(Transform root)
        {
            List<GameObject> result = new List<GameObject>();
            Stack<Transform> stack = new Stack<Transform>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                result.Add(t.m_GameObject);
                for (int i = t.m_Children.Count - 1; i >= 0; i--)
                {
                    stack.Push(t.m_Children[i]);
                }
            }
            return result;
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (s_Methods.TryGetValue((type, name), out MethodInfo cached))
            {
                return cached;
            }
            MethodInfo found = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && !m.IsGenericMethodDefinition && IsMessageSignature(m, name))
                    {
                        found = m;
                        break;
                    }
                }
                if (found != null)
                {
                    break;
                }
            }
            s_Methods[(type, name)] = found;
            return found;
        }

        private static bool IsMessageSignature(MethodInfo m, string name)
        {
            ParameterInfo[] parameters = m.GetParameters();
            if (name == "OnApplicationFocus" || name == "OnApplicationPause")
            {
                return parameters.Length == 1 && parameters[0].ParameterType == typeof(bool);
            }
            return parameters.Length == 0;
        }

        internal static object Call(Object target, string name, params object[] args)
        {
            MethodInfo method = FindMethod(target.GetType(), name);
            if (method == null)
            {
                return null;
            }
            try
            {
                return method.Invoke(target, args.Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target);
                return null;
            }
        }

        internal static void RunStarts()
        {
            while (s_PendingStart.Count > 0)
            {
                MonoBehaviour[] batch = s_PendingStart.ToArray();
                s_PendingStart.Clear();
                foreach (MonoBehaviour b in batch)
                {
                    b.m_StartQueued = false;
                    if (b.m_Destroyed || b.m_Started || !b.m_EnabledState)
                    {
                        continue;
                    }
                    b.m_Started = true;
                    if (Call(b, "Start") is IEnumerator routine)
                    {
                        b.StartCoroutine(routine);
                    }
                }
            }
        }

        internal static void RunCallbacks(string name)
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
            {
                if (!b.m_Destroyed && b.m_Started && b.m_EnabledState && FindMethod(b.GetType(), name) != null)
                {
                    Call(b, name);
                }
            }
        }

        internal static void Broadcast(string name, params object[] args)
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
            {
                if (!b.m_Destroyed && b.m_EnabledState && FindMethod(b.GetType(), name) != null)
                {
                    Call(b, name, args);
                }
            }
        }

        internal static void ScheduleDestroy(Object obj)
        {
            if (obj is null || obj.m_Destroyed || obj.m_PendingDestroy)
            {
                return;
            }
            if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                return;
            }
            if (obj is GameObject go && go.m_IsAsset)
            {
                Debug.LogError("Destroying assets is not permitted to avoid data loss.");
                return;
            }
            obj.m_PendingDestroy = true;
            s_PendingDestroy.Add(obj);
        }

        internal static void ProcessDestroys()
        {
            while (s_PendingDestroy.Count > 0)
            {
                Object[] batch = s_PendingDestroy.ToArray();
                s_PendingDestroy.Clear();
                foreach (Object obj in batch)
                {
                    DestroyNow(obj);
                }
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is null || obj.m_Destroyed)
            {
                return;
            }
            if (obj is GameObject go)
            {
                DestroyGameObject(go);
            }
            else if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                obj.m_PendingDestroy = false;
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour b)
                {
                    Disable(b);
                    Finish(b);
                }
                if (!(c.m_GameObject is null))
                {
                    RemoveRef(c.m_GameObject.m_Components, c);
                }
                c.m_Destroyed = true;
            }
            else
            {
                if (obj is ScriptableObject)
                {
                    Call(obj, "OnDisable");
                    Call(obj, "OnDestroy");
                }
                obj.m_Destroyed = true;
            }
        }

        private static void DestroyGameObject(GameObject go)
        {
            List<GameObject> subtree = Subtree(go.m_Transform);
            foreach (GameObject g in subtree)
            {
                foreach (Component c in g.m_Components.ToArray())
                {
                    if (c is MonoBehaviour b)
                    {
                        Disable(b);
                    }
                }
            }
            foreach (GameObject g in subtree)
            {
                foreach (Component c in g.m_Components.ToArray())
                {
                    if (c is MonoBehaviour b)
                    {
                        Finish(b);
                    }
                }
            }
            RemoveRef(Siblings(go.m_Transform), go.m_Transform);
            go.m_Transform.m_Parent = null;
            foreach (GameObject g in subtree)
            {
                foreach (Component c in g.m_Components)
                {
                    c.m_Destroyed = true;
                }
                g.m_Destroyed = true;
            }
        }

        private static void Disable(MonoBehaviour b)
        {
            if (b.m_EnabledState)
            {
                b.m_EnabledState = false;
                Call(b, "OnDisable");
            }
        }

        private static void Finish(MonoBehaviour b)
        {
            CoroutineRunner.StopAll(b);
            if (b.m_Awoken && !b.m_Destroyed)
            {
                b.m_Awoken = false;
                Call(b, "OnDestroy");
            }
        }

        /// <summary>Destroys the root objects of the scenes that are no longer loaded (not those marked DontDestroyOnLoad); those made before any scene join the new one.</summary>
        internal static void UnloadSceneObjects(ICollection<int> loaded, int newScene)
        {
            foreach (Transform root in s_Roots.ToArray())
            {
                GameObject go = root.m_GameObject;
                if (go.m_Scene == 0)
                {
                    go.m_Scene = newScene;
                }
                else if (!go.m_DontDestroyOnLoad && !loaded.Contains(go.m_Scene))
                {
                    DestroyNow(go);
                }
            }
        }

        internal static void Compact()
        {
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
        }

        internal static IEnumerable<Object> FindObjects(Type type)
        {
            foreach (Transform root in s_Roots.ToArray())
            {
                foreach (GameObject go in Subtree(root))
                {
                    if (go.m_Destroyed || !go.activeInHierarchy)
                    {
                        continue;
                    }
                    if (type.IsInstanceOfType(go))
                    {
                        yield return go;
                    }
                    foreach (Component c in go.m_Components.ToArray())
                    {
                        if (type.IsInstanceOfType(c))
                        {
                            yield return c;
                        }
                    }
                }
            }
        }

        internal static GameObject FindGameObject(string name)
        {
            if (name.Contains("/"))
            {
                string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
                foreach (Transform root in s_Roots)
                {
                    if (root.name == parts[0] && root.gameObject.activeSelf)
                    {
                        Transform found = parts.Length > 1 ? root.Find(parts[1]) : root;
                        if (!(found is null) && found.gameObject.activeInHierarchy)
                        {
                            return found.gameObject;
                        }
                    }
                }
                return null;
            }
            foreach (Object o in FindObjects(typeof(GameObject)))
            {
                if (o.name == name)
                {
                    return (GameObject)o;
                }
            }
            return null;
        }

        internal static void AddOperation(AsyncOperation operation)
        {
            s_Operations.Add(operation);
        }

        internal static void TickOperations()
        {
            foreach (AsyncOperation operation in s_Operations.ToArray())
            {
                operation.Tick();
                if (operation.isDone)
                {
                    s_Operations.Remove(operation);
                }
            }
        }

        internal static void Post(Action action)
        {
            s_MainThreadQueue.Enqueue(action);
        }

        internal static void RunPosted()
        {
            int count = s_MainThreadQueue.Count;
            while (count-- > 0 && s_MainThreadQueue.TryDequeue(out Action action))
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        internal static void Reset()
        {
            foreach (Transform root in s_Roots.ToArray())
            {
                foreach (GameObject go in Subtree(root))
                {
                    foreach (Component c in go.m_Components)
                    {
                        c.m_Destroyed = true;
                    }
                    go.m_Destroyed = true;
                }
            }
            foreach (MonoBehaviour b in s_Behaviours)
            {
                b.m_Destroyed = true;
            }
            s_Roots.Clear();
            s_Behaviours.Clear();
            s_PendingStart.Clear();
            s_PendingDestroy.Clear();
            s_Operations.Clear();
            while (s_MainThreadQueue.TryDequeue(out Action ignored))
            {
            }
        }
    }
}
