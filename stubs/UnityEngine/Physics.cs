// Stand-in for the Unity engine's physics, plain: 2D bodies integrate their velocity with gravity and linear drag
// and rest on top of the Ground layer's colliders; box colliders that overlap send trigger and collision
// messages, and particle collisions where a particle system's box reaches; a collider under the mouse pointer
// sends OnMouseOver; 3D box colliders answer rays.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode2D { Force, Impulse }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float gravityScale = 1f;
        internal float mass = 1f, drag;
        public void AddForce(Vector2 force) => AddForce(force, ForceMode2D.Force);
        public void AddForce(Vector2 force, ForceMode2D mode) =>
            velocity += mode == ForceMode2D.Impulse ? force / mass : force / mass * Time.deltaTime;
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;
        internal virtual Vector2 Size => new Vector2(1, 1);
        internal Rigidbody2D attachedRigidbody => gameObject.GetComponentInParent<Rigidbody2D>();

        /// <summary>
        /// Box ignores the transform's rotation and always gives an axis-aligned box, unlike Unity,
        /// where a rotated collider turns with its object.
        /// </summary>
        internal (Vector2 min, Vector2 max) Box()
        {
            Vector3 c = transform.TransformPoint(offset), s = transform.lossyScale;
            Vector2 half = new Vector2(Math.Abs(Size.x * s.x) / 2f, Math.Abs(Size.y * s.y) / 2f);
            return (new Vector2(c.x - half.x, c.y - half.y), new Vector2(c.x + half.x, c.y + half.y));
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        internal override Vector2 Size => size;
    }

    public class Collision2D
    {
        public Collider2D collider { get; internal set; }
        public GameObject gameObject => collider.gameObject;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
        public Vector2 point;
        public static implicit operator bool(RaycastHit2D h) => h.collider != null;
    }

    public static class LayerMask
    {
        internal static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        internal static readonly Dictionary<string, int> extra = new Dictionary<string, int>();
        public static int NameToLayer(string name)
        {
            int i = Array.IndexOf(names, name);
            return i >= 0 && name != "" ? i : extra.TryGetValue(name, out int l) ? l : -1;
        }
    }

    public static class Physics2D
    {
        internal static readonly HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();
        internal static readonly HashSet<(Collider2D, Collider2D)> particleContacts = new HashSet<(Collider2D, Collider2D)>();
        static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();

        public static void IgnoreLayerCollision(int a, int b, bool ignore)
        {
            if (ignore) { ignored.Add((a, b)); ignored.Add((b, a)); }
            else { ignored.Remove((a, b)); ignored.Remove((b, a)); }
        }

        static Collider2D[] Live() => EngineLoop.sceneObjects.ToArray()
            .Where(g => !g.destroyed && g.activeInHierarchy)
            .SelectMany(g => g.components.OfType<Collider2D>()).Where(c => !c.destroyed && c.isEnabled).ToArray();

        static bool Overlap((Vector2 min, Vector2 max) a, (Vector2 min, Vector2 max) b) =>
            a.min.x <= b.max.x && b.min.x <= a.max.x && a.min.y <= b.max.y && b.min.y <= a.max.y;

        /// <summary>
        /// Gravity is fixed here, unlike Unity's Physics2D.gravity, which scripts can read and set.
        /// </summary>
        internal static readonly Vector2 gravity = new Vector2(0, -9.81f);

        internal static void Step(float dt)
        {
            int groundLayer = LayerMask.NameToLayer("Ground");
            var cols = Live();
            var grounds = cols.Where(c => c.gameObject.layer == groundLayer && !c.isTrigger).ToArray();
            foreach (var g in EngineLoop.sceneObjects.ToArray())
                if (!g.destroyed && g.activeInHierarchy)
                    foreach (var rb in g.components.OfType<Rigidbody2D>())
                        if (!rb.destroyed)
                        {
                            rb.velocity += gravity * rb.gravityScale * dt;
                            rb.velocity *= 1f / (1f + dt * rb.drag);
                            g.transform.position += (Vector3)(rb.velocity * dt);
                            Rest(rb, rb.velocity.y * dt, grounds);
                        }

            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < cols.Length; i++)
                for (int j = i + 1; j < cols.Length; j++)
                {
                    Collider2D a = cols[i], b = cols[j];
                    Rigidbody2D ra = a.attachedRigidbody, rbb = b.attachedRigidbody;
                    if (ra == null && rbb == null) continue;
                    if (ra != null && ra == rbb) continue;
                    if (ignored.Contains((a.gameObject.layer, b.gameObject.layer))) continue;
                    // Overlapping solid colliders are only reported and never pushed apart (only
                    // resting on Ground corrects position), unlike Unity, which separates them.
                    if (Overlap(a.Box(), b.Box())) now.Add((a, b));
                }
            foreach (var p in now)
            {
                bool trigger = p.Item1.isTrigger || p.Item2.isTrigger;
                // For solid pairs this stub sends only OnCollisionEnter2D, unlike Unity, which
                // also sends OnCollisionStay2D while the contact lasts and OnCollisionExit2D when
                // it ends.
                bool stay = contacts.Contains(p);
                if (trigger) Send(p, stay ? "OnTriggerStay2D" : "OnTriggerEnter2D");
                else if (!stay) Send(p, "OnCollisionEnter2D");
            }
            foreach (var p in contacts.Where(p => !now.Contains(p)).ToArray())
                if (p.Item1 && p.Item2 && (p.Item1.isTrigger || p.Item2.isTrigger)) Send(p, "OnTriggerExit2D");
            contacts.Clear();
            contacts.UnionWith(now);

            // A particle system's particles reach as far as its object's box; each collider they come to gets
            // OnParticleCollision, as does the system.
            var hits = new HashSet<(Collider2D, Collider2D)>();
            foreach (var a in cols.Where(c => c.GetComponent<ParticleSystem>() != null))
                foreach (var b in cols)
                    if (b.gameObject != a.gameObject && !b.isTrigger && !ignored.Contains((a.gameObject.layer, b.gameObject.layer)) && Overlap(a.Box(), b.Box()))
                        hits.Add((a, b));
            foreach (var (a, b) in hits.Where(h => !particleContacts.Contains(h)).ToArray())
            {
                Deliver(a, b, "OnParticleCollision");
                Deliver(b, a, "OnParticleCollision");
            }
            particleContacts.Clear();
            particleContacts.UnionWith(hits);
        }

        // A body that was on or above a ground's top before this step does not sink into it.
        static void Rest(Rigidbody2D rb, float moved, Collider2D[] grounds)
        {
            foreach (var c in rb.gameObject.components.OfType<Collider2D>())
            {
                if (c.destroyed || !c.isEnabled || c.isTrigger) continue;
                foreach (var ground in grounds)
                {
                    var (min, max) = c.Box();
                    var (low, top) = ground.Box();
                    if (ground.attachedRigidbody == rb || min.x > top.x || low.x > max.x) continue;
                    if (min.y < top.y && min.y - moved >= top.y - 0.01f)
                    {
                        rb.transform.position += new Vector3(0, top.y - min.y, 0);
                        if (rb.velocity.y < 0) rb.velocity.y = 0;
                    }
                }
            }
        }

        // Each frame, the scripts of an object whose collider lies under the pointer's world point get OnMouseOver.
        internal static void MouseOver(Vector2 point)
        {
            // Every object whose collider contains the point gets OnMouseOver, unlike Unity, which
            // picks only the nearest collider under the pointer and skips the Ignore Raycast
            // layer.
            foreach (var g in Live().Where(c => Overlap(c.Box(), (point, point))).Select(c => c.gameObject).Distinct().ToArray())
                foreach (var mb in g.components.OfType<MonoBehaviour>().ToArray())
                    if (!mb.destroyed) EngineLoop.Call(mb, "OnMouseOver", null);
        }

        static void Send((Collider2D a, Collider2D b) p, string message)
        {
            Deliver(p.a, p.b, message);
            Deliver(p.b, p.a, message);
        }

        static void Deliver(Collider2D self, Collider2D other, string message)
        {
            if (!self || !other || !self.gameObject.activeInHierarchy) return;
            object arg = message == "OnCollisionEnter2D" ? new Collision2D { collider = other } : message == "OnParticleCollision" ? other.gameObject : other;
            foreach (var mb in self.gameObject.components.OfType<MonoBehaviour>().ToArray())
                if (!mb.destroyed) EngineLoop.Call(mb, message, arg);
        }

        public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask)
        {
            // The first matching collider in scene order is returned, not the one nearest to start
            // as in Unity.
            foreach (var c in Live())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
                if (Segment(start, end, c.Box(), out float t))
                    return new RaycastHit2D { collider = c, point = start + (end - start) * t };
            }
            return default;
        }

        static bool Segment(Vector2 a, Vector2 b, (Vector2 min, Vector2 max) box, out float tmin)
        {
            tmin = 0f;
            float tmax = 1f;
            float[] o = { a.x, a.y }, d = { b.x - a.x, b.y - a.y }, lo = { box.min.x, box.min.y }, hi = { box.max.x, box.max.y };
            for (int i = 0; i < 2; i++)
            {
                if (Math.Abs(d[i]) < 1e-7f) { if (o[i] < lo[i] || o[i] > hi[i]) return false; continue; }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
                tmin = Math.Max(tmin, t1);
                tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            return true;
        }
    }

    // 3D: only what the prototypes and the minimap demo use.
    public class Rigidbody : Component { }

    public class BoxCollider : Component
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public float distance;
    }

    public static class Physics
    {
        /// <summary>
        /// Only BoxCollider is tested, on every layer, and an origin inside a box hits at distance
        /// 0, unlike Unity, which skips the Ignore Raycast layer by default and misses colliders
        /// that contain the origin.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = default;
            float best = float.MaxValue;
            foreach (var g in EngineLoop.sceneObjects.ToArray())
            {
                if (g.destroyed || !g.activeInHierarchy) continue;
                foreach (var b in g.components.OfType<BoxCollider>())
                {
                    Vector3 c = g.transform.TransformPoint(b.center), s = Vector3.Scale(b.size, g.transform.lossyScale);
                    float t0 = 0f, t1 = float.MaxValue;
                    bool miss = false;
                    float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
                    float[] lo = { c.x - Math.Abs(s.x) / 2, c.y - Math.Abs(s.y) / 2, c.z - Math.Abs(s.z) / 2 };
                    float[] hi = { c.x + Math.Abs(s.x) / 2, c.y + Math.Abs(s.y) / 2, c.z + Math.Abs(s.z) / 2 };
                    for (int i = 0; i < 3 && !miss; i++)
                    {
                        if (Math.Abs(d[i]) < 1e-7f) { miss = o[i] < lo[i] || o[i] > hi[i]; continue; }
                        float a = (lo[i] - o[i]) / d[i], z = (hi[i] - o[i]) / d[i];
                        if (a > z) { float w = a; a = z; z = w; }
                        t0 = Math.Max(t0, a); t1 = Math.Min(t1, z);
                        miss = t0 > t1;
                    }
                    if (!miss && t0 < best) { best = t0; hit = new RaycastHit { point = ray.GetPoint(t0), distance = t0 }; }
                }
            }
            return best < float.MaxValue;
        }
    }

    // Moves by what it is given; stands on the height it started at.
    public class CharacterController : Component
    {
        float? floor;
        public bool isGrounded { get; private set; }
        public void Move(Vector3 motion)
        {
            floor ??= transform.position.y;
            Vector3 p = transform.position + motion;
            isGrounded = p.y <= floor.Value;
            if (isGrounded) p.y = floor.Value;
            transform.position = p;
        }
    }
}
