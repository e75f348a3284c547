/*
 * Loads "EndScene" in place of the current scene when EndTheGame is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EndButton : MonoBehaviour
{
    public void EndTheGame()
    {
        SceneManager.LoadScene("EndScene");
    }
}
