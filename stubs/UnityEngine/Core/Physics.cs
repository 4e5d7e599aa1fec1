// Stand-in for Unity's physics: plain geometry queries over simple collider shapes and a flat ground at y = 0; no simulation.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine
{
    /// <summary>
    /// Unity also has Ignore, which is missing here.
    /// </summary>
    public enum QueryTriggerInteraction { UseGlobal, Collide }
    /// <summary>
    /// Unity also has Sides and Above, so CharacterController.Move here can only report Below or
    /// None.
    /// </summary>
    [Flags] public enum CollisionFlags { None = 0, Below = 4 }

    public struct RaycastHit
    {
        /// <summary>
        /// Only the collider is set here. Unity's hit also carries point, normal and distance.
        /// </summary>
        public Collider collider { get; internal set; }
        public Transform transform => collider?.transform;
    }

    public abstract class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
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
        public bool isGrounded { get; private set; }
        public override Vector3 ClosestPoint(Vector3 p) => CapsuleCollider.Capsule(this, center, radius, height, 1, p);
        // Moves freely; only the ground stops it: the capsule's bottom stays at y >= 0.
        public CollisionFlags Move(Vector3 motion)
        {
            var t = transform; var start = t.position; var p = start + motion;
            var bottom = (center.y - height / 2) * t.lossyScale.y;
            isGrounded = p.y + bottom <= 1e-4f;
            if (isGrounded) p.y = -bottom;
            t.position = p;
            return isGrounded ? CollisionFlags.Below : CollisionFlags.None;
        }
    }

    /// <summary>
    /// An empty body, with no velocity, mass or forces, unlike Unity's Rigidbody.
    /// </summary>
    public class Rigidbody : Component { }

    public static class Physics
    {
        public const int DefaultRaycastLayers = ~(1 << 2), AllLayers = -1, IgnoreRaycastLayer = 1 << 2;
        public static bool autoSyncTransforms { get; set; }
        public static bool queriesHitTriggers { get; set; } = true;

        static GameObject ground;
        static Collider GroundCollider => (ground ??= new GameObject("Ground", false)).GetComponent<Ground>() ?? ground.AddComponent<Ground>();
        static IEnumerable<Collider> All(int mask, QueryTriggerInteraction q)
        {
            var trig = q == QueryTriggerInteraction.Collide || q == QueryTriggerInteraction.UseGlobal && queriesHitTriggers;
            var scene = Engine.objects.Where(g => !g.destroyed && g.activeInHierarchy && (mask & 1 << g.layer) != 0)
                .SelectMany(g => g.comps.OfType<Collider>()).Where(c => c.enabled && !c.destroyed && (trig || !c.isTrigger)).ToList();
            // Any query whose mask includes layer 0 also tests a ground plane at y = 0. Unity has
            // no such plane; only scene colliders are hit.
            if ((mask & 1) != 0) scene.Add(GroundCollider);
            return scene;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal) =>
            All(layerMask, q).Where(c => (c.ClosestPoint(position) - position).magnitude <= radius).ToArray();

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal) =>
            All(layerMask, q).Select(c => Cast(c, ray, maxDistance, 0)).Where(h => h.HasValue).Select(h => h.Value).ToArray();
        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal) =>
            All(layerMask, q).Select(c => Cast(c, new Ray(origin, direction), maxDistance, radius)).Where(h => h.HasValue).Select(h => h.Value).ToArray();

        // Sphere tracing along the ray; a radius > 0 sweeps a sphere.
        static RaycastHit? Cast(Collider c, Ray ray, float max, float radius)
        {
            float t = 0;
            for (var i = 0; i < 200 && t <= max; i++)
            {
                var p = ray.GetPoint(t); var cp = c.ClosestPoint(p); var d = (p - cp).magnitude - radius;
                // A ray that starts inside a collider hits it here at once. Unity's raycasts skip
                // colliders that contain the origin.
                if (d <= 1e-4f) return new RaycastHit { collider = c };
                if (float.IsInfinity(max) && t > 1e4f) break;
                t += d;
            }
            return null;
        }
    }
}
