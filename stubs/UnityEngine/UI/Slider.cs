// Stand-in for UnityEngine.UI.Slider (Unity is not served here): the value stays within 0 to 1,
// and a new value is printed.
using System;

namespace UnityEngine.UI
{
    public class Slider : Behaviour
    {
        private float current;

        public float value
        {
            get => current;
            set
            {
                value = Math.Clamp(value, 0f, 1f);
                if (current != value)
                {
                    current = value;
                    Console.WriteLine($"[{name}] {value:0.00}");
                }
            }
        }
    }
}
