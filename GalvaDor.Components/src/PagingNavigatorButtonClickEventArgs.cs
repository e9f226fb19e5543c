/*
 * Carries the clicked navigator button to click handlers, along with a mutable Handled flag that
 * handlers can set.
 */
namespace GalvaDor.Components
{
    using System;

    public class PagingNavigatorButtonClickEventArgs : EventArgs
    {
        private readonly PagingNavigatorButtonBase _button;

        public PagingNavigatorButtonBase Button
        {
            get
            {
                return _button;
            }
        }
        public bool Handled { get; set; }

        public PagingNavigatorButtonClickEventArgs(PagingNavigatorButtonBase button)
        {
            _button = button;
        }
    }
}
