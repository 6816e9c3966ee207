// Part of the NGUI stand-in: moves its object from one position to another (world or local).
using UnityEngine;

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public bool worldSpace;

    public Vector3 value
    {
        get { return worldSpace ? transform.position : transform.localPosition; }
        set
        {
            if (worldSpace)
            {
                transform.position = value;
            }
            else
            {
                transform.localPosition = value;
            }
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }

    /// <summary>
    /// Starts moving the object from where it is to pos (the object's tween is reused).
    /// </summary>
    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, bool worldSpace)
    {
        TweenPosition tween = go.GetComponent<TweenPosition>() ?? go.AddComponent<TweenPosition>();
        tween.worldSpace = worldSpace;
        tween.from = tween.value;
        tween.to = pos;
        tween.duration = duration;
        tween.ResetToBeginning();
        if (duration <= 0f)
        {
            tween.value = pos;
            tween.enabled = false;
        }
        return tween;
    }
}
