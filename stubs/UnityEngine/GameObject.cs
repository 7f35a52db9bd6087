// Engine stand-in: UnityEngine.GameObject – a named scene object holding components, active or not.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfFlag = true;
        Transform tr;

        public GameObject(string name)
        {
            this.name = name;
            tr = new Transform();
            tr.go = this;
            components.Add(tr);
            Engine.Register(this);
        }

        public Transform transform { get { return tr; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activeSelfFlag; } }
        public bool activeInHierarchy
        {
            get
            {
                if (!activeSelfFlag || destroyed) return false;
                Transform p = tr.parentTr;
                return p == null || p.go.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            // A destroyed object is silently ignored here, and activeInHierarchy answers false for
            // it; Unity throws a MissingReferenceException when either is used on a destroyed
            // object.
            if (activeSelfFlag == value || destroyed) return;
            Engine.SetActive(this, value);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type) { return Engine.AddComponent(this, type); }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }
        public Component GetComponentInChildren(Type type)
        {
            if (activeInHierarchy)
            {
                Component c = GetComponent(type);
                if (c != null) return c;
            }
            foreach (Transform child in tr.children)
            {
                if (!child.go.activeInHierarchy) continue;
                Component c = child.go.GetComponentInChildren(type);
                if (c != null) return c;
            }
            return null;
        }
    }
}
