/*
 * Loads "Ovoclose" in place of the current scene when Scribblescloseup is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scribblesclose : MonoBehaviour
{
    public void Scribblescloseup()
    {
        SceneManager.LoadScene("Ovoclose");
    }
}
