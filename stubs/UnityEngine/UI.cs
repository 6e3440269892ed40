// Stand-in for Unity's UI, events, scene loading and the Unity Ads namespace (UnityEngine.UI,
// UnityEngine.Events, UnityEngine.SceneManagement, UnityEngine.Advertisements), with only the
// members that src/ calls. Not Unity's code.
using System;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        Action listeners;

        public void AddListener(Action call) => listeners += call;

        public void Invoke() => listeners?.Invoke();
    }

    public class UnityEvent<T0>
    {
        Action<T0> listeners;

        public void AddListener(Action<T0> call) => listeners += call;

        public void Invoke(T0 arg0) => listeners?.Invoke(arg0);
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Text : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
        public readonly UnityEvent onClick = new UnityEvent();
    }

    public class Toggle : Component
    {
        bool on;
        public readonly UnityEvent<bool> onValueChanged = new UnityEvent<bool>();

        // A change of value raises onValueChanged.
        public bool isOn
        {
            get => on;
            set
            {
                if (on == value) return;
                on = value;
                onValueChanged.Invoke(value);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The scene is built at the end of the frame.
        public static void LoadScene(string sceneName) => Player.next = sceneName;
    }
}

namespace UnityEngine.Advertisements
{
    // src/ names this namespace in using lines and calls nothing in it.
    static class Placeholder
    {
    }
}
