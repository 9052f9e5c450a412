// Stand-in for Unity's built-in components and assets (physics bodies and colliders, audio,
// animation, renderers, meshes, textures, GUI and Gizmos): plain components that hold state.
// Physics is not simulated and nothing is drawn; Host moves bodies and fires triggers.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [Flags]
    public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64 }
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public class Rigidbody : Component
    {
        public Vector3 velocity, angularVelocity;
        public bool isKinematic;
        /// <summary>
        /// Mass is fixed at 1 here. Unity's Rigidbody lets mass be set.
        /// </summary>
        float mass = 1;
        public RigidbodyConstraints constraints;
        /// <summary>
        /// Velocity changes at once in this stub. In Unity, forces take effect in the next physics
        /// step.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            if (!isKinematic) velocity += Change(force, mode);
        }
        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
        {
            if (!isKinematic) angularVelocity += Change(torque, mode);
        }
        Vector3 Change(Vector3 v, ForceMode mode) => mode == ForceMode.Force ? v / mass * Time.fixedDeltaTime
            : mode == ForceMode.Acceleration ? v * Time.fixedDeltaTime : mode == ForceMode.Impulse ? v / mass : v;
    }

    public class PhysicMaterial : Object { public PhysicMaterial(string name) { this.name = name; } }

    public class Collider : Behaviour
    {
        public bool isTrigger;
        public PhysicMaterial material;
    }
    public class BoxCollider : Collider { public Vector3 size = Vector3.one, center; }

    public struct JointSpring { public float spring, damper, targetPosition; }
    public struct WheelFrictionCurve { public float extremumSlip, extremumValue, asymptoteSlip, asymptoteValue, stiffness; }

    public class WheelCollider : Collider
    {
        public float motorTorque, brakeTorque, steerAngle;
        /// <summary>Set by the host, as the physics engine would.</summary>
        public float rpm { get; set; }
        public bool isGrounded { get; set; }
        public JointSpring suspensionSpring;
        public WheelFrictionCurve sidewaysFriction, forwardFriction;
        /// <summary>
        /// Gives only the transform's position and the steer angle. Unity also includes suspension
        /// travel and wheel spin.
        /// </summary>
        public void GetWorldPose(out Vector3 pos, out Quaternion quat)
        {
            pos = transform.position;
            quat = transform.rotation * Quaternion.Euler(0, steerAngle, 0);
        }
        public void ConfigureVehicleSubsteps(float speedThreshold, int stepsBelowThreshold, int stepsAboveThreshold) { }
    }

    public class AudioClip : Object
    {
        public float length = 1;
        public AudioClip(string name = "clip") { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        float playedAt = float.NegativeInfinity, oneShotEnd = float.NegativeInfinity;
        public AudioClip clip;
        public float volume = 1, pitch = 1;
        public bool mute;
        public bool isPlaying => (clip != null && Time.time < playedAt + clip.length) || Time.time < oneShotEnd;
        public void Play() { playedAt = Time.time; Host.Record("AudioSource.Play " + clip?.name); }
        public void PlayOneShot(AudioClip clip, float volumeScale = 1)
        {
            if (clip != null) oneShotEnd = Math.Max(oneShotEnd, Time.time + clip.length);
            Host.Record("AudioSource.PlayOneShot " + clip?.name);
        }
    }
    public class AudioListener : Behaviour { public static float volume { get; set; } = 1; }
    public class AudioDistortionFilter : Behaviour { public float distortionLevel = 0.5f; }

    public class Animator : Behaviour { public bool applyRootMotion; }
    public enum PlayMode { StopSameLayer, StopAll }
    public class Animation : Behaviour
    {
        /// <summary>
        /// Always returns true. Unity returns false when the animation cannot be played.
        /// </summary>
        public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer) { Host.Record("Animation.Play " + animation); return true; }
    }

    public class Shader : Object { }
    public class Material : Object
    {
        public Color color = Color.white;
        public Vector2 mainTextureOffset;
        public Material(Material source) { if (source != null) { name = source.name; color = source.color; mainTextureOffset = source.mainTextureOffset; } }
        public Material(Shader shader) { }
    }

    public enum TextureFormat { RGBA32, ARGB32, RGB24 }
    public enum TextureWrapMode { Repeat, Clamp }
    public class Texture2D : Object
    {
        public TextureWrapMode wrapMode;
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) { }
    }
    public class Sprite : Object
    {
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite();
    }

    public class Mesh : Object { }
    public class MeshFilter : Component { public Mesh mesh; }

    public class Renderer : Behaviour
    {
        Material _material;
        public Material sharedMaterial { get => _material; set => _material = value; }
        /// <summary>Unity gives the renderer its own copy of a shared material on first access.</summary>
        public Material material
        {
            // Unlike Unity, which copies the shared material, this stub returns the same instance
            // as sharedMaterial, so changes made through material also change sharedMaterial.
            get => _material = _material == null ? new Material((Material)null) : _material;
            set => _material = value;
        }
        public bool isVisible
        {
            // Checks only Camera.main and the object's own position. Unity uses the renderer's
            // bounds and counts any camera.
            get
            {
                var cam = Camera.main;
                if (!enabled || !gameObject.activeInHierarchy || cam == null) return false;
                Vector3 v = cam.WorldToViewportPoint(transform.position);
                return v.z > 0 && v.x >= 0 && v.x <= 1 && v.y >= 0 && v.y <= 1;
            }
        }
    }
    public class MeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer { public Sprite sprite; public Color color = Color.white; }
    public class LineRenderer : Renderer
    {
        public bool useWorldSpace = true;
        public float startWidth;
        float endWidth;
        Vector3[] positions = new Vector3[0];
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetVertexCount(int count) => Array.Resize(ref positions, count);
        public void SetPosition(int index, Vector3 position) => positions[index] = position;
    }

    public class Font : Object { public Material material; }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public class TextMesh : Component
    {
        public string text;
        public Font font;
        public TextAnchor anchor;
        public int fontSize;
        public Color color = Color.white;
    }

    public class GUIStyleState { public Color textColor; }
    public class GUIStyle { public GUIStyleState normal = new GUIStyleState(); }
    public static class GUILayout
    {
        public static void Label(string text) { }
        /// <summary>True when the host clicked this button (Host.ClickGui) since the last frame.</summary>
        public static bool Button(string text)
        {
            bool clicked = Host.GuiClick == text;
            if (clicked) Host.GuiClick = null;
            return clicked;
        }
        public static void BeginHorizontal() { }
        public static void EndHorizontal() { }
    }
    public static class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }

    public class Canvas : Behaviour { }
}
