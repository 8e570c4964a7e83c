// Stands in for Unity: Object, GameObject, Component, Behaviour, MonoBehaviour and Transform. The scene
// is the list of GameObjects that the Host keeps; an object made by a script or a scene is in it at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        public virtual string name { get => objectName; set => objectName = value; }

        /// <summary>
        /// The bool conversion and == look only at the reference, unlike Unity, where a destroyed
        /// object also tests false and equals null.
        /// </summary>
        public static implicit operator bool(Object o) => !ReferenceEquals(o, null);
        public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !ReferenceEquals(a, b);
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();
        /// <summary>
        /// Gives the bare name, unlike Unity, which adds the type in parentheses.
        /// </summary>
        public override string ToString() => name;

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = original as GameObject ?? (original as Component)?.gameObject;
            // Components are copied field by field, so a field that points to another object of
            // the original still points to the original, unlike Unity, which redirects references
            // within the copied hierarchy to the copy.
            var copy = source.Copy(null);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return original is Component c ? copy.GetComponent(c.GetType()) : copy;
        }

        internal object Clone() => MemberwiseClone();
    }

    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelf = true;
        internal bool inScene;
        public Transform transform { get; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Host.Add(this);
        }

        public override string name { get => base.name; set => base.name = value; }

        public bool active
        {
            get => activeSelf;
            set
            {
                if (activeSelf == value) return;
                activeSelf = value;
                Host.Log(this, value ? "activated" : "deactivated");
                if (!value) Host.StopCoroutinesOfInactiveObjects();
            }
        }

        public bool activeInHierarchy => inScene && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActiveRecursively(bool state)
        {
            active = state;
            foreach (var child in transform.children.ToList()) child.gameObject.SetActiveRecursively(state);
        }

        public static GameObject Find(string name)
        {
            // A name with a slash gives null here, unlike Unity, which reads it as a path through
            // the hierarchy.
            if (name.Contains('/')) return null;
            return Host.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

        public Component AddComponent(string className) => Attach((Component)Activator.CreateInstance(Host.TypeNamed(className)));

        public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type));

        internal Component Attach(Component c)
        {
            c.owner = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();

        /// <summary>The stand-in gives an object a built-in component on first use, as the scene's art would.</summary>
        internal T Builtin<T>() where T : Component, new() => GetComponent<T>() ?? AddComponent<T>();

        public Renderer renderer => Builtin<Renderer>();
        public Light light => Builtin<Light>();
        public AudioSource audio => Builtin<AudioSource>();
        public Animation animation => Builtin<Animation>();
        public GUITexture guiTexture => Builtin<GUITexture>();
        public Rigidbody rigidbody => GetComponent<Rigidbody>();

        internal GameObject Copy(Transform parent)
        {
            var copy = new GameObject(parent == null ? name + "(Clone)" : name);
            copy.activeSelf = activeSelf;
            copy.transform.position = transform.position;
            copy.transform.rotation = transform.rotation;
            if (parent != null) copy.transform.parent = parent;
            foreach (var c in components.Where(c => c is not Transform))
            {
                var clone = (Component)c.Clone();
                clone.Reset();
                copy.Attach(clone);
            }
            foreach (var child in transform.children.ToList()) child.gameObject.Copy(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        public GameObject gameObject => owner;
        public override string name { get => owner?.name; set { if (owner != null) owner.name = value; } }
        public Transform transform => owner.transform;
        public Renderer renderer => owner.renderer;
        public Light light => owner.light;
        public AudioSource audio => owner.audio;
        public Animation animation => owner.animation;
        public GUITexture guiTexture => owner.guiTexture;
        public Rigidbody rigidbody => owner.rigidbody;
        public T GetComponent<T>() where T : Component => owner.GetComponent<T>();
        public Component GetComponent(string type) => owner.GetComponent(type);
        public Component GetComponent(Type type) => owner.GetComponent(type);
        internal virtual void Reset() { }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                Host.Log(owner, $"{GetType().Name} {(value ? "on" : "off")}");
            }
        }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal string methodName;
        internal IEnumerator routine;
        internal double resumeAt;
        internal long lastFrame;
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        internal override void Reset() { awoken = false; started = false; }

        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine, null);

        public Coroutine StartCoroutine_Auto(IEnumerator routine) => Host.StartCoroutine(this, routine, null);

        public Coroutine StartCoroutine(string methodName) =>
            Host.Invoke(this, methodName, out var result) && result is IEnumerator e ? Host.StartCoroutine(this, e, methodName) : null;

        public void StopCoroutine(string methodName) => Host.StopCoroutines(this, methodName);

        public static void print(object message) => Host.Print(message);
    }

    public class Transform : Component, IEnumerable
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 localPlace;
        Quaternion localTurn = Quaternion.identity;

        /// <summary>A child keeps its place and turn relative to its parent; setting the parent keeps the world place.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                var (place, turn) = (position, rotation);
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                (position, rotation) = (place, turn);
            }
        }

        public Vector3 position
        {
            get => parent == null ? localPlace : parent.position + parent.rotation * localPlace;
            set => localPlace = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? localTurn : parent.rotation * localTurn;
            set => localTurn = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Quaternion localRotation
        {
            get => localTurn;
            set => localTurn = value;
        }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value);
        }

        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 right => rotation * Vector3.right;

        public void Rotate(float xAngle, float yAngle, float zAngle) => rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);

        public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position, Vector3.up);

        /// <summary>
        /// Matches direct children by exact name only, while Unity also accepts a slash-separated
        /// path.
        /// </summary>
        public Transform Find(string childName) => children.FirstOrDefault(c => c.gameObject.name == childName);

        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
    }
}
