/*
 * Carries one key code and the Alt, Shift and Control flags that go with it; the constructor sets
 * all four once and the read-only properties only return them, so handlers cannot change what they
 * receive.
 */
using System;
using System.Windows.Forms;

namespace Fence.Engine.Tools
{
    class KeyboardHookEventArgs : EventArgs
    {
        bool altPressed;
        bool shiftPressed;
        bool controlPressed;
        Keys code;

        public KeyboardHookEventArgs(Keys code, bool altPressed, bool shiftPressed, bool controlPressed)
        {
            this.code = code;
            this.altPressed = altPressed;
            this.shiftPressed = shiftPressed;
            this.controlPressed = controlPressed;
        }

        public bool AltPressed
        {
            get { return altPressed; }
        }

        public bool ShiftPressed
        {
            get { return shiftPressed; }
        }

        public bool ControlPressed
        {
            get { return controlPressed; }
        }

        public Keys KeyCode
        {
            get { return code; }
        }
    }
}
