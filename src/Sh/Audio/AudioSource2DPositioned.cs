/*
 * Plays an AudioSource only while the camera is within a radius of this object's 2D local
 * position, fading the volume along a cubic ease curve. Update recomputes volume only when the
 * camera distance changes by at least 0.01. At or beyond the radius it stops and disables the
 * source; on re-entry it enables and plays it. The global sound setting can switch the whole
 * component off. SetMuffled scales volume to a fifth and forces an immediate update.
 */
using UnityEngine;
using System;
using JetBrains.Annotations;

namespace Sh.Audio
{
    public sealed class AudioSource2DPositioned : MonoBehaviour
    {
        [SerializeField]
        private float _radius;

        [SerializeField]
        private AudioSource _audioSource;
        
        private Vector2 _position;

        private Transform _cameraTransform;

        private bool _audioSourceEnabled;
        private bool _muffled;

        /// <summary>
        /// Starting at float.MinValue makes the first Update's change check pass whatever the
        /// distance.
        /// </summary>
        private float _lastDistance = float.MinValue;

        private void Start()
        {
        	_position = new Vector2(transform.localPosition.x, transform.localPosition.y);

        	OnSoundsEnabled(Main.Instance.Audio.SoundsEnabled);
        	Main.Instance.Audio.OnSoundsEnabled += OnSoundsEnabled;

        	_audioSourceEnabled = _audioSource.enabled;
        }

        private Transform CameraTransform
        {
        	get
        	{
        		if (_cameraTransform != null) {
        			return _cameraTransform;
        		} 
        		if (Game.Instance == null) {
        			Utils.Log.Logger.Warning("AudioSource2DPositioned.CameraTransform no game");
    				// Camera.main is not cached here, so it is looked up again on each call until
    				// a Game exists.
    				return Camera.main.transform;
    			}
    			_cameraTransform = Game.Instance.MainCamera.transform;
    			return _cameraTransform;
        	}
        }

        private void OnDestroy()
        {
        	Main.Instance.Audio.OnSoundsEnabled -= OnSoundsEnabled;
        }
        
        private void OnSoundsEnabled(bool soundsEnabled)
        {
        	if (soundsEnabled) {
                enabled = true;
                _audioSource.enabled = _audioSourceEnabled;
                if (_audioSourceEnabled) {
                    _audioSource.Play();
                }
            }
            else {
	        	_audioSource.enabled = false;
				_audioSource.Stop();
                enabled = false;
	        }
        }
        
        public static float EaseInOut(float parameter, float min, float max, float parameterMax)
		{
		 	// Rescales parameter to the range 0..2 over parameterMax. For min 0, max 1 and a
		 	// radius of 10, distance 2 gives 0.032, distance 5 gives 0.5 and distance 8 gives
		 	// 0.968.
		 	if ((parameter /= parameterMax / 2f) < 1f)
		 	{
		 		return max / 2f * parameter * parameter * parameter + min;
		 	} 
		 	
		 	return max / 2f * ((parameter -= 2f) * parameter * parameter + 2f) + min;
		}

        private void Update()
        {
        	if (!Game.LocationExists()) {
        		return;
        	}
        	
        	var distance = Vector2.Distance(_position, new Vector2(CameraTransform.localPosition.x, CameraTransform.localPosition.y));
        	if (Math.Abs(_lastDistance - distance) < 0.01) {
        		return;
        	}
        	_lastDistance = distance;

        	if (_radius <= distance) {
        		if (_audioSourceEnabled) {
        			_audioSourceEnabled = false;
        			_audioSource.enabled = false;
        		}
	            _audioSource.Stop();
        		return;
        	}

	        // Volume is one minus the eased value, so at radius 10 a distance of 2 plays at 0.968
	        // and a distance of 8 at 0.032, multiplied by 0.2 when muffled.
	        _audioSource.volume = (1.0f - EaseInOut(distance, 0.0f, 1.0f, _radius)) * (_muffled ? 0.2f : 1.0f);

	        if (!_audioSourceEnabled) {
	        	_audioSourceEnabled = true;
	        	_audioSource.enabled = true;
	            _audioSource.Play();
	        }
        }
        
        public void SetupSound([CanBeNull] string clipName)
        {
        	if (clipName == null) {
        		_audioSource.clip = null;
        		if (_audioSource.enabled) {
        			_audioSource.Stop();
        		}
        		return;
        	}
        	
        	// Skipping a clip with the same name avoids restarting the sound on repeated setup.
        	if (_audioSource.clip != null && _audioSource.clip.name == clipName) {
                return;
            }
            
            _audioSource.clip = Resources.Load<AudioClip>("Sounds/" + clipName);
            if (_audioSource.enabled) {
            	_audioSource.Play();
            }
        }
        
        public void SetMuffled(bool value)
        {
        	_muffled = value;
        	if (enabled) {
	        	// Resetting the last distance defeats Update's 0.01 threshold, so the new muffle
	        	// factor applies at once.
	        	_lastDistance = float.MinValue;
	            Update();
	        }
        }
    }
}
