using UnityEngine;

public class PanelAudioManager : MonoBehaviour
{
    public AudioSource audioSource;  // Reference to the audio source component
    public GameObject panel;         // Reference to the panel game object

    /// <summary>
    /// Rechecked every frame, so mute follows the panel as it is shown or hidden, overriding any
    /// mute set elsewhere on this source.
    /// </summary>
    void Update()
    {
        // Check if the panel is activated
        if (panel.activeSelf)
        {
            // Mute the audio
            MuteAudio();
        }
        else
        {
            // Unmute the audio
            UnmuteAudio();
        }
    }

    void MuteAudio()
    {
        if (audioSource != null)
        {
            audioSource.mute = true;
        }
    }

    void UnmuteAudio()
    {
        if (audioSource != null)
        {
            audioSource.mute = false;
        }
    }
}
