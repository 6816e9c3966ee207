// Part of the engine stand-in: a node of the scene hierarchy holding components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;
        // A blank placeholder prefab from Resources (or its clone): it has the game's script components that are asked of it.
        internal bool m_Placeholder;
        internal bool m_DontDestroyOnLoad;
        // The scene that was active when the object was made (0 before any scene is loaded: it joins the first one).
        internal int m_Scene = SceneManagement.SceneManager.s_Active;
        private string m_Tag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, false, typeof(Transform))
        {
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type type in components)
            {
                AddComponent(type);
            }
        }

        internal GameObject(string name, bool isAsset, Type transformType)
        {
            this.name = name;
            m_IsAsset = isAsset;
            Transform t = (Transform)Activator.CreateInstance(transformType, true);
            t.m_GameObject = this;
            m_Transform = t;
            m_Components.Add(t);
            if (!isAsset)
            {
                Engine.AddRoot(t);
            }
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; !(t is null); t = t.m_Parent)
                {
                    if (!t.m_GameObject.m_ActiveSelf)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public string tag
        {
            get { return m_Tag; }
            // Any string is accepted here, whereas Unity throws for a tag that is not defined in
            // the project.
            set { m_Tag = value; }
        }

        /// <summary>
        /// Any int is kept here, whereas Unity accepts only layers 0 to 31.
        /// </summary>
        public int layer { get; set; }

        public void SetActive(bool value)
        {
            // A destroyed object silently ignores the call here, whereas Unity throws on any use
            // of a destroyed object.
            if (m_ActiveSelf == value || m_Destroyed)
            {
                return;
            }
            m_ActiveSelf = value;
            Engine.RefreshHierarchy(m_Transform);
            UI.LayoutRebuilder.MarkParentLayout(m_Transform.parent);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            return Engine.AddComponent(this, componentType);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_Components)
            {
                if (c is T found)
                {
                    return found;
                }
            }
            // Where Unity would return null, a placeholder object can create and return the
            // component here.
            return (T)(object)PlaceholderComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
            {
                if (type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return PlaceholderComponent(type);
        }

        private Component PlaceholderComponent(Type type)
        {
            // Blank art has a blank collider too, with empty bounds.
            if (!m_Placeholder || type.IsAbstract || !typeof(Component).IsAssignableFrom(type) || (type.Assembly == typeof(Object).Assembly && type != typeof(Collider)))
            {
                return null;
            }
            // Asked for a base script, the prefab carries the script it is named after (a screen
            // prefab "BattleMapScreen" asked for its GuiBase), as the prefab in the project would.
            string scriptName = name.Replace("(Clone)", "").Trim();
            Type named = Array.Find(type.Assembly.GetTypes(), t => t.Name == scriptName && !t.IsAbstract && type.IsAssignableFrom(t));
            m_Placeholder = false;
            Component component = BlankAssets.AddBlank(this, named ?? type);
            m_Placeholder = true;
            return component;
        }

        public T[] GetComponents<T>()
        {
            List<T> result = new List<T>();
            foreach (Component c in m_Components)
            {
                if (c is T found)
                {
                    result.Add(found);
                }
            }
            return result.ToArray();
        }

        public Component[] GetComponents(Type type)
        {
            return m_Components.FindAll(type.IsInstanceOfType).ToArray();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public Component GetComponentInChildren(Type type, bool includeInactive = false)
        {
            List<Component> result = new List<Component>();
            CollectInChildren(m_Transform, type, includeInactive, result, true);
            return result.Count > 0 ? result[0] : null;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<Component> found = new List<Component>();
            CollectInChildren(m_Transform, typeof(T), includeInactive, found, false);
            return ConvertAll<T>(found);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
        {
            List<Component> found = new List<Component>();
            CollectInChildren(m_Transform, type, includeInactive, found, false);
            return found.ToArray();
        }

        public T GetComponentInParent<T>()
        {
            T[] all = GetComponentsInParent<T>();
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            return ConvertAll<T>(CollectInParents(typeof(T), includeInactive));
        }

        public Component[] GetComponentsInParent(Type type, bool includeInactive = false)
        {
            return CollectInParents(type, includeInactive).ToArray();
        }

        public static GameObject Find(string name)
        {
            return Engine.FindGameObject(name);
        }

        private static void CollectInChildren(Transform t, Type type, bool includeInactive, List<Component> result, bool firstOnly)
        {
            GameObject go = t.m_GameObject;
            if (!includeInactive && !go.activeInHierarchy)
            {
                return;
            }
            foreach (Component c in go.m_Components)
            {
                if (type.IsInstanceOfType(c))
                {
                    result.Add(c);
                    if (firstOnly)
                    {
                        return;
                    }
                }
            }
            foreach (Transform child in t.m_Children.ToArray())
            {
                CollectInChildren(child, type, includeInactive, result, firstOnly);
                if (firstOnly && result.Count > 0)
                {
                    return;
                }
            }
        }

        private List<Component> CollectInParents(Type type, bool includeInactive)
        {
            List<Component> result = new List<Component>();
            for (Transform t = m_Transform; !(t is null); t = t.m_Parent)
            {
                if (!includeInactive && !t.m_GameObject.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in t.m_GameObject.m_Components)
                {
                    if (type.IsInstanceOfType(c))
                    {
                        result.Add(c);
                    }
                }
            }
            return result;
        }

        private static T[] ConvertAll<T>(List<Component> found)
        {
            T[] result = new T[found.Count];
            for (int i = 0; i < found.Count; i++)
            {
                result[i] = (T)(object)found[i];
            }
            return result;
        }
    }
}
