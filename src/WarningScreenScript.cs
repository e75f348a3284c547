/*
 * Waits warningDuration seconds after Start, then has the scene's Fader fade to opaque and load
 * "IntroScreen".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class WarningScreenScript : MonoBehaviour
{
    public float warningDuration = 5f;

    private Fader fader;

    void Start()
    {
        fader = FindObjectOfType<Fader>();
        StartCoroutine(WaitAndLoadNextScene());
    }
    IEnumerator WaitAndLoadNextScene()
    {
        yield return new WaitForSeconds(warningDuration);
        // FadeOut runs as this object's coroutine, not as the Fader's.
        StartCoroutine(fader.FadeOut("IntroScreen"));
    }
}
