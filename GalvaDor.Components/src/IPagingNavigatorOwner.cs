/*
 * Defines what a host control must supply to a paging navigator: layout and visibility state,
 * appearance and painting resources, the button collection and the current IPaging source. It also
 * declares the callbacks that buttons use to report reload requests, clicks and exceptions back to
 * the host.
 */
namespace GalvaDor.Components
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Drawing;
    using GalvaDor.Database;
    using DevExpress.LookAndFeel;

    public interface IPagingNavigatorOwner
    {
        bool AutoSize { get; }
        bool Visible { get; }
        Rectangle Bounds { get; }
        bool Focused { get; }
        void Focus();
        bool TabStop { get; }

        UserLookAndFeel LookAndFeel { get; }
        AppearanceObject Appearance { get; }
        AppearanceObject AppearanceDisabled { get; }
        BorderStyles ButtonStyle { get; }

        bool DesignMode { get; }
        bool IsUltraFlatButtonBorder { get; }
        Orientation Orientation { get; }
        RightToLeft RightToLeft { get; }

        Control OwnerControl { get; }
        PagingNavigatorButtonsBase Buttons { get; }
        EditorButtonPainter ButtonPainter { get; }
        void LayoutChanged();
        IPaging Paging { get; set; }
        void OnReloadingRequired();
        void OnButtonClick(PagingNavigatorButtonClickEventArgs e);
        /// <summary>
        /// Receives an exception thrown while a button's action ran, along with the button that
        /// raised it.
        /// </summary>
        void OnNavigatorException(Exception sourceException, PagingNavigatorButtonBase button);
    }
}
