/*
 * Checks the scene scripts by how many 0.25 s frames pass before they load the next scene, and
 * checks the Fader by the alpha of its image. Scene buttons are checked with a single click
 * through Wire.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ScreenTests : SceneTest
{
    [Theory]
    [InlineData(typeof(DoorToScribblesScene), "ScribblesRoomEntry", "scribblesroom")]
    [InlineData(typeof(Scribblesclose), "Scribblescloseup", "Ovoclose")]
    [InlineData(typeof(Spookyscene), "SpookSceneLoad", "untitled")]
    [InlineData(typeof(Spookierscene), "SpookySceneLoader", "untitled1")]
    [InlineData(typeof(NextScene), "NextScenee", "untitled1")]
    [InlineData(typeof(EndButton), "EndTheGame", "EndScene")]
    [InlineData(typeof(EndScreen), "RestartGame", "menuScene")]
    public void SceneButtonLoadsItsScene(Type script, string method, string scene)
    {
        // One click must load the named scene, and the name is compared as an exact string, case
        // included.
        Wire(script, method).onClick.Invoke();

        Assert.Equal(scene, SceneManager.activeScene);
    }

    [Theory]
    [InlineData(typeof(WarningScreenScript), "IntroScreen")]
    [InlineData(typeof(introScreenScript), "LoadingScreen")]
    public void TimedScreenFadesOutToTheNextScene(Type script, string next)
    {
        GameObject fade = new GameObject("Fader");
        Image image = fade.AddComponent<Image>();
        fade.AddComponent<Fader>().fadeImage = image;
        Add(new GameObject(script.Name), script);

        // 23 frames are 5.75 s of game time, and the scene must not have changed yet.
        Frames(23);
        Assert.Equal("test", SceneManager.activeScene);

        // By 26 frames (6.5 s), the next scene must be loaded and the fade image left fully
        // opaque.
        Frames(3);
        Assert.Equal(next, SceneManager.activeScene);
        Assert.Equal(1f, image.color.a);
    }

    [Fact]
    public void LoadingScreenLoadsTheMenuAfterItsDuration()
    {
        new GameObject("Loading").AddComponent<LoadingScreenScript>();

        // Twelve frames (3 s) keep the scene; fourteen frames (3.5 s) must reach menuscene.
        Frames(12);
        Assert.Equal("test", SceneManager.activeScene);

        Frames(2);
        Assert.Equal("menuscene", SceneManager.activeScene);
    }

    [Theory]
    [InlineData(1f, 0.75f)]
    [InlineData(0f, 0f)]
    public void FaderFadesInFromOpaque(float fadeDuration, float afterFirstFrame)
    {
        GameObject fade = new GameObject("Fader");
        Fader fader = fade.AddComponent<Fader>();
        fader.fadeImage = fade.AddComponent<Image>();
        fader.fadeDuration = fadeDuration;

        // One 0.25 s frame into a 1 s fade leaves alpha at 0.75, while a zero duration goes
        // straight to 0.
        Frames(1);
        Assert.Equal(afterFirstFrame, fader.fadeImage.color.a);

        // Five frames in all (1.25 s) are past either duration.
        Frames(4);
        Assert.Equal(0f, fader.fadeImage.color.a);
    }
}
