// Stand-in for UnityEngine.UI.Text (Unity is not served here): the player has no screen, so a
// new text is printed.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        private string value;

        public string text
        {
            get => value;
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    Console.WriteLine($"[{name}] {value}");
                }
            }
        }
    }
}
