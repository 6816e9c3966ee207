/*
 * Marker for one numbered point on a progress track. Init records the number and caches the
 * image's RectTransform; it must run before SetState. SetState swaps in the sprite for next,
 * current or passed and starts a size animation. Update then eases the size toward the new
 * sprite's native size each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZonePoint : MonoBehaviour {
    public enum PointState
    {
        Next,
        Current,
        Passed,
    }
    
    [SerializeField] private Image _pointImage;
    [SerializeField] private Sprite _next;
    [SerializeField] private Sprite _current;
    [SerializeField] private Sprite _passed;

    private const float _timeScale = 4;
    private const float _scaleDelta = 1;

    private Vector2 _targetSize;
    private bool    _scaleInProgress;

    private RectTransform _pointRectTransform;

    public int ZoneNum { get; private set; }

	public void Init(int waveNum)
    {
        ZoneNum = waveNum;
        _pointRectTransform = _pointImage.transform as RectTransform;
    }

    public void SetState(PointState state)
    {
        switch (state)
        {
            case PointState.Next:
                _pointImage.sprite = _next;
                break;
            case PointState.Current:
                _pointImage.sprite = _current;
                break;
            case PointState.Passed:
                _pointImage.sprite = _passed;
                break;
        }
        _scaleInProgress = true;
        // Finds the native size by applying it, then restores the old size so Update can animate
        // from there.
        Vector2 initSize = _pointRectTransform.sizeDelta;
        _pointImage.SetNativeSize();
        _targetSize = _pointRectTransform.sizeDelta;
        _pointRectTransform.sizeDelta = initSize;
    }

    void Update()
    {
        if (_scaleInProgress)
        {
            // The lerp closes a share of the remaining gap each frame, about 6.7% at 60 fps with a
            // scale of 4. Once within 1 unit of the target, the size snaps to it and the animation
            // stops.
            if ((_pointRectTransform.sizeDelta - _targetSize).magnitude > _scaleDelta)
            {
                _pointRectTransform.sizeDelta = Vector2.Lerp(_pointRectTransform.sizeDelta, _targetSize, Time.deltaTime * _timeScale);
            }
            else
            {
                _pointRectTransform.sizeDelta = _targetSize;
                _scaleInProgress = false;
            }
        }
    }
}
