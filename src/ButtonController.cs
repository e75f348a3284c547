using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Puts an animator in its idle trigger at start and wires five buttons so that each one sets its
/// own reaction trigger on that animator.
/// </summary>
public class ButtonController : MonoBehaviour
{
    public Animator animator;
    public Button Button1;
    public Button Button2;
    public Button Button3;
    public Button Button5;
    public Button Button6;

    private void Start()
    {
        if (animator == null)
        {
            Debug.LogError("Animator component is not assigned!");
            // Without an animator, none of the reaction listeners are added.
            return;
        }

        animator.SetTrigger("OvoIdleAnim");
        Debug.Log("Idle animation set");

        Button1.onClick.AddListener(() => { PlayReactionAnimation("Reaction1"); });
        Button2.onClick.AddListener(() => { PlayReactionAnimation("Reaction2"); });
        Button3.onClick.AddListener(() => { PlayReactionAnimation("Reaction3"); });
        Button5.onClick.AddListener(() => { PlayReactionAnimation("Reaction5"); });
        Button6.onClick.AddListener(() => { PlayReactionAnimation("Reaction6"); });
    }

    private void PlayReactionAnimation(string triggerName)
    {
        // Clears the idle trigger in case it is still set and unconsumed, so that only the
        // reaction trigger stays pending.
        animator.ResetTrigger("OvoIdleAnim");
        animator.SetTrigger(triggerName);
        Debug.Log("Triggering animation: " + triggerName);
    }
}
