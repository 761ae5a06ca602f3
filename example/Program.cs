/*
 * Builds a scene whose second root object holds a SceneLoadHandleReference, hands that reference a
 * load handle for the scene, then prints the name found by searching the scene for the reference.
 */
#:project ../src/Undying.csproj
using UnityEngine;
using UnityEngine.ResourceManagement.AsyncOperations;
using UnityEngine.ResourceManagement.ResourceProviders;
using UnityEngine.SceneManagement;
using Undying;

var reference = new SceneLoadHandleReference();
var scene = new Scene
{
    name = args[0],
    RootGameObjects = new[] { new GameObject(), new GameObject { Component = reference } },
};
reference.SetHandle(new AsyncOperationHandle<SceneInstance> { Result = new SceneInstance { Scene = scene } });
Console.WriteLine(SceneLoadHandleReference.GetHandleReferenceInScene(scene).Name);
