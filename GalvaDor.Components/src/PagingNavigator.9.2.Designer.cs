namespace GalvaDor.Components
{
    using System;
    using System.Windows.Forms;
    using DevExpress.Accessibility;
    using DevExpress.Utils.Controls;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Drawing;

    public class PagingNavigatorExceptionEventArgs : ExceptionEventArgs
    {
        private readonly PagingNavigatorButtonBase _button;

        public PagingNavigatorButtonBase Button
        {
            get { return _button; }
        }

        public PagingNavigatorExceptionEventArgs(string errorText, Exception exception, PagingNavigatorButtonBase button) : this(errorText, Localizer.Active.GetLocalizedString(StringId.CaptionError), exception, ExceptionMode.DisplayError, button)
        {
        }

        public PagingNavigatorExceptionEventArgs(string errorText, string windowCaption, Exception exception, ExceptionMode exceptionMode, PagingNavigatorButtonBase button) : base(errorText, windowCaption, exception, exceptionMode)
        {
            this._button = button;
        }
    }

    public class PagingNavigatorControlPainter : BaseControlPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            PagingNavigatorControlViewInfo viewInfo = (PagingNavigatorControlViewInfo) info.ViewInfo;
            viewInfo.Buttons.Draw(info);
        }
    }
}
