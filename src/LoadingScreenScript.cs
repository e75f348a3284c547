/*
 * Waits loadingDuration seconds of scaled game time after Start, then loads "menuscene" in place
 * of this scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadingScreenScript : MonoBehaviour
{
    public float loadingDuration = 3f;

    void Start()
    {
        StartCoroutine(WaitAndLoadNextScene());
    }

    IEnumerator WaitAndLoadNextScene()
    {
        yield return new WaitForSeconds(loadingDuration);
        SceneManager.LoadScene("menuscene");
    }
}
