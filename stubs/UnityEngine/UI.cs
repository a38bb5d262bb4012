// Stand-in for the Unity engine's UI, not the real one: labels, images and sliders hold what the
// scripts set, and the start prints them.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
    }

    public class Slider : Behaviour
    {
        float current;

        /// <summary>Held between the slider's minimum 0 and maximum 1, as a default Unity slider is.</summary>
        public float value
        {
            get => current;
            set => current = value < 0f ? 0f : value > 1f ? 1f : value;
        }
    }
}
