/*
 * Checks the audio scripts against an AudioSource whose isPlaying stays true until the clip's
 * length of game time has passed since it was played. Each test runs one frame so Start runs, then
 * calls the script's methods and steps more 0.25 s frames to see playback end.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class AudioTests : SceneTest
{
    /// <summary>
    /// One second long, so four 0.25 s frames run it out.
    /// </summary>
    private readonly AudioClip clip = new AudioClip { length = 1f };

    [Fact]
    public void AudioManagerIgnoresPressesWhileItsClipPlays()
    {
        GameObject gameObject = new GameObject("Audio");
        AudioManager manager = gameObject.AddComponent<AudioManager>();
        manager.audioSource = gameObject.AddComponent<AudioSource>();
        manager.audioClip = clip;
        Frames(1);

        manager.PlayAudio();
        Assert.Same(clip, manager.audioSource.clip);
        Assert.True(manager.audioSource.isPlaying);

        // Game time is not reset between tests, so only differences count. The press at T plays
        // until T+1, this press comes at T+0.5, and the check at T+1.0 finds it stopped, which
        // would not happen had the press restarted the clip.
        Frames(2);
        manager.PlayAudio();
        Frames(2);
        Assert.False(manager.audioSource.isPlaying);

        manager.PlayAudio();
        Assert.True(manager.audioSource.isPlaying);
    }

    [Fact]
    public void ButtonClickSoundAddsASilentSourceAndPlaysItsClip()
    {
        ButtonClickSound withClip = new GameObject("Clip").AddComponent<ButtonClickSound>();
        withClip.clickSound = clip;
        ButtonClickSound noClip = new GameObject("None").AddComponent<ButtonClickSound>();
        // After this frame the test expects each script to have its own AudioSource with
        // playOnAwake off.
        Frames(1);

        AudioSource source = withClip.GetComponent<AudioSource>();
        Assert.False(source.playOnAwake);
        withClip.PlayClickSound();
        Assert.True(source.isPlaying);

        // With no clip assigned, a click must leave its source silent.
        noClip.PlayClickSound();
        Assert.False(noClip.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void ButtonHoverSoundPlaysOnEnterWithoutRestarting()
    {
        ButtonHoverSound hover = new GameObject("Hover").AddComponent<ButtonHoverSound>();
        hover.hoverSound = clip;
        // Entered before any frame, so before Start has run.
        hover.OnPointerEnter(new PointerEventData());
        Frames(1);

        AudioSource source = hover.GetComponent<AudioSource>();
        hover.OnPointerEnter(new PointerEventData());
        Assert.True(source.isPlaying);

        // A second enter at T+0.5 must not restart the clip, so it has ended by T+1.0.
        Frames(2);
        hover.OnPointerEnter(new PointerEventData());
        Frames(2);
        Assert.False(source.isPlaying);
    }

    [Fact]
    public void PanelAudioManagerMutesWhileThePanelIsShown()
    {
        GameObject panel = new GameObject("Panel");
        PanelAudioManager manager = new GameObject("Audio").AddComponent<PanelAudioManager>();
        manager.panel = panel;
        manager.audioSource = manager.gameObject.AddComponent<AudioSource>();

        // A change to the panel shows in mute only after a frame has run.
        Frames(1);
        Assert.True(manager.audioSource.mute);

        panel.SetActive(false);
        Frames(1);
        Assert.False(manager.audioSource.mute);

        panel.SetActive(true);
        Frames(1);
        Assert.True(manager.audioSource.mute);
    }
}
