/*
 * Plays a hover clip through the pointer-enter callback when the pointer enters this UI object,
 * using this object's AudioSource or one that it adds.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonHoverSound : MonoBehaviour, IPointerEnterHandler
{
    public AudioClip hoverSound;
    private AudioSource audioSource;

    private void Start()
    {
        audioSource = GetComponent<AudioSource>();
        if (audioSource == null)
        {
            audioSource = gameObject.AddComponent<AudioSource>();
        }

        audioSource.playOnAwake = false;
        if (hoverSound != null)
        {
            audioSource.clip = hoverSound;
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        // Needs both a clip and a source, and skips the hover while the source reports that it is
        // playing.
        if (hoverSound != null && audioSource != null && !audioSource.isPlaying)
        {
            audioSource.PlayOneShot(hoverSound);
        }
    }
}
