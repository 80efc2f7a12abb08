// Stand-in for DOTween (DG.Tweening).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening;

public delegate void TweenCallback();

public class Tweener
{
    public TweenCallback onComplete;
    internal Func<float, bool> Step;
}

public static class DOTween
{
    internal static readonly List<Tweener> Tweens = new();

    /// <summary>
    /// Steps every tween and ignores unscaledDeltaTime, unlike DOTween, which advances only tweens
    /// set to manual update here.
    /// </summary>
    public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
    {
        foreach (var tween in Tweens.ToArray())
            if (tween.Step(deltaTime) && Tweens.Remove(tween))
                tween.onComplete?.Invoke();
    }
}

public static class ShortcutExtensions
{
    public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
    {
        float start = target.alpha, elapsed = 0f;
        var tween = new Tweener();
        tween.Step = deltaTime =>
        {
            elapsed += deltaTime;
            target.alpha = start + (endValue - start) * Math.Min(elapsed / duration, 1f);
            return elapsed >= duration;
        };
        DOTween.Tweens.Add(tween);
        return tween;
    }
}
