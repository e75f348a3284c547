/*
 * Loads "untitled1" in place of the current scene when NextScenee is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class NextScene : MonoBehaviour
{
    public void NextScenee()
    {
        SceneManager.LoadScene("untitled1");
    }
}
