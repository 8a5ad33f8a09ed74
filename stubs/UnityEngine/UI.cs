// Stand-in for Unity's UI (UnityEngine.UI, UnityEngine.EventSystems) and SceneManager: widgets keep their values, nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }

    public class EventSystem : UIBehaviour
    {
        public int pixelDragThreshold { get; set; } = 10;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The current scene's objects go and scene n is built a frame later.</summary>
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return Engine.RequestScene(sceneBuildIndex); }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        public string text { get; set; } = "";
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    /// <summary>
    /// Unlike Unity's Button, this one has no onClick event, so a click can only be made by calling
    /// the handler directly.
    /// </summary>
    public class Button : Selectable { }

    public class Toggle : Selectable
    {
        /// <summary>
        /// Setting isOn raises nothing here, unlike Unity's Toggle, which invokes onValueChanged.
        /// </summary>
        public bool isOn { get; set; }
    }

    public class InputField : Selectable
    {
        public string text { get; set; } = "";
    }

    public class Scrollbar : Selectable
    {
        float v;
        public float value { get { return v; } set { v = Math.Clamp(value, 0f, 1f); } }
        public float size { get; set; } = 0.2f;
    }

    /// <summary>The value stays within minValue..maxValue.</summary>
    public class Slider : Selectable
    {
        float min, max = 1f, v;
        public float minValue { get { return min; } set { min = value; this.value = v; } }
        public float maxValue { get { return max; } set { max = value; this.value = v; } }
        public float value { get { return v; } set { v = Math.Clamp(value, min, Math.Max(min, max)); } }
    }

    /// <summary>captionText shows the chosen option; onValueChanged is raised when value changes.</summary>
    public class Dropdown : Selectable
    {
        public class OptionData
        {
            public string text;
            public OptionData(string text) { this.text = text; }
        }

        public Text captionText;
        public List<OptionData> options = new List<OptionData>();
        /// <summary>
        /// This is a plain C# event, unlike Unity's UnityEvent, so listeners use += rather than
        /// AddListener.
        /// </summary>
        public event Action<int> onValueChanged;
        int v;

        public int value
        {
            get { return v; }
            set
            {
                int nv = Math.Clamp(value, 0, Math.Max(0, options.Count - 1));
                bool changed = nv != v;
                v = nv;
                RefreshShownValue();
                if (changed && onValueChanged != null)
                    onValueChanged(v);
            }
        }

        public void ClearOptions() { options.Clear(); v = 0; RefreshShownValue(); }

        public void AddOptions(List<string> texts)
        {
            foreach (string t in texts)
                options.Add(new OptionData(t));
            RefreshShownValue();
        }

        void RefreshShownValue()
        {
            if (captionText != null)
                captionText.text = v < options.Count ? options[v].text : "";
        }
    }
}
