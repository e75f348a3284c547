/*
 * Fades an Image's alpha over fadeDuration seconds: on Start it snaps to opaque and fades to
 * clear, and FadeOut fades back to opaque, then loads a named scene. Other scripts start FadeOut
 * themselves.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Fader : MonoBehaviour
{
    public Image fadeImage;
    public float fadeDuration = 1f;

    void Start()
    {
        Color color = fadeImage.color;
        color.a = 1f; // Ensure the fade image is fully opaque at the start
        fadeImage.color = color;

        StartCoroutine(FadeIn());
    }

    public IEnumerator FadeIn()
    {
        float elapsedTime = 0f;
        Color color = fadeImage.color;

        while (elapsedTime < fadeDuration)
        {
            elapsedTime += Time.deltaTime;
            // With fadeDuration 1 and 0.25 s frames, alpha goes 0.75, 0.5, 0.25, then 0; Clamp01
            // keeps any overshoot from going negative.
            color.a = Mathf.Clamp01(1f - (elapsedTime / fadeDuration));
            fadeImage.color = color;
            yield return null;
        }

        // Sets an exact 0, since a fadeDuration of 0 or less skips the loop entirely.
        color.a = 0f;
        fadeImage.color = color;
    }

    public IEnumerator FadeOut(string sceneName)
    {
        float elapsedTime = 0f;
        Color color = fadeImage.color;

        while (elapsedTime < fadeDuration)
        {
            elapsedTime += Time.deltaTime;
            color.a = Mathf.Clamp01(elapsedTime / fadeDuration);
            fadeImage.color = color;
            yield return null;
        }

        color.a = 1f;
        fadeImage.color = color;

        SceneManager.LoadScene(sceneName);
    }
}
