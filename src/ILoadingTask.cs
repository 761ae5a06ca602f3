/*
 * Contract for a loading step with start, update and finish hooks, plus weighted progress.
 */
namespace Undying
{
    public interface ILoadingTask
    {
        void OnStart();
        bool OnUpdate();
        void OnFinished();
        float GetWeight();
        float GetProgress();
    }
}
