// A stand-in for the Unity engine, not the engine itself: scene objects, their transforms and the
// behaviours attached to them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public readonly Transform transform = new Transform();
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.scene.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public MonoBehaviour GetComponent(Type type) => components.Find(type.IsInstanceOfType);
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
        public bool enabled = true;
        internal bool awoken, started;

        public MonoBehaviour GetComponent(Type type) => gameObject.GetComponent(type);

        public void StartCoroutine(IEnumerator routine) => Engine.Resume(routine);
    }

    /// <summary>
    /// Position and rotation as stored values, with no parent, so world and local are the same.
    /// eulerAngles and localRotation are kept apart, with no conversion: no script reads one after writing the other.
    /// </summary>
    public class Transform
    {
        public Vector3 localPosition;
        public Vector3 eulerAngles;
        public Quaternion localRotation = new Quaternion(0, 0, 0, 1);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute { }
}
