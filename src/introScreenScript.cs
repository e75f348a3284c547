/*
 * Waits introDuration seconds after Start, then has the scene's Fader fade to opaque and load
 * "LoadingScreen".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class introScreenScript : MonoBehaviour
{
    public float introDuration = 5f;

    private Fader fader;

    void Start()
    {
        fader = FindObjectOfType<Fader>();
        StartCoroutine(WaitAndLoadNextScene());
    }

    IEnumerator WaitAndLoadNextScene()
    {
        yield return new WaitForSeconds(introDuration);
        // FadeOut runs as this object's coroutine, not as the Fader's.
        StartCoroutine(fader.FadeOut("LoadingScreen"));
    }
}
