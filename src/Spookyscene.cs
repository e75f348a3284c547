/*
 * Loads "untitled" in place of the current scene when SpookSceneLoad is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Spookyscene : MonoBehaviour
{
    public void SpookSceneLoad()
    {
        SceneManager.LoadScene("untitled");
    }
}
