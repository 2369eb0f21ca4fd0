// Stand-in for Unity's object model (Object, GameObject, Component, Transform, Behaviour,
// MonoBehaviour and the attributes on scripts): only what the game's scripts and the start call.
// The frame loop that drives it is in Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName;
        public virtual string name { get => objectName; set => objectName = value; }

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static implicit operator bool(Object o) => !IsNull(o);
        public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        internal Object CloneFields() => (Object)MemberwiseClone();

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            return (T)Host.Clone(original, position, rotation);
        }
        public static void Destroy(Object obj) => Destroy(obj, 0);
        public static void Destroy(Object obj, float t) { if (!IsNull(obj)) Host.DestroyLater(obj, t); }
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsNull(obj)) return;
            if (obj is GameObject g && g.scene == null && !allowDestroyingAssets) throw new InvalidOperationException("Destroying assets is not permitted to avoid data loss.");
            Host.DestroyNow(obj);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Host.SceneRecord scene;
        public Transform transform { get; }

        /// <summary>A new object in the scene being built, else in the active scene.</summary>
        public GameObject(string name) : this(name, Host.PlacementScene) { }
        internal GameObject(string name, Host.SceneRecord scene)
        {
            this.name = name;
            this.scene = scene;
            scene?.objects.Add(this);
            transform = new Transform();
            Attach(transform);
        }

        internal void Attach(Component c) { c.owner = this; components.Add(c); }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T t && !c.destroyed) return t;
            return default;
        }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));
        internal Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (components.Find(c => r.type.IsInstanceOfType(c) && !c.destroyed) == null) AddComponent(r.type);
            var component = (Component)Activator.CreateInstance(type);
            Attach(component);
            Host.Added(component);
            return component;
        }

        /// <summary>The oldest live object of that name in the loaded scenes, or null.</summary>
        public static GameObject Find(string name) => Host.FindObject(name);
    }

    public class Component : Object
    {
        internal GameObject owner;
        internal bool awoken, started;
        public GameObject gameObject => owner;
        public Transform transform => owner.transform;
        public override string name { get => owner.name; set => owner.name = value; }
        public T GetComponent<T>() => owner.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        /// <summary>No parents here, so local and world positions are one.</summary>
        public Vector3 localPosition { get => position; set => position = value; }
        /// <summary>
        /// Built only from the Z angle, so X and Y turns are ignored; Unity turns the up axis by
        /// the whole rotation.
        /// </summary>
        public Vector3 up
        {
            get
            {
                double z = rotation.eulerAngles.z * Math.PI / 180;
                return new Vector3((float)-Math.Sin(z), (float)Math.Cos(z), 0);
            }
        }
        /// <summary>
        /// Adds the angles to the stored Euler angles; Unity composes quaternions, which gives the
        /// same only for turns about Z.
        /// </summary>
        public void Rotate(Vector3 eulers)
        {
            var e = rotation.eulerAngles + eulers;
            rotation = Quaternion.Euler(e.x, e.y, e.z);
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field here, so changing it calls no OnEnable or OnDisable, unlike Unity's
        /// property.
        /// </summary>
        public bool enabled = true;
    }

    public sealed class Coroutine
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal MonoBehaviour owner;
        internal object waitingOn;
        internal int resumeFrame;
        internal float resumeTime;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Calls the named method after time scaled seconds.</summary>
        public void Invoke(string methodName, float time) => Host.AddInvoke(this, methodName, time, -1);
        /// <summary>Calls the named method after time scaled seconds, then every repeatRate seconds; a rate of 0 calls it once.</summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Host.AddInvoke(this, methodName, time, repeatRate);
        /// <summary>Drops this behaviour's pending calls of the named method.</summary>
        public void CancelInvoke(string methodName) => Host.CancelInvoke(this, methodName);
        /// <summary>Runs the routine to its first yield now; the frame loop resumes it.</summary>
        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartRoutine(this, routine);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public readonly Type type;
        public RequireComponent(Type requiredComponent) { type = requiredComponent; }
    }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class FormerlySerializedAs : Attribute
    {
        /// <summary>
        /// The old name is dropped here; Unity keeps it in the attribute's oldName property.
        /// </summary>
        public FormerlySerializedAs(string oldName) { }
    }
}
