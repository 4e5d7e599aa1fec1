// Stand-in for Unity's physics: plain geometry queries over simple collider shapes and a flat ground at y = 0; no simulation.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine
{
    public enum QueryTriggerInteraction { UseGlobal, Ignore, Collide }
    [Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }
    public enum ForceMode { Force, Acceleration = 5, Impulse = 1, VelocityChange = 2 }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; internal set; }
        public Transform transform => collider?.transform;
        public Rigidbody rigidbody => collider?.attachedRigidbody;
    }

    public abstract class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();
        public abstract Vector3 ClosestPoint(Vector3 p);
        internal float Scale { get { var s = transform.lossyScale; return Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); } }
        internal Vector3 Round(Vector3 c, float r, Vector3 p) { var d = p - c; return d.magnitude <= r ? p : c + d.normalized * r; }
    }
    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public override Vector3 ClosestPoint(Vector3 p) => Round(transform.TransformPoint(center), radius * Scale, p);
    }
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public override Vector3 ClosestPoint(Vector3 p)
        {
            var l = transform.InverseTransformPoint(p) - center; var h = size / 2;
            return transform.TransformPoint(center + new Vector3(Mathf.Clamp(l.x, -h.x, h.x), Mathf.Clamp(l.y, -h.y, h.y), Mathf.Clamp(l.z, -h.z, h.z)));
        }
    }
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2;
        public int direction { get; set; } = 1;
        public override Vector3 ClosestPoint(Vector3 p) => Capsule(this, center, radius, height, direction, p);
        // Closest point on a capsule along the given local axis.
        internal static Vector3 Capsule(Collider c, Vector3 center, float radius, float height, int axis, Vector3 p)
        {
            var t = c.transform; var h = Math.Max(0, height / 2 - radius); var ax = Vector3.zero; ax[axis] = h;
            Vector3 a = t.TransformPoint(center - ax), b = t.TransformPoint(center + ax), ab = b - a;
            var k = ab.sqrMagnitude < 1e-9f ? 0 : Mathf.Clamp01(Vector3.Dot(p - a, ab) / ab.sqrMagnitude);
            var s = t.lossyScale;
            return c.Round(a + ab * k, radius * Math.Max(Math.Abs(s.x), Math.Abs(s.z)), p);
        }
    }
    sealed class Ground : Collider
    {
        public override Vector3 ClosestPoint(Vector3 p) => new(p.x, Math.Min(p.y, 0), p.z);
    }

    public class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2;
        public float slopeLimit { get; set; } = 45;
        public float stepOffset { get; set; } = 0.3f;
        public float skinWidth { get; set; } = 0.08f;
        public float minMoveDistance { get; set; } = 0.001f;
        public bool detectCollisions { get; set; } = true;
        public bool isGrounded { get; private set; }
        public Vector3 velocity { get; private set; }
        public CollisionFlags collisionFlags { get; private set; }
        public override Vector3 ClosestPoint(Vector3 p) => CapsuleCollider.Capsule(this, center, radius, height, 1, p);
        // Moves freely; only the ground stops it: the capsule's bottom stays at y >= 0.
        public CollisionFlags Move(Vector3 motion)
        {
            var t = transform; var start = t.position; var p = start + motion;
            var bottom = (center.y - height / 2) * t.lossyScale.y;
            isGrounded = p.y + bottom <= 1e-4f;
            if (isGrounded) p.y = -bottom;
            t.position = p;
            velocity = Time.deltaTime > 0 ? (p - start) / Time.deltaTime : Vector3.zero;
            return collisionFlags = isGrounded ? CollisionFlags.Below : CollisionFlags.None;
        }
        public bool SimpleMove(Vector3 speed) { Move((speed + Physics.gravity) * Time.deltaTime); return isGrounded; }
    }

    public enum RigidbodyConstraints { None = 0, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float mass { get; set; } = 1;
        public float drag { get; set; }
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        public RigidbodyConstraints constraints { get; set; }
        public Vector3 position { get => transform.position; set => transform.position = value; }
        public Quaternion rotation { get => transform.rotation; set => transform.rotation = value; }
        public void MovePosition(Vector3 p) => transform.position = p;
        public void MoveRotation(Quaternion r) => transform.rotation = r;
        public void AddForce(Vector3 f, ForceMode mode = ForceMode.Force) =>
            velocity += mode switch { ForceMode.Impulse => f / mass, ForceMode.VelocityChange => f, ForceMode.Acceleration => f * Time.fixedDeltaTime, _ => f * Time.fixedDeltaTime / mass };
    }

    public static class Physics
    {
        public const int DefaultRaycastLayers = ~(1 << 2), AllLayers = -1, IgnoreRaycastLayer = 1 << 2;
        public static bool autoSyncTransforms { get; set; }
        public static bool queriesHitTriggers { get; set; } = true;
        public static Vector3 gravity { get; set; } = new(0, -9.81f, 0);
        public static void SyncTransforms() { }

        static GameObject ground;
        static Collider GroundCollider => (ground ??= new GameObject("Ground", false)).GetComponent<Ground>() ?? ground.AddComponent<Ground>();
        static IEnumerable<Collider> All(int mask, QueryTriggerInteraction q)
        {
            var trig = q == QueryTriggerInteraction.Collide || q == QueryTriggerInteraction.UseGlobal && queriesHitTriggers;
            var scene = Engine.objects.Where(g => !g.destroyed && g.activeInHierarchy && (mask & 1 << g.layer) != 0)
                .SelectMany(g => g.comps.OfType<Collider>()).Where(c => c.enabled && !c.destroyed && (trig || !c.isTrigger)).ToList();
            if ((mask & 1) != 0) scene.Add(GroundCollider);
            return scene;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal) =>
            All(layerMask, q).Where(c => (c.ClosestPoint(position) - position).magnitude <= radius).ToArray();

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal) =>
            All(layerMask, q).Select(c => Cast(c, ray, maxDistance, 0)).Where(h => h.HasValue).Select(h => h.Value).ToArray();
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal) =>
            RaycastAll(new Ray(origin, direction), maxDistance, layerMask, q);
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            var all = RaycastAll(ray, maxDistance, layerMask, q);
            hit = all.OrderBy(h => h.distance).FirstOrDefault();
            return all.Length > 0;
        }
        public static bool Raycast(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) => Raycast(ray, out _, maxDistance, layerMask);
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) =>
            Raycast(new Ray(origin, direction), out hit, maxDistance, layerMask);
        // Colliders already overlapping the sphere at the start come back with distance 0 and point zero, as in Unity.
        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal) =>
            All(layerMask, q).Select(c => Cast(c, new Ray(origin, direction), maxDistance, radius)).Where(h => h.HasValue).Select(h => h.Value).ToArray();
        public static RaycastHit[] SphereCastAll(Ray ray, float radius, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers) =>
            SphereCastAll(ray.origin, radius, ray.direction, maxDistance, layerMask);

        // Sphere tracing along the ray; a radius > 0 sweeps a sphere.
        static RaycastHit? Cast(Collider c, Ray ray, float max, float radius)
        {
            float t = 0;
            for (var i = 0; i < 200 && t <= max; i++)
            {
                var p = ray.GetPoint(t); var cp = c.ClosestPoint(p); var d = (p - cp).magnitude - radius;
                if (d <= 1e-4f)
                {
                    if (t == 0 && radius > 0) return new RaycastHit { collider = c, normal = -ray.direction };
                    return new RaycastHit { collider = c, point = radius > 0 ? cp : p, distance = t, normal = c is Ground ? Vector3.up : -ray.direction };
                }
                if (float.IsInfinity(max) && t > 1e4f) break;
                t += d;
            }
            return null;
        }
    }
}
