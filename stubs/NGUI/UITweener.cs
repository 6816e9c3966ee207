// Part of the NGUI stand-in: the base of NGUI's tweens. It runs from 0 to 1 over its duration,
// eased by its method, and hands the eased factor to the tween in OnUpdate.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut
    }

    public Method method = Method.Linear;
    public float duration = 1f;

    private float _time;

    public float tweenFactor
    {
        get { return duration > 0f ? Mathf.Clamp01(_time / duration) : 1f; }
    }

    public void ResetToBeginning()
    {
        _time = 0f;
        enabled = true;
    }

    public void Update()
    {
        _time += Time.deltaTime;
        float factor = tweenFactor;
        OnUpdate(Ease(factor), factor >= 1f);
        if (factor >= 1f)
        {
            enabled = false;
        }
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    private float Ease(float t)
    {
        switch (method)
        {
            case Method.EaseIn: return t * t;
            case Method.EaseOut: return 1f - (1f - t) * (1f - t);
            case Method.EaseInOut: return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
            default: return t;
        }
    }
}
