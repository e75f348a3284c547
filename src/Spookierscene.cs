/*
 * Loads "untitled1" in place of the current scene when SpookySceneLoader is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Spookierscene : MonoBehaviour
{
    public void SpookySceneLoader()
    {
        SceneManager.LoadScene("untitled1");
    }
}
