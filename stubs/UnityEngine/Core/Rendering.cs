// Stand-in for Unity's Camera (plain perspective over the portrait screen), Canvas, Light, Animator and ParticleSystem (data holders).
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin;
        Vector3 dir;
        /// <summary>
        /// The direction is normalized and kept private, so callers can't read it back as they can
        /// through Unity's Ray.direction property.
        /// </summary>
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; dir = direction.normalized; }
        public Vector3 GetPoint(float d) => origin + dir * d;
        public override string ToString() => $"Origin: {origin}, Dir: {dir}";
    }

    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60;
        public float nearClipPlane { get; set; } = 0.3f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5;
        /// <summary>
        /// Read-only here, always the screen's width over its height, whereas Unity lets a script
        /// set Camera.aspect.
        /// </summary>
        public float aspect => (float)Screen.width / Screen.height;
        public static Camera main => Engine.objects.Where(g => !g.destroyed && g.activeInHierarchy && g.tag == "MainCamera")
            .Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);

        // Half extents of the view at distance 1 (perspective) or absolute (orthographic).
        Vector2 Half => orthographic ? new(orthographicSize * aspect, orthographicSize) : new(MathF.Tan(fieldOfView * Mathf.Deg2Rad / 2) * aspect, MathF.Tan(fieldOfView * Mathf.Deg2Rad / 2));
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            var v = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            var h = Half; var d = orthographic || v.z == 0 ? 1 : v.z;
            return new((v.x / d / h.x + 1) / 2, (v.y / d / h.y + 1) / 2, v.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 p)
        {
            var h = Half; var d = orthographic ? 1 : p.z;
            return transform.position + transform.rotation * new Vector3((p.x * 2 - 1) * h.x * d, (p.y * 2 - 1) * h.y * d, p.z);
        }
        public Ray ViewportPointToRay(Vector3 p)
        {
            var h = Half; var r = transform.rotation;
            if (orthographic) return new Ray(transform.position + r * new Vector3((p.x * 2 - 1) * h.x, (p.y * 2 - 1) * h.y, nearClipPlane), r * Vector3.forward);
            var dir = r * new Vector3((p.x * 2 - 1) * h.x, (p.y * 2 - 1) * h.y, 1);
            return new Ray(transform.position + dir * nearClipPlane, dir);
        }
        public Vector3 ViewportToScreenPoint(Vector3 p) => new(p.x * Screen.width, p.y * Screen.height, p.z);
        public Vector3 ScreenToViewportPoint(Vector3 p) => new(p.x / Screen.width, p.y / Screen.height, p.z);
        public Vector3 WorldToScreenPoint(Vector3 p) => ViewportToScreenPoint(WorldToViewportPoint(p));
        public Vector3 ScreenToWorldPoint(Vector3 p) => ViewportToWorldPoint(ScreenToViewportPoint(p));
        public Ray ScreenPointToRay(Vector3 p) => ViewportPointToRay(ScreenToViewportPoint(p));
    }

    public sealed class Canvas : Behaviour
    {
        public float scaleFactor { get; set; } = 1;
        public static event Action willRenderCanvases;
        public static void ForceUpdateCanvases() => willRenderCanvases?.Invoke();
    }

    public static class RectTransformUtility
    {
        // Screen point to the rect's local plane (the rect's transform maps its local units to screen pixels for overlay canvases).
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            // Always returns true, whereas Unity gives false when the screen ray never meets the
            // rect's plane.
            localPoint = rect.InverseTransformPoint(cam == null ? screenPoint : cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, cam.WorldToScreenPoint(rect.position).z)));
            return true;
        }
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam = null) =>
            ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out var p) && rect.rect.Contains(p);
    }

    public sealed class Light : Behaviour
    {
        public float intensity { get; set; } = 1;
    }

    public sealed class Animator : Behaviour
    {
        /// <summary>
        /// Any name is accepted and stored without a controller; an unset name, or one stored as
        /// another type, reads back as the default with no warning, unlike Unity, which warns about
        /// a parameter the controller lacks.
        /// </summary>
        readonly Dictionary<string, object> p = new();
        T Get<T>(string n) => p.TryGetValue(n, out var v) && v is T t ? t : default;
        public void SetBool(string name, bool value) => p[name] = value;
        public bool GetBool(string name) => Get<bool>(name);
        public void SetFloat(string name, float value) => p[name] = value;
        public float GetFloat(string name) => Get<float>(name);
    }

    public sealed class ParticleSystem : Component
    {
        public struct MinMaxCurve
        {
            public float constantMin, constantMax;
            public MinMaxCurve(float c) { constantMin = constantMax = c; }
            public static implicit operator MinMaxCurve(float c) => new(c);
        }
        public struct MainModule
        {
            internal ParticleSystem s;
            public MinMaxCurve startLifetime { get => s.lifetime; set => s.lifetime = value; }
            public MinMaxCurve startSpeed { get => s.speed; set => s.speed = value; }
            public MinMaxCurve startSize { get => s.size; set => s.size = value; }
        }
        public struct EmissionModule
        {
            internal ParticleSystem s;
            public MinMaxCurve rateOverTime { get => s.rate; set => s.rate = value; }
        }
        MinMaxCurve lifetime = 5, speed = 5, size = 1, rate = 10;
        public MainModule main => new() { s = this };
        public EmissionModule emission => new() { s = this };
    }
}
