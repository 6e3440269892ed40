// Stand-in for the Unity engine's objects and components (UnityEngine): only the members that
// src/ calls, plus AddComponent for the example's scene table. Not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void Destroy(Object obj)
        {
            Player.doomed.Add(obj);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            Player.objects.Add(this);
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        // The scene table makes no child objects, so only the object itself is searched.
        public T GetComponentInChildren<T>() where T : Component
        {
            return GetComponent<T>();
        }

        internal IEnumerable<MonoBehaviour> Scripts()
        {
            foreach (var c in components) if (c is MonoBehaviour script) yield return script;
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Player.objects.Find(o => o.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles += new Vector3(xAngle, yAngle, zAngle);
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool useGravity = true;
        Vector3 force;

        public void AddForce(Vector3 force)
        {
            this.force += force;
        }

        public void AddForce(float x, float y, float z)
        {
            AddForce(new Vector3(x, y, z));
        }

        // Plain physics, mass 1: forces and gravity change the velocity, the velocity moves the
        // body, and the floor at y = 0 stops a falling body.
        internal void Step()
        {
            if (useGravity) velocity += new Vector3(0, -9.81f, 0) * Time.deltaTime;
            velocity += force * Time.deltaTime;
            force = new Vector3(0, 0, 0);
            Vector3 p = transform.position + velocity * Time.deltaTime;
            if (p.y < 0 && velocity.y < 0)
            {
                p.y = 0;
                velocity.y = 0;
            }
            transform.position = p;
        }
    }

    public class Camera : Component
    {
        // An 800 x 600 screen seen from the camera's position along +z, 60 degrees high; z is the
        // distance in front of the camera.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float h = position.z * (float)Math.Tan(Math.PI / 6), w = h * 800 / 600;
            return transform.position + new Vector3((position.x / 400 - 1) * w, (position.y / 300 - 1) * h, position.z);
        }
    }

    public class Collision
    {
        public GameObject gameObject { get; }

        public Collision(GameObject other)
        {
            gameObject = other;
        }
    }
}
