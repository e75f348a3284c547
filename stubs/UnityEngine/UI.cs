// Stand-in for the Unity engine's UI, event system and scene manager: only the members the
// scripts in src/ call.
using System;

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            private Action listeners;

            public void AddListener(Action call)
            {
                listeners += call;
            }

            /// <summary>A click: calls each listener in the order they were added.</summary>
            public void Invoke()
            {
                listeners?.Invoke();
            }
        }
    }

    public class Image : Component
    {
        public Color color;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerEnterHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The name last loaded; null before any load.</summary>
        public static string activeScene { get; private set; }

        /// <summary>Unloads the loaded scene's objects; the host builds the named scene.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.scene.Clear();
            activeScene = sceneName;
        }
    }
}
