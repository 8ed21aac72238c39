/*
 * Event data that carries the ComboBox a handler should act on; the constructor sets it, and the
 * property can still be replaced afterwards.
 */
using System;
using System.Windows.Forms;

namespace DRGNational
{
    public class ButtonClickArgs : EventArgs
    {
        private ComboBox _cboToUpdate;
        public ComboBox CboToUpdate
        {
            get
            {
                return _cboToUpdate;
            }
            set { _cboToUpdate = value; }
        }

        public ButtonClickArgs(ComboBox cbo)
        {
            CboToUpdate = cbo;
        }
    }
}
