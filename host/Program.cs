// The example that does Unity's part: it builds the root objects of the Location scene in code
// and runs the engine stand-in's frame loop until the process is stopped.
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Host
{
    public static class Program
    {
        public static void Main()
        {
            SceneManager.LoadScene("Location");
            new GameObject("Main");
            EngineLoop.Run(() => true);
        }
    }
}
