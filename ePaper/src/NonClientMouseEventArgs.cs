/*
 * Carries a mouse event's button, clicks, position and wheel delta together with a hit-test code
 * and a handled flag, both of which receivers can read and overwrite after construction.
 */
using System.Windows.Forms;
using System.Diagnostics;

namespace ePaper
{    
    [DebuggerStepThrough()]
    public class NonClientMouseEventArgs : MouseEventArgs
    {
        private int _hitTest;
        /// <summary>
        /// Starts false, because the constructor leaves it unset.
        /// </summary>
        private bool _handled;

        public NonClientMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta, int hitTest) : base(button, clicks, x, y, delta)
        {
            _hitTest = hitTest;
        }

        public int HitTest
        {
            get
            {
                return _hitTest;
            }
            set
            {
                _hitTest = value;
            }
        }

        public bool Handled
        {
            get
            {
                return _handled;
            }
            set
            {
                _handled = value;
            }
        }
    }
}
