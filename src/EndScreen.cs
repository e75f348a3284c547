/*
 * Loads "menuScene" in place of the current scene when RestartGame is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndScreen : MonoBehaviour
{
    public void RestartGame()
    {
        SceneManager.LoadScene("menuScene");
    }
}
