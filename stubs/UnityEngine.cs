// Stand-in for the Unity engine and Addressables: only the members the scripts, example and test call.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public object Component;

        /// <summary>
        /// Checks only the one Component field, unlike Unity, which searches all components on the
        /// object.
        /// </summary>
        public bool TryGetComponent<T>(out T component) where T : class
        {
            component = Component as T;
            return component != null;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public GameObject[] RootGameObjects;

        public GameObject[] GetRootGameObjects()
        {
            return RootGameObjects;
        }
    }
}

namespace UnityEngine.ResourceManagement.ResourceProviders
{
    public struct SceneInstance
    {
        public SceneManagement.Scene Scene;
    }
}

namespace UnityEngine.ResourceManagement.AsyncOperations
{
    public struct AsyncOperationHandle<T>
    {
        public T Result;
    }
}
