/*
 * Counts OnButtonClick calls and loads "spookyovosilentscene" from the ninth call on, since the
 * count is never reset.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonClickCounter : MonoBehaviour
{
    private int clickCount;

    public void OnButtonClick()
    {
        clickCount++;

        if (clickCount >= 9)
        {
            LoadScene();
        }
    }

    private void LoadScene()
    {
        SceneManager.LoadScene("spookyovosilentscene");
    }
}
