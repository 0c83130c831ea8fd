using System;

namespace ZenriLix
{
    public class WASDEventArgs : EventArgs
    {
        public WASDEventArgs(string keySelected, int textBoxValue)
        {
            KeySelected = keySelected; //"W", "A", "S", "D" or "P"
            TextBoxValue = textBoxValue; //number from the text box, 0 unless P
        }

        /// <summary>
        /// Both values are set only in the constructor, so handlers cannot change them.
        /// </summary>
        public string KeySelected { get; }
        public int TextBoxValue { get; }
    }
}
