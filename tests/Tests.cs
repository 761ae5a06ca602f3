/*
 * Checks with xunit that a SceneLoadHandleReference keeps the handle it is given and reports the
 * loaded scene's name, and that searching a scene returns the first reference among its root
 * objects, or null when there is none.
 */
#:package xunit.v3@3.2.2
#:project ../src/Undying.csproj
using UnityEngine;
using UnityEngine.ResourceManagement.AsyncOperations;
using UnityEngine.ResourceManagement.ResourceProviders;
using UnityEngine.SceneManagement;
using Undying;
using Xunit;

public class SceneLoadHandleReferenceTests
{
    [Fact]
    public void KeepsHandleAndFindsFirstReferenceInScene()
    {
        var a = new SceneLoadHandleReference();
        var b = new SceneLoadHandleReference();
        var scene = new Scene
        {
            name = "Forest",
            RootGameObjects = new[] { new GameObject(), new GameObject { Component = a }, new GameObject { Component = b } },
        };
        var handle = new AsyncOperationHandle<SceneInstance> { Result = new SceneInstance { Scene = scene } };

        a.SetHandle(handle);

        Assert.Equal("Forest", a.Name);
        Assert.Equal(handle, a.GetHandle());
        // Both a and b sit among the roots, so getting back a shows that the earlier root wins.
        Assert.Same(a, SceneLoadHandleReference.GetHandleReferenceInScene(scene));
        // A scene whose only root carries no component gives null rather than throwing.
        Assert.Null(SceneLoadHandleReference.GetHandleReferenceInScene(new Scene { RootGameObjects = new[] { new GameObject() } }));
    }
}
