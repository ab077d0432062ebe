// Plain stand-in for DOTween, the engine's tweening plug-in: with no frames to play over, each tween ends at once.
using System;
using UnityEngine;

namespace DG.Tweening;

public enum Ease
{
    Linear
}

public class Tween
{
    public void OnComplete(Action action) => action();

    public Tween SetEase(Ease ease) => this;
}

public static class ShortcutExtensions
{
    public static Tween DOScale(this Transform t, Vector3 to, float duration)
    {
        t.localScale = to;
        return new Tween();
    }

    public static Tween DOMoveX(this Transform t, float to, float duration)
    {
        t.position.x = to;
        return new Tween();
    }

    public static int DOKill(this Transform t) => 0;
}
