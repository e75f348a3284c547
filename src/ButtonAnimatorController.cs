/*
 * Sets the animator's "Clicked" trigger on each click of this object's button and counts the
 * clicks, wrapping back to 0 at nine.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonAnimatorController : MonoBehaviour
{
    private Animator animator;
    private Button button;
    private int clickCount;

    private void Start()
    {
        animator = GetComponent<Animator>();
        button = GetComponent<Button>();
        // Needs a Button and an Animator on this same GameObject.
        button.onClick.AddListener(OnClick);
    }

    private void OnClick()
    {
        clickCount++;
        animator.SetTrigger("Clicked");

        // Reset the click count if it reaches 9
        if (clickCount >= 9)
        {
            clickCount = 0;
        }
    }
}
