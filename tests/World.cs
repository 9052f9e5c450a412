using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Each test starts from an empty world and ends with no script error logged.</summary>
public abstract class World : IDisposable
{
    protected World() => Host.Reset();

    public void Dispose() => Assert.Empty(Host.Errors);

    /// <summary>Every active T in the scene.</summary>
    protected static T[] All<T>() => UnityEngine.Object.FindObjectsOfType(typeof(T)).Cast<T>().ToArray();

    /// <summary>Builds objects as a scene holds them; their Awake/OnEnable run afterwards.</summary>
    protected static T Built<T>(Func<T> build)
    {
        T result = default;
        Host.Build(() => result = build());
        return result;
    }
}
