/*
 * Checks the button scripts by invoking each Button's onClick directly, which calls its listeners
 * in the order they were added. Where a script wires listeners or sets state in Start, the test
 * runs one frame first. It then clicks and reads the animator triggers, the loaded scene, or which
 * objects are active.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ButtonTests : SceneTest
{
    private static Button NewButton(string name)
    {
        return new GameObject(name).AddComponent<Button>();
    }

    /// <summary>
    /// Wires five buttons, numbered 1, 2, 3, 5 and 6, each on its own object.
    /// </summary>
    private static ButtonController NewController(Animator animator)
    {
        ButtonController controller = new GameObject("Ovo").AddComponent<ButtonController>();
        controller.animator = animator;
        controller.Button1 = NewButton("1");
        controller.Button2 = NewButton("2");
        controller.Button3 = NewButton("3");
        controller.Button5 = NewButton("5");
        controller.Button6 = NewButton("6");
        return controller;
    }

    [Fact]
    public void ButtonControllerSwapsIdleForEachReaction()
    {
        Animator animator = new GameObject("Animator").AddComponent<Animator>();
        ButtonController controller = NewController(animator);
        // After Start, the idle trigger must be the only one set.
        Frames(1);
        Assert.Equal(new[] { "OvoIdleAnim" }, animator.triggers);

        Button[] buttons = { controller.Button1, controller.Button2, controller.Button3, controller.Button5, controller.Button6 };
        foreach (var (button, reaction) in buttons.Zip(new[] { 1, 2, 3, 5, 6 }))
        {
            // Each round puts the animator back to idle alone. The check below then proves that a
            // click both clears OvoIdleAnim and sets that button's Reaction trigger.
            animator.triggers.Clear();
            animator.SetTrigger("OvoIdleAnim");
            button.onClick.Invoke();
            Assert.Equal(new[] { "Reaction" + reaction }, animator.triggers);
        }
    }

    [Fact]
    public void ButtonControllerWithoutAnimatorLogsAndWiresNothing()
    {
        // With a null animator, Start is expected to log an error. Debug.LogError writes to
        // Console.Error, so the test captures that stream and restores it in finally, so later
        // tests still write to the real one.
        ButtonController controller = NewController(null);
        StringWriter error = new StringWriter();
        TextWriter standardError = Console.Error;
        Console.SetError(error);
        try
        {
            Frames(1);
        }
        finally
        {
            Console.SetError(standardError);
        }

        Assert.Contains("Animator component is not assigned!", error.ToString());
        // There is no assert here: the click passes as long as it throws nothing.
        controller.Button1.onClick.Invoke();
    }

    [Fact]
    public void ButtonAnimatorControllerTriggersOnEveryClick()
    {
        GameObject gameObject = new GameObject("Animated");
        Animator animator = gameObject.AddComponent<Animator>();
        Button button = gameObject.AddComponent<Button>();
        gameObject.AddComponent<ButtonAnimatorController>();
        Frames(1);

        // Ten clicks, with a clear before each, check that the trigger is set on every click and
        // not only the first.
        for (int click = 1; click <= 10; click++)
        {
            animator.triggers.Clear();
            button.onClick.Invoke();
            Assert.Contains("Clicked", animator.triggers);
        }
    }

    [Theory]
    [InlineData(typeof(ButtonClickCounter), "OnButtonClick", "spookyovosilentscene")]
    [InlineData(typeof(ButtonCountClick), "ClickButtonCount", "margopeekscene")]
    public void NinthClickLoadsTheScene(Type script, string method, string scene)
    {
        Button button = Wire(script, method);
        // The scene stays "test", the name the base constructor loads, through eight clicks; only
        // the ninth click must change it.
        for (int click = 1; click <= 8; click++)
        {
            button.onClick.Invoke();
        }

        Assert.Equal("test", SceneManager.activeScene);
        button.onClick.Invoke();
        Assert.Equal(scene, SceneManager.activeScene);
    }

    [Fact]
    public void ButtonEventsToggleEachSlotAlone()
    {
        ButtonEvents events = new GameObject("Events").AddComponent<ButtonEvents>();
        Action[] toggles = Enumerable.Range(1, 12)
            .Select(n => (Action)Delegate.CreateDelegate(typeof(Action), events, "ToggleObject" + n)).ToArray();
        // Every toggle is called once while all twelve fields are still null, so a toggle with
        // nothing assigned must not throw.
        foreach (Action toggle in toggles)
        {
            toggle();
        }

        GameObject[] slots = new GameObject[12];
        for (int i = 0; i < 12; i++)
        {
            slots[i] = new GameObject("Slot" + i);
            // Fills the public fields objectToToggle1 to objectToToggle12 by name, so slot i goes
            // to field i+1.
            typeof(ButtonEvents).GetField("objectToToggle" + (i + 1)).SetValue(events, slots[i]);
        }

        // Indices of inactive slots; new objects start active, so this is empty before any toggle.
        int[] Hidden() => Enumerable.Range(0, 12).Where(i => !slots[i].activeSelf).ToArray();
        for (int i = 0; i < 12; i++)
        {
            // Toggling twice must hide only slot i and then show it again.
            toggles[i]();
            Assert.Equal(new[] { i }, Hidden());
            toggles[i]();
            Assert.Empty(Hidden());
        }
    }

    [Fact]
    public void PageManagerShowsOnePageAndStopsAtTheEnds()
    {
        PageManager manager = new GameObject("Pages").AddComponent<PageManager>();
        manager.pages = new[] { new GameObject("0"), new GameObject("1"), new GameObject("2") };
        manager.nextButton = NewButton("Next");
        manager.prevButton = NewButton("Prev");
        Frames(1);

        int[] Shown() => Enumerable.Range(0, 3).Where(i => manager.pages[i].activeSelf).ToArray();
        Assert.Equal(new[] { 0 }, Shown());
        // Prev on the first page must stay on page 0.
        manager.prevButton.onClick.Invoke();
        Assert.Equal(new[] { 0 }, Shown());
        manager.nextButton.onClick.Invoke();
        Assert.Equal(new[] { 1 }, Shown());
        // Two nexts from page 1 must stop at page 2, the last page, rather than wrap around.
        manager.nextButton.onClick.Invoke();
        manager.nextButton.onClick.Invoke();
        Assert.Equal(new[] { 2 }, Shown());
        manager.prevButton.onClick.Invoke();
        Assert.Equal(new[] { 1 }, Shown());
    }
}
