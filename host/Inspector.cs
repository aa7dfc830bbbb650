using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    // Fills what a scene's data leaves empty, as the inspector would: a script field links to the scene's
    // object of that type (else a new child carrying it), a component field gets a new child carrying it,
    // a GameObject a new child, an asset a blank one. Objects are named after their field.
    static class Inspector
    {
        // Left empty in the scene, because the game finds it for itself at run time.
        static readonly HashSet<string> foundAtRunTime = new HashSet<string> { "DragonBall.dusman" };

        static bool Serialized(FieldInfo f) =>
            !foundAtRunTime.Contains(f.DeclaringType.Name + "." + f.Name) && !f.IsStatic && !f.IsInitOnly && f.GetCustomAttribute<NonSerializedAttribute>() == null && f.GetCustomAttribute<HideInInspector>() == null &&
            (f.IsPublic || f.GetCustomAttribute<SerializeField>() != null);

        static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (Type k = t; k != null && k != typeof(MonoBehaviour); k = k.BaseType)
                foreach (var f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Serialized(f)) yield return f;
        }

        // roots: the scene's objects, or one prefab with its children.
        public static void Fill(IEnumerable<GameObject> roots)
        {
            var scope = new List<GameObject>();
            foreach (var r in roots) Collect(r, scope);
            var queue = new Queue<MonoBehaviour>(scope.SelectMany(g => g.GetComponents<MonoBehaviour>()));
            while (queue.Count > 0)
            {
                var mb = queue.Dequeue();
                foreach (var f in Fields(mb.GetType()))
                {
                    object v = f.GetValue(mb);
                    Type t = f.FieldType;
                    if (v == null)
                    {
                        if (t == typeof(string)) f.SetValue(mb, "");
                        else if (t.IsArray) f.SetValue(mb, Array.CreateInstance(t.GetElementType(), 0));
                        else if (typeof(Object).IsAssignableFrom(t)) f.SetValue(mb, Make(t, f.Name, mb, scope, queue));
                    }
                    else if (v is Array a && typeof(Object).IsAssignableFrom(t.GetElementType()))
                    {
                        for (int i = 0; i < a.Length; i++)
                            if (a.GetValue(i) == null) a.SetValue(Make(t.GetElementType(), f.Name + "[" + i + "]", mb, scope, queue), i);
                    }
                }
            }
        }

        static void Collect(GameObject g, List<GameObject> into)
        {
            into.Add(g);
            foreach (Transform c in g.transform) Collect(c.gameObject, into);
        }

        static Object Make(Type t, string name, MonoBehaviour owner, List<GameObject> scope, Queue<MonoBehaviour> queue)
        {
            if (typeof(MonoBehaviour).IsAssignableFrom(t))
            {
                var found = scope.Select(g => g.GetComponent(t)).FirstOrDefault(c => c != null);
                if (found != null) return found;
            }
            if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
            {
                var child = Scenes.Child(owner.gameObject, name);
                scope.Add(child);
                if (t == typeof(GameObject)) return child;
                if (t == typeof(Transform)) return child.transform;
                var c = child.AddComponent(t);
                if (c is MonoBehaviour mb) queue.Enqueue(mb);
                return c;
            }
            var asset = (Object)Activator.CreateInstance(t);
            asset.name = name;
            return asset;
        }
    }
}
