// Small working replacements of outside code the scripts call, written from their callers:
// Standard Assets' CrossPlatformInputManager (virtual buttons), SimpleSceneFader, EZ_Pooling's
// pool manager, AsPerSpec's CarouselRotator, and stand-ins for the Everyplay recording service,
// the Unity Ads service and the Google Play Games sign-in service.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityStandardAssets.CrossPlatformInput
{
    /// <summary>Virtual buttons by name, pressed and released by the on-screen controls (the host).</summary>
    public static class CrossPlatformInputManager
    {
        static readonly HashSet<string> down = new HashSet<string>(), wasDown = new HashSet<string>();
        internal static void Set(string name, bool pressed) { if (pressed) down.Add(name); else down.Remove(name); }
        internal static void EndFrame() { wasDown.Clear(); wasDown.UnionWith(down); }
        internal static void Reset() { down.Clear(); wasDown.Clear(); }
        public static bool GetButton(string name) => down.Contains(name);
        public static bool GetButtonUp(string name) => wasDown.Contains(name) && !down.Contains(name);
    }
}

public static class SimpleSceneFader
{
    public static void ChangeSceneWithFade(string sceneName) => SceneManager.LoadScene(sceneName);
}

namespace EZ_Pooling
{
    public static class EZ_PoolManager
    {
        public static Transform Spawn(Transform prefab, Vector3 position, Quaternion rotation) => UnityEngine.Object.Instantiate(prefab, position, rotation);
    }
}

namespace AsPerSpec
{
    /// <summary>A carousel of Toggle items (its children); exactly the current one is on.</summary>
    public class CarouselRotator : MonoBehaviour
    {
        public void Step(bool forward)
        {
            var items = GetComponentsInChildren<Toggle>(true);
            int current = Math.Max(0, Array.FindIndex(items, t => t.isOn));
            items[current].isOn = false;
            items[(current + (forward ? 1 : items.Length - 1)) % items.Length].isOn = true;
        }
    }
}

/// <summary>Stand-in for the Everyplay recording service: records metadata, keeps the thumbnail texture;
/// StartRecording/StopRecording raise the recording events.</summary>
public static class Everyplay
{
    public delegate void RecordingStartedDelegate();
    public delegate void RecordingStoppedDelegate();
    public delegate void ThumbnailTextureReadyDelegate(Texture2D texture, bool portrait);
    public static event RecordingStartedDelegate RecordingStarted;
    public static event RecordingStoppedDelegate RecordingStopped;
    public static event ThumbnailTextureReadyDelegate ThumbnailTextureReady;
    static Texture2D thumbnailTarget;

    public static void SetMetadata(string key, object val) => Host.Record($"Everyplay.SetMetadata {key} {val}");
    public static void SetThumbnailTargetTexture(Texture2D texture) => thumbnailTarget = texture;
    public static void TakeThumbnail() { if (thumbnailTarget != null) ThumbnailTextureReady?.Invoke(thumbnailTarget, false); }
    public static void StartRecording() => RecordingStarted?.Invoke();
    public static void StopRecording() => RecordingStopped?.Invoke();
    internal static void Reset()
    {
        RecordingStarted = null; RecordingStopped = null; ThumbnailTextureReady = null;
        thumbnailTarget = null;
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>Stand-in for the ad service: ready once initialized while it has an ad to show;
    /// a shown ad is recorded.</summary>
    public static class Advertisement
    {
        static bool initialized;
        internal static bool fill = true;
        internal static void Reset() { initialized = false; fill = true; }
        public static void Initialize(string gameId, bool testMode) => initialized = true;
        public static bool IsReady() => initialized && fill;
        public static void Show() => Host.Record("Advertisement.Show");
    }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration();
        }
    }
}

namespace GooglePlayGames
{
    /// <summary>Stand-in for the Play Games sign-in service: records what it is asked and calls back true.</summary>
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; private set; }
        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration configuration) => Instance = new PlayGamesPlatform();
        public static void Activate() => Host.Record("PlayGamesPlatform.Activate");
        public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
        {
            Host.Record($"PlayGamesPlatform.IncrementAchievement {achievementID} {steps}");
            callback(true);
        }
    }
}
