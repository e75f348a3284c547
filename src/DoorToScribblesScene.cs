/*
 * Loads "scribblesroom" in place of the current scene when ScribblesRoomEntry is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DoorToScribblesScene : MonoBehaviour
{
    public void ScribblesRoomEntry()
    {
        SceneManager.LoadScene("scribblesroom");
    }
}
