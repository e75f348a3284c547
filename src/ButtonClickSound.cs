/*
 * Plays a chosen clip as a one-shot sound when PlayClickSound is called, using this object's
 * AudioSource or one it adds.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonClickSound : MonoBehaviour
{
    public AudioClip clickSound;
    private AudioSource audioSource;

    private void Start()
    {
        audioSource = GetComponent<AudioSource>();
        if (audioSource == null)
        {
            audioSource = gameObject.AddComponent<AudioSource>();
        }

        // Keeps the source from starting on its own when it wakes.
        audioSource.playOnAwake = false;
    }

    // This method can be assigned to the button's onClick event
    public void PlayClickSound()
    {
        if (clickSound != null)
        {
            audioSource.PlayOneShot(clickSound);
        }
    }
}
