/*
 * Checks, on one running game, that the audio object under Main.Instance.Audio plays its looping
 * theme and one-shot sounds with the volume and delay of their audio data, that every sound id has
 * data, that a positioned source sets its volume from its distance to the camera, and that the
 * settings toggle stops and restarts the music. Every check reads the AudioSource components on
 * that one audio object, so a played sound shows up as one of its sources. The game is shared with
 * the other classes of the "Engine" collection, which xUnit never runs in parallel. Each test
 * therefore puts back what it changes, such as open dialogs, SoundsEnabled and the instantiated
 * source.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Sh;
using Sh.Audio;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The audio data comes with the build (src/Resources/assets/audio); clips are blank.</summary>
    [Collection("Engine")]
    public class AudioTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public AudioTests(RunningGame game)
        {
            _game = game;
        }

        [Fact]
        public void TheLoadedLocationPlaysTheMainThemeInALoopAtItsVolume()
        {
            // Single throws unless exactly one source on the audio object loops, so the music is
            // the only looping source and no one-shot sound may be set to loop.
            AudioSource music = Main.Instance.Audio.GetComponents<AudioSource>().Single(source => source.loop);

            Assert.Equal("ambience", music.clip.name);
            // The volume is compared exactly, so the audio data's percentage must come out as
            // exactly 0.4.
            Assert.Equal(0.4f, music.volume);
            Assert.True(music.isPlaying);
        }

        /// <summary>The volume of the audio data is in percent, 100 when not given; a delayed sound starts after its delay.</summary>
        [Theory]
        [InlineData("click", "click", 0.8f, 0.2f)]
        [InlineData("UI_Battle_Win", "battle_win", 1f, 0.2f)]
        [InlineData("UI_Battle_Lose", "battle_lose", 0.9f, 0f)]
        public void ASoundPlaysOnceItsFileAtTheVolumeAndAfterTheDelayOfItsAudioData(string soundId, string clip, float volume, float time)
        {
            Main.Instance.Audio.PlaySound(soundId);
            // One frame of 0.2 s moves an undelayed clip's playback time to 0.2. A clip whose
            // delay has not yet run out still reads 0, which is what the third case expects.
            EngineLoop.RunFrame(0.2f);

            // The last source on the object is taken to be the one this PlaySound call used.
            AudioSource sound = Main.Instance.Audio.GetComponents<AudioSource>().Last();
            Assert.Equal((clip, false, volume, true), (sound.clip.name, sound.loop, sound.volume, sound.isPlaying));
            // The precision of 3 decimal places absorbs float error in the frame time, for example
            // 0.2 against 0.2000001.
            Assert.Equal(time, sound.time, 3);
        }

        /// <summary>Every sound id the game plays has its audio data; a main screen button plays the click.</summary>
        [Fact]
        public void EverySoundOfTheGameAndAMainScreenButtonsClickPlay()
        {
            List<string> errors = new List<string>();
            // Any error logged while the ids are played counts as a failure, because a sound id
            // without audio data is reported through the log and does not throw.
            Application.LogCallback onLog = (text, stack, type) =>
            {
                if (type == LogType.Error) errors.Add(text);
            };
            Application.logMessageReceived += onLog;
            // Every public static field of SoundIds is taken as an id. A field that is not a
            // string would throw on the cast.
            foreach (FieldInfo id in typeof(SoundIds).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                Main.Instance.Audio.PlaySound((string)id.GetValue(null));
            }
            // The handler is removed before the assertion so that a failing test does not leave it
            // attached for later tests.
            Application.logMessageReceived -= onLog;
            Assert.Empty(errors);

            // Value throws if the main screen has no Achievements context button. The tap has to
            // play the click through the button's own sound.
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(Sh.UnityUI.ButtonType.Achievements).Value.button.gameObject);
            Assert.Equal("click", Main.Instance.Audio.GetComponents<AudioSource>().Last().clip.name);
            // The dialog opened by the tap is closed so that the next test finds the main screen
            // with nothing above it.
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>
        /// Radius 10: at 2.5 from the camera the eased volume is 0.9375 (a fifth of it muffled); at the radius it stops.
        /// The camera is the Location scene's.
        /// </summary>
        [Theory]
        [InlineData(2.5f, false, 0.9375f, true)]
        [InlineData(2.5f, true, 0.1875f, true)]
        [InlineData(10f, false, 1f, false)]
        public void APositionedSourceSetsItsVolumeFromItsDistanceToTheCamera(float distance, bool muffled, float volume, bool playing)
        {
            AudioSource2DPositioned positioned = Object.Instantiate(Resources.Load<AudioSource2DPositioned>("Location/AmbientSound"));
            // The private radius is set to 10 by reflection so that the expected volumes follow.
            // The first case expects 0.9375, which equals 1 − (2.5 / 10)². The muffled case
            // expects 0.1875, a fifth of that.
            typeof(AudioSource2DPositioned).GetField("_radius", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(positioned, 10f);
            // The component's own private AudioSource is read, since it is the source whose volume
            // and playing state are asserted.
            AudioSource source = (AudioSource)typeof(AudioSource2DPositioned).GetField("_audioSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(positioned);
            Transform camera = Camera.main.transform;
            // Only the x offset is meant as the distance. At 2.5 along x and 10 along z a 3D
            // distance would be about 10.3, past the radius, so the expected volumes hold only if
            // z is left out.
            positioned.transform.localPosition = camera.position + new Vector3(distance, 0f, 10f);
            // The sound is set up before the frame runs so that this one frame computes the volume
            // from the distance.
            positioned.SetupSound("ambience_fire");

            EngineLoop.RunFrame(0.1f);
            // Muffling is switched right before the assertion with no further frame, so SetMuffled
            // must apply its factor to the volume at once.
            positioned.SetMuffled(muffled);

            Assert.Equal((volume, playing), (source.volume, source.isPlaying));
            // The instance is destroyed so that no extra ambient source stays near the camera for
            // later tests.
            Object.Destroy(positioned.gameObject);
        }
    
        [Fact]
        public void SoundsSwitchedOffInTheSettingsStopTheMusicWhichPlaysAgainWhenTheyAreOn()
        {
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(Sh.UnityUI.ButtonType.Settings).Value.button.gameObject);
            // One frame lets the settings dialog appear before FindObjectOfType searches for it.
            EngineLoop.RunFrame(0.1f);
            var dialog = Object.FindObjectOfType<Sh.UnityUI.SettingsDialog>();
            // First throws if the dialog has no child named "soundToggle".
            GameObject toggle = dialog.GetComponentsInChildren<Transform>().First(child => child.name == "soundToggle").gameObject;
            try
            {
                _game.Tap(toggle);
                // After the first tap no source on the audio object may still be playing,
                // including the looping theme.
                Assert.DoesNotContain(Main.Instance.Audio.GetComponents<AudioSource>(), source => source.isPlaying);
                _game.Tap(toggle);
                // The second tap must start the looping "ambience" clip again, not just allow new
                // sounds.
                Assert.Contains(Main.Instance.Audio.GetComponents<AudioSource>(), source => source.isPlaying && source.loop && source.clip.name == "ambience");
            }
            finally
            {
                // The finally block turns sounds back on and closes the dialog even when an
                // assertion fails, so that later tests in the shared game still hear audio.
                Main.Instance.Audio.SoundsEnabled = true;
                Main.Instance.GuiManager.CloseActiveDialogs();
            }
        }
}
}
