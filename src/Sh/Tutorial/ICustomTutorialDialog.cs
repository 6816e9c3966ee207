/*
 * Tutorial dialog that is started, fed UI input objects, and polled for completion.
 */
using UnityEngine;

namespace Sh.Tutorial
{
    public interface ICustomTutorialDialog
    {
        void StartTutorial();
        bool IsComplete();

        void OnInput(GameObject ui);
    }
}
