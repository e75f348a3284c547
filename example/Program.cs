// Does the host's part for the game's opening: builds each scene as the engine would load it and
// steps frames of 0.1 s until the menu scene is loaded.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

SceneManager.LoadScene("WarningScreen");
while (true)
{
    string scene = SceneManager.activeScene;
    Console.WriteLine($"{scene} at {Time.time:0.0} s");
    if (scene == "menuscene")
    {
        break;
    }

    Build(scene);
    while (SceneManager.activeScene == scene)
    {
        Engine.Step(0.1f);
    }
}

static void Build(string scene)
{
    GameObject screen = new GameObject(scene);
    if (scene == "LoadingScreen")
    {
        screen.AddComponent<LoadingScreenScript>();
        return;
    }

    GameObject fade = new GameObject("Fader");
    fade.AddComponent<Fader>().fadeImage = fade.AddComponent<Image>();
    if (scene == "WarningScreen")
    {
        screen.AddComponent<WarningScreenScript>();
    }
    else
    {
        screen.AddComponent<introScreenScript>();
    }
}
