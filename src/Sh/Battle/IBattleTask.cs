/*
 * Contract for a task with enter and exit hooks, per-frame and fixed-step updates that take a
 * delta, and a completion query.
 */
namespace Sh.Battle {
    interface IBattleTask {
        void OnEnter();
        void OnExit();
        void Update(float dt);
        void FixedUpdate(float dt);
        bool IsComplete();
    }
}
