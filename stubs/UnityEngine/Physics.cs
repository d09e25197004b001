// Stand-in for Unity's physics, plain: a Rigidbody moves by its velocity (and gravity), colliders are
// spheres and boxes by their size, rays and spheres test against them, and each step sends
// OnTriggerEnter/Stay/Exit and OnCollisionEnter to both sides of an overlap.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f, drag, angularDrag = 0.05f;
        public bool useGravity = true, isKinematic, detectCollisions = true;
        public void AddForce(Vector3 f, ForceMode mode = ForceMode.Force)
        {
            switch (mode)
            {
                case ForceMode.Force: velocity += f * (Time.fixedDeltaTime / mass); break;
                case ForceMode.Acceleration: velocity += f * Time.fixedDeltaTime; break;
                case ForceMode.Impulse: velocity += f / mass; break;
                default: velocity += f; break;
            }
        }
        public void AddRelativeForce(Vector3 f, ForceMode mode = ForceMode.Force) => AddForce(transform.TransformDirection(f), mode);
        /// <summary>
        /// The upwards modifier argument is ignored here, unlike Unity, which uses it to shift the
        /// explosion point down so that hit bodies are also lifted.
        /// </summary>
        public void AddExplosionForce(float force, Vector3 at, float radius, float up = 0, ForceMode mode = ForceMode.Force)
        {
            var d = transform.position - at;
            if (d.magnitude > radius) return;
            AddForce(d.normalized * force * (1 - d.magnitude / radius), mode);
        }
        public Vector3 position { get => transform.position; set => transform.position = value; }
        public Quaternion rotation { get => transform.rotation; set => transform.rotation = value; }
    }

    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 extents => size * 0.5f;
        public Vector3 min => center - extents;
        public Vector3 max => center + extents;
        public bool Contains(Vector3 p) => p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y && p.z >= min.z && p.z <= max.z;
        public Vector3 ClosestPoint(Vector3 p) => Vector3.Max(min, Vector3.Min(max, p));
    }

    public class Collider : Component
    {
        bool enabledField = true;
        public bool enabled { get => enabledField; set => enabledField = value; }
        public bool isTrigger;
        public PhysicMaterial material;
        public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();
        internal virtual bool IsSphere => false;
        internal virtual Vector3 LocalCenter => Vector3.zero;
        internal virtual Vector3 LocalSize => Vector3.one;
        internal Vector3 WorldCenter => transform.TransformPoint(LocalCenter);
        internal float WorldRadius
        {
            get { var s = transform.lossyScale; return LocalSize.x * 0.5f * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); }
        }
        public Bounds bounds
        {
            get
            {
                if (IsSphere) return new Bounds(WorldCenter, Vector3.one * WorldRadius * 2);
                var s = transform.lossyScale;
                return new Bounds(WorldCenter, new Vector3(Math.Abs(LocalSize.x * s.x), Math.Abs(LocalSize.y * s.y), Math.Abs(LocalSize.z * s.z)));
            }
        }
        public Vector3 ClosestPoint(Vector3 p)
        {
            if (!IsSphere) return bounds.ClosestPoint(p);
            var d = p - WorldCenter;
            return d.magnitude <= WorldRadius ? p : WorldCenter + d.normalized * WorldRadius;
        }
        internal bool Active => this && enabled && gameObject.activeInHierarchy;

        /// <summary>As in Unity, a ray that starts inside a collider does not hit it.</summary>
        internal bool Raycast(Ray ray, float maxDistance, out float distance)
        {
            distance = 0;
            if (IsSphere)
            {
                var oc = ray.origin - WorldCenter;
                float r = WorldRadius, b = Vector3.Dot(oc, ray.direction), c = oc.sqrMagnitude - r * r;
                if (c <= 0) return false;
                float disc = b * b - c;
                if (disc < 0 || b > 0) return false;
                distance = -b - (float)Math.Sqrt(disc);
                return distance <= maxDistance;
            }
            var bd = bounds;
            if (bd.Contains(ray.origin)) return false;
            float tmin = 0, tmax = maxDistance;
            for (int i = 0; i < 3; i++)
            {
                float o = ray.origin[i], d = ray.direction[i], lo = bd.min[i], hi = bd.max[i];
                if (Math.Abs(d) < 1e-8f) { if (o < lo || o > hi) return false; continue; }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                if (t1 > t2) (t1, t2) = (t2, t1);
                tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            distance = tmin;
            return true;
        }

        internal bool Overlaps(Collider o)
        {
            if (IsSphere && o.IsSphere) return (WorldCenter - o.WorldCenter).magnitude <= WorldRadius + o.WorldRadius;
            if (IsSphere) return (o.ClosestPoint(WorldCenter) - WorldCenter).magnitude <= WorldRadius;
            if (o.IsSphere) return o.Overlaps(this);
            Bounds a = bounds, b = o.bounds;
            return a.min.x <= b.max.x && a.max.x >= b.min.x && a.min.y <= b.max.y && a.max.y >= b.min.y && a.min.z <= b.max.z && a.max.z >= b.min.z;
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        internal override bool IsSphere => true;
        internal override Vector3 LocalCenter => center;
        internal override Vector3 LocalSize => Vector3.one * radius * 2;
    }
    public class BoxCollider : Collider
    {
        public Vector3 center, size = Vector3.one;
        internal override Vector3 LocalCenter => center;
        internal override Vector3 LocalSize => size;
    }
    public class CapsuleCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f, height = 2f;
        public int direction = 1;
        internal override Vector3 LocalCenter => center;
        /// <summary>
        /// This stub tests a capsule as an axis-aligned box of the given radius and height, and it
        /// ignores direction. Unity tests a rounded capsule along the chosen axis.
        /// </summary>
        internal override Vector3 LocalSize => new Vector3(radius * 2, height, radius * 2);
    }
    public class CharacterController : Collider
    {
        public Vector3 center;
        public float radius = 0.5f, height = 2f, slopeLimit = 45, stepOffset = 0.3f;
        public Vector3 velocity { get; private set; }
        internal override Vector3 LocalCenter => center;
        internal override Vector3 LocalSize => new Vector3(radius * 2, height, radius * 2);
        /// <summary>
        /// This stub adds the motion to the position with no collision or sliding, and it always
        /// returns CollisionFlags.None. Unity stops and slides the controller against colliders and
        /// reports which sides touched.
        /// </summary>
        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            velocity = Time.deltaTime > 0 ? motion / Time.deltaTime : Vector3.zero;
            return CollisionFlags.None;
        }
    }
    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }
    public class PhysicMaterial : Object { }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        public Vector3 normal { get; internal set; }
        public float distance { get; internal set; }
        public Transform transform => collider ? collider.transform : null;
        public Rigidbody rigidbody => collider ? collider.attachedRigidbody : null;
    }

    public class ContactPoint
    {
        public Vector3 point, normal;
        public Collider thisCollider, otherCollider;
    }

    public class Collision
    {
        public Collider collider { get; internal set; }
        public GameObject gameObject => collider ? collider.gameObject : null;
        public Transform transform => collider ? collider.transform : null;
        public Rigidbody rigidbody => collider ? collider.attachedRigidbody : null;
        public Vector3 relativeVelocity { get; internal set; }
        public ContactPoint[] contacts { get; internal set; } = new ContactPoint[0];
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        public const int DefaultRaycastLayers = -5;
        public const int AllLayers = -1;
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        static List<Collider> All() => Engine.AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled).ToList();
        static bool InMask(Collider c, int mask) => (mask & (1 << c.gameObject.layer)) != 0;

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit) => Raycast(origin, direction, out hit, float.PositiveInfinity);
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, int layerMask = DefaultRaycastLayers)
            => Raycast(new Ray(origin, direction), out hit, maxDistance, layerMask);
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, int layerMask = DefaultRaycastLayers)
        {
            hit = default;
            var all = RaycastAll(ray, maxDistance, layerMask);
            if (all.Length == 0) return false;
            hit = all[0];
            return true;
        }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            var hits = new List<RaycastHit>();
            foreach (var c in All())
                if (InMask(c, layerMask) && c.Raycast(ray, maxDistance, out float d))
                {
                    var p = ray.GetPoint(d);
                    // The normal here points from the collider's centre to the hit point. For a
                    // box, Unity gives the normal of the face that was struck.
                    hits.Add(new RaycastHit { collider = c, distance = d, point = p, normal = (p - c.WorldCenter).normalized });
                }
            return hits.OrderBy(h => h.distance).ToArray();
        }
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hit, int layerMask = DefaultRaycastLayers)
            => Raycast(start, end - start, out hit, (end - start).magnitude, layerMask);
        public static bool Linecast(Vector3 start, Vector3 end, int layerMask) => Linecast(start, end, out _, layerMask);
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers)
            => All().Where(c => InMask(c, layerMask) && (c.ClosestPoint(position) - position).magnitude <= radius).ToArray();

        /// <summary>One step: bodies move, then each new, lasting and ended overlap is sent to both sides.</summary>
        internal static void Step(float dt)
        {
            foreach (var g in Engine.AllObjects().Where(g => g.activeInHierarchy))
                foreach (var rb in g.components.OfType<Rigidbody>())
                {
                    if (rb.isKinematic) continue;
                    if (rb.useGravity) rb.velocity += gravity * dt;
                    if (rb.drag > 0) rb.velocity *= Math.Max(0, 1 - rb.drag * dt);
                    rb.transform.position += rb.velocity * dt;
                }
            var colliders = All();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if (a.transform.root == b.transform.root && a.attachedRigidbody == b.attachedRigidbody) continue;
                    if (a.attachedRigidbody == null && b.attachedRigidbody == null && !(a is CharacterController) && !(b is CharacterController)) continue;
                    if (a.Overlaps(b)) now.Add((a, b));
                }
            foreach (var pair in now)
            {
                var (a, b) = pair;
                bool trigger = a.isTrigger || b.isTrigger;
                if (!touching.Contains(pair))
                {
                    if (trigger) { Notify(a, "OnTriggerEnter", b); Notify(b, "OnTriggerEnter", a); }
                    else { Notify(a, "OnCollisionEnter", Hit(b, a)); Notify(b, "OnCollisionEnter", Hit(a, b)); }
                }
                else if (trigger) { Notify(a, "OnTriggerStay", b); Notify(b, "OnTriggerStay", a); }
            }
            foreach (var pair in touching)
                if (!now.Contains(pair) && (pair.Item1.isTrigger || pair.Item2.isTrigger))
                {
                    if (pair.Item1) Notify(pair.Item1, "OnTriggerExit", pair.Item2);
                    if (pair.Item2) Notify(pair.Item2, "OnTriggerExit", pair.Item1);
                }
            touching = now;
        }

        static Collision Hit(Collider other, Collider self)
        {
            var p = other.ClosestPoint(self.WorldCenter);
            var rv = (other.attachedRigidbody ? other.attachedRigidbody.velocity : Vector3.zero) - (self.attachedRigidbody ? self.attachedRigidbody.velocity : Vector3.zero);
            return new Collision { collider = other, relativeVelocity = rv, contacts = new[] { new ContactPoint { point = p, normal = (self.WorldCenter - p).normalized, thisCollider = self, otherCollider = other } } };
        }

        static void Notify(Collider c, string message, object arg)
        {
            if (!c || !c.gameObject.activeInHierarchy) return;
            Engine.Send(c.gameObject, message, arg, SendMessageOptions.DontRequireReceiver);
            var rb = c.attachedRigidbody;
            if (rb && rb.gameObject != c.gameObject) Engine.Send(rb.gameObject, message, arg, SendMessageOptions.DontRequireReceiver);
        }
    }
}
