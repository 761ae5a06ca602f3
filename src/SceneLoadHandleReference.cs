/*
 * Component that stores a resource manager scene-load handle together with the loaded scene's
 * name, so that the handle can later be recovered from the scene by scanning the scene's root
 * objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.ResourceManagement.AsyncOperations;
using UnityEngine.ResourceManagement.ResourceProviders;
using UnityEngine.ResourceManagement;

namespace Undying
{
    public partial class SceneLoadHandleReference : MonoBehaviour
    {
        public string Name;
        private AsyncOperationHandle<SceneInstance> _handle;

        public void SetHandle(AsyncOperationHandle<SceneInstance> handle)
        {
            _handle = handle;
            Name    = _handle.Result.Scene.name;
        }

        public AsyncOperationHandle<SceneInstance> GetHandle()
        {
            return _handle;
        }

        void OnApplicationQuit()
        {
        }

        /// <summary>
        /// Returns the component from the first root object that carries one, or null when none
        /// does; only root objects are checked, never their children.
        /// </summary>
        public static SceneLoadHandleReference GetHandleReferenceInScene(Scene scene)
        {
            GameObject[] rootGameObjects = scene.GetRootGameObjects();
            SceneLoadHandleReference resHandleComp = null;
            foreach (var item in rootGameObjects)
            {
                if (item.TryGetComponent(out resHandleComp))
                {
                    break;
                }
            }

            return resHandleComp;
        }
    }
}
