/*
 * Wraps a button helper, so each navigator button takes its type, auto-repeat support, default
 * hint, image and enabled state from that helper, and user-set values override those defaults when
 * present. Clicks are forwarded to the helper. A HideException ends the click silently, and any
 * other exception goes to the owner's OnNavigatorException.
 */
namespace GalvaDor.Components
{
    using System;
    using System.ComponentModel;
    using System.Security.Permissions;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Drawing;

    [TypeConverter("System.ComponentModel.ExpandableObjectConverter, System")]
    public class PagingNavigatorButton : PagingNavigatorButtonBase
    {
        private readonly PagingNavigatorButtonHelperBase _helper;

        [Browsable(false)]
        [Description("按钮类型")]
        public override PagingNavigatorButtonType ButtonType
        {
            get
            {
                return Helper.ButtonType;
            }
        }
        [Description("是否支持连发")]
        public override bool IsAutoRepeatSupported
        {
            get
            {
                return Helper.IsAutoRepeatSupported;
            }
        }
        [Description("是否应该序列化")]
        [Browsable(false)]
        public bool ShouldSerialize
        {
            get
            {
                // True as soon as any property differs from its constructor default: hidden, an
                // image index other than -1, a non-empty hint, disabled, or a tag is set.
                // Untouched buttons report false.
                return (!Visible || ImageIndex != -1 || Hint != string.Empty || !Enabled || Tag != null);
            }
        }

        public PagingNavigatorButton(PagingNavigatorButtonHelperBase helper)
            : base(-1, true, true, string.Empty, null)
        {
            _helper = helper;
        }

        internal protected override void DoClick()
        {
            try
            {
                Helper.DoClick();
            }
            catch (Exception e)
            {
                if (e is HideException)
                    return;
                Helper.Buttons.Owner.OnNavigatorException(e, this);
            }
        }

        protected override PagingNavigatorButtonsBase Buttons
        {
            get
            {
                return Helper.Buttons;
            }
        }
        internal protected override bool ViewInfoEnabled
        {
            // Both the user's Enabled flag and the helper-derived default must hold, so clearing
            // either one disables the drawn button.
            get { return Enabled && DefaultEnabled; }
        }
        internal protected override int ViewInfoImageIndex
        {
            // -1 means unset. An ImageIndex of -1 yields the helper's DefaultImageIndex, while an
            // ImageIndex of 2 stays 2.
            get { return (ImageIndex == -1) ? DefaultImageIndex : ImageIndex; }
        }
        internal protected override string ViewInfoHint
        {
            get { return Hint != string.Empty ? Hint : DefaultHint; }
        }

        protected override void LayoutChanged()
        {
            Buttons.LayoutChanged();
        }
        protected bool DefaultEnabled
        {
            // Design mode forces this default to true, so buttons render enabled in the designer
            // whatever the helper reports.
            get { return Buttons.Owner.DesignMode || Helper.Enabled; }
        }
        protected string DefaultHint
        {
            get { return Helper.Hint; }
        }
        protected int DefaultImageIndex
        {
            get { return Helper.DefaultImageIndex; }
        }
        protected PagingNavigatorButtonHelperBase Helper
        {
            get { return _helper; }
        }
    }
}
