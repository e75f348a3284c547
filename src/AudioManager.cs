using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class AudioManager : MonoBehaviour
{
    public AudioSource audioSource; // Reference to the AudioSource
    public AudioClip audioClip;     // The audio clip to be played

    private bool isPlaying;

    // Method to play the audio
    public void PlayAudio()
    {
        // Presses during playback are ignored; the flag clears only after audioClip.length
        // seconds, not when the source stops.
        if (!isPlaying)
        {
            StartCoroutine(PlayAudioCoroutine());
        }
    }

    private IEnumerator PlayAudioCoroutine()
    {
        // Set before Play, so a second press in the same frame is rejected.
        isPlaying = true;

        // Stop the audio if it is currently playing
        if (audioSource.isPlaying)
        {
            audioSource.Stop();
        }

        // Set the audio clip and play it
        audioSource.clip = audioClip;
        audioSource.Play();

        // Wait until the audio clip finishes playing
        yield return new WaitForSeconds(audioClip.length);

        isPlaying = false;
    }
}
