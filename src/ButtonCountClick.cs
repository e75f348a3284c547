/*
 * Counts ClickButtonCount calls and loads "margopeekscene" from the ninth call on, since the count
 * is never reset.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonCountClick : MonoBehaviour
{
    private int clickCount;

    public void ClickButtonCount()
    {
        clickCount++;

        if (clickCount >= 9)
        {
            LoadScene();
        }
    }

    private void LoadScene()
    {
        SceneManager.LoadScene("margopeekscene");
    }
}
