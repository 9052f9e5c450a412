// The host entry: what the Unity player does around the scripts (builds a scene's objects, runs
// frames, feeds input, fires physics trigger messages). Used by the example and the tests.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>The build's scene list, for loads by index.</summary>
        public static string[] BuildScenes = new string[0];
        /// <summary>Builds a scene's objects when it is loaded; its fields are wired before Awake.</summary>
        public static Action<string> SceneBuilder;
        public static readonly List<string> LoadedScenes = new List<string>();
        public static readonly List<Exception> Errors = new List<Exception>();
        /// <summary>What the stand-in services were asked to do (ads shown, scores reported, sounds played...).</summary>
        public static readonly List<string> Records = new List<string>();
        internal static void Record(string what) => Records.Add(what);

        /// <summary>Empties the world: no objects, prefs, time, input or records.</summary>
        public static void Reset()
        {
            foreach (var g in Runtime.objects) { g.destroyed = true; g.components.ForEach(c => c.destroyed = true); }
            Runtime.objects.Clear(); Runtime.invokes.Clear(); Runtime.coroutines.Clear(); Runtime.destroyQueue.Clear();
            PlayerPrefs.values.Clear();
            Time.time = Time.realtimeSinceStartup = Time.deltaTime = 0;
            Time.timeScale = 1; Time.fixedDeltaTime = 0.02f; fixedClock = 0;
            Physics.gravity = new Vector3(0, -9.81f, 0);
            Input.keys.Clear(); Input.lastKeys.Clear(); Input.touchList = new Touch[0];
            Array.Clear(Input.mouse, 0, 3);
            UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.Reset();
            Social.Reset(); Everyplay.Reset(); Advertisements.Advertisement.Reset();
            SceneManager.active = new Scene { name = "", buildIndex = -1 }; SceneManager.pending = null;
            LoadedScenes.Clear(); Errors.Clear(); Records.Clear();
            SceneBuilder = null; GuiClick = null;
        }

        /// <summary>Builds objects as a scene holds them: Awake and OnEnable run after build returns.</summary>
        public static void Build(Action build)
        {
            Runtime.loading = true;
            try { build(); } finally { Runtime.loading = false; }
            Runtime.WakeAll();
        }

        /// <summary>Makes a scene the active one, building it through SceneBuilder.</summary>
        public static void OpenScene(string name)
        {
            foreach (var g in Runtime.objects.Where(g => g.transform.parent == null && !g.keep).ToList()) Runtime.DestroyNow(g);
            SceneManager.active = new Scene { name = name, buildIndex = Array.IndexOf(BuildScenes, name) };
            LoadedScenes.Add(name);
            if (SceneBuilder != null) Build(() => SceneBuilder(name));
        }

        static float fixedClock;

        /// <summary>Runs one frame of dt seconds of real time: Start, FixedUpdate steps, Update,
        /// invokes and coroutines, LateUpdate, OnGUI, destroys, then a pending scene load.</summary>
        public static void Frame(float dt = 0.02f)
        {
            Time.realtimeSinceStartup += dt;
            float scaled = dt * Time.timeScale;
            Runtime.Broadcast(null);
            for (fixedClock += scaled; fixedClock >= Time.fixedDeltaTime - 1e-5f && Time.fixedDeltaTime > 0; fixedClock -= Time.fixedDeltaTime)
            {
                Time.deltaTime = Time.fixedDeltaTime;
                Runtime.Broadcast("FixedUpdate");
            }
            Time.deltaTime = scaled;
            Time.time += scaled;
            Runtime.Broadcast("Update");
            Runtime.RunDue();
            Runtime.Broadcast("LateUpdate");
            Runtime.Broadcast("OnGUI");
            Runtime.RunDestroys();
            Input.lastKeys.Clear(); Input.lastKeys.UnionWith(Input.keys);
            UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.EndFrame();
            if (SceneManager.pending != null)
            {
                string name = SceneManager.pending;
                SceneManager.pending = null;
                OpenScene(name);
            }
        }

        /// <summary>Runs frames for the given seconds of real time.</summary>
        public static void Run(float seconds, float dt = 0.02f)
        {
            for (int i = 0, n = (int)Math.Round(seconds / dt); i < n; i++) Frame(dt);
        }

        public static void SetScreen(int width, int height) { Screen.width = width; Screen.height = height; }
        public static void SetKey(KeyCode key, bool down) { if (down) Input.keys.Add(key); else Input.keys.Remove(key); }
        public static void SetMouse(int button, bool down, Vector3 position) { Input.mouse[button] = down; Input.mousePosition = position; }
        public static void SetTouches(params Touch[] touches) => Input.touchList = touches;
        /// <summary>An immediate-mode GUI button clicked this frame, by its label.</summary>
        public static string GuiClick;
        /// <summary>Whether the ad service has an ad to show (it has, unless a test says not).</summary>
        public static void SetAdFill(bool fill) => Advertisements.Advertisement.fill = fill;
        /// <summary>Presses or releases an on-screen CrossPlatformInput button.</summary>
        public static void SetButton(string name, bool down) => UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.Set(name, down);
        /// <summary>A click on a UI button: its onClick listeners run if it is shown.</summary>
        public static void Click(UI.Button button)
        {
            if (button.enabled && button.gameObject.activeInHierarchy) button.onClick.Invoke();
        }

        /// <summary>What the physics engine sends when two colliders start or stop touching: the
        /// message goes to both objects, each with the other's collider.</summary>
        public static void Trigger(string message, Collider a, Collider b)
        {
            a.gameObject.SendMessage(message, b);
            b.gameObject.SendMessage(message, a);
        }
    }
}
