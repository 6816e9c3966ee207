// Part of the engine stand-in, and its only public type that Unity lacks: the frame loop a host or a test drives.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static bool s_InFrame;
        private static readonly List<string> s_OpenedUrls = new List<string>();

        /// <summary>Urls passed to Application.OpenURL, oldest first.</summary>
        public static IReadOnlyList<string> OpenedUrls
        {
            get { return s_OpenedUrls; }
        }

        /// <summary>True once Application.Quit has been called; Run stops then.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>One frame: Time, async operations, Start, Update, animation events, coroutines, LateUpdate, UI layout, destroys, end-of-frame coroutines.</summary>
        public static void RunFrame(float deltaTime)
        {
            if (s_InFrame)
            {
                throw new InvalidOperationException("RunFrame cannot be called from inside a frame.");
            }
            s_InFrame = true;
            Application.s_MainThreadId = Thread.CurrentThread.ManagedThreadId;
            try
            {
                Time.Advance(deltaTime);
                Input.BeginFrame();
                Engine.RunPosted();
                Engine.TickOperations();
                Engine.RunStarts();
                Engine.RunCallbacks("Update");
                Animator.FireClipEvents();
                CoroutineRunner.RunPhase(false);
                Engine.RunCallbacks("LateUpdate");
                UI.CanvasUpdateRegistry.PerformUpdate();
                Engine.ProcessDestroys();
                CoroutineRunner.RunPhase(true);
                Engine.ProcessDestroys();
                Engine.Compact();
            }
            finally
            {
                s_InFrame = false;
            }
        }

        public static void RunFrames(int count, float deltaTime)
        {
            for (int i = 0; i < count; i++)
            {
                RunFrame(deltaTime);
            }
        }

        /// <summary>Runs frames in real time, paced by Application.targetFrameRate (30 when unset), while keepRunning is true and Quit was not called.</summary>
        public static void Run(Func<bool> keepRunning)
        {
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            while (!QuitRequested && keepRunning())
            {
                double now = clock.Elapsed.TotalSeconds;
                RunFrame((float)(now - last));
                last = now;
                double frame = 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
                double wait = last + frame - clock.Elapsed.TotalSeconds;
                if (wait > 0)
                {
                    Thread.Sleep(TimeSpan.FromSeconds(wait));
                }
            }
            if (QuitRequested)
            {
                Engine.Broadcast("OnApplicationQuit");
            }
        }

        /// <summary>Calls OnApplicationFocus(bool) on every enabled script, as the player does when the app gains or loses focus.</summary>
        public static void SendApplicationFocus(bool hasFocus)
        {
            Engine.Broadcast("OnApplicationFocus", hasFocus);
        }

        /// <summary>Calls OnApplicationPause(bool) on every enabled script.</summary>
        public static void SendApplicationPause(bool paused)
        {
            Engine.Broadcast("OnApplicationPause", paused);
        }

        /// <summary>Sets what Input reports from the next frame on.</summary>
        public static void SetMouse(Vector3 position, bool leftButton, bool rightButton = false, bool middleButton = false)
        {
            Input.SetMouse(position, new[] { leftButton, rightButton, middleButton });
        }

        /// <summary>Sets the touches Input reports during the next frame only.</summary>
        public static void SetTouches(params Touch[] touches)
        {
            Input.SetTouches(touches);
        }

        /// <summary>Presses a key (the device's back key is Escape) during the next frame only.</summary>
        public static void PressKey(KeyCode key)
        {
            Input.PressKey(key);
        }

        /// <summary>Forgets every object, coroutine, scene, cached resource and the clock; for tests.</summary>
        public static void Reset()
        {
            if (s_InFrame)
            {
                throw new InvalidOperationException("Reset cannot be called from inside a frame.");
            }
            Engine.Reset();
            Animator.Reset();
            CoroutineRunner.Reset();
            Resources.Reset();
            SceneManagement.SceneManager.Reset();
            Time.Reset();
            Input.Reset();
            Screen.Reset();
            PlayerPrefs.Reset();
            UI.CanvasUpdateRegistry.Reset();
            EventSystems.BaseRaycaster.s_Raycasters.Clear();
            s_OpenedUrls.Clear();
            QuitRequested = false;
            Application.targetFrameRate = -1;
        }

        internal static void RecordUrl(string url)
        {
            s_OpenedUrls.Add(url);
        }
    }
}
