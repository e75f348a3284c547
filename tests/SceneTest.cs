using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
    /// <summary>The stand-in's scene is static: each test starts by unloading what the last one built.</summary>
    protected SceneTest()
    {
        SceneManager.LoadScene("test");
    }

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.Step(0.25f);
        }
    }

    protected static object Add(GameObject gameObject, Type script)
    {
        return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(gameObject, null);
    }

    /// <summary>Adds the script and a Button to a new object, the script's method wired to the click.</summary>
    protected static Button Wire(Type script, string method)
    {
        GameObject gameObject = new GameObject(script.Name);
        object component = Add(gameObject, script);
        Button button = gameObject.AddComponent<Button>();
        button.onClick.AddListener((Action)Delegate.CreateDelegate(typeof(Action), component, method));
        return button;
    }
}
