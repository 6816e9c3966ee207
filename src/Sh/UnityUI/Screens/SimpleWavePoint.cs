using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Screens
{
    /// <summary>
    /// One wave of a defeat's wave track: its number and whether it was passed, failed or not reached.
    /// </summary>
    public class SimpleWavePoint : MonoBehaviour
    {
        [SerializeField] private Text _numberLabel;
        [SerializeField] private GameObject _passed;
        [SerializeField] private GameObject _current;
        [SerializeField] private GameObject _next;

        public void Init(int index)
        {
            _numberLabel.text = (index + 1).ToString();
        }

        public void SetState(WavePointState state)
        {
            _passed.SetActive(state == WavePointState.Passed);
            _current.SetActive(state == WavePointState.Current);
            _next.SetActive(state == WavePointState.Next);
        }
    }
}
