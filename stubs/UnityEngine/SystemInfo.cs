// Part of the engine stand-in: facts about the machine the player runs on.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string deviceModel
        {
            get { return Environment.MachineName; }
        }

        public static string operatingSystem
        {
            get { return RuntimeInformation.OSDescription; }
        }

        public static int systemMemorySize
        {
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }

        public static string processorType
        {
            get { return RuntimeInformation.ProcessArchitecture + " x" + Environment.ProcessorCount; }
        }

        /// <summary>No graphics device: 0 MB.</summary>
        public static int graphicsMemorySize
        {
            get { return 0; }
        }

        /// <summary>No graphics device: shader level 0.</summary>
        public static int graphicsShaderLevel
        {
            get { return 0; }
        }
    }
}
