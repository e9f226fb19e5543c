/*
 * Supplies the Reload button's behaviour: a fixed image index, an editable hint, and a click that
 * asks the owner to reload.
 */
namespace GalvaDor.Components
{
    using System.ComponentModel;

    /// <summary>
    ///“重载”按钮，提示信息默认为“刷新”
    /// </summary>
    public class PagingNavigatorReloadButtonHelper : PagingNavigatorButtonHelperBase
    {
        public override PagingNavigatorButtonType ButtonType => PagingNavigatorButtonType.Reload;

        public override int ImageIndex => 4;

        private string _hint = DefaultHintValue;

        private const string DefaultHintValue = "刷新";

        /// <summary>
        /// The attribute matches the field's initial value, so a designer treats an unchanged hint
        /// as the default.
        /// </summary>
        [DefaultValue(DefaultHintValue)]
        public override string Hint
        {
            get { return _hint; }
            set { _hint = value; }
        }

        public PagingNavigatorReloadButtonHelper(PagingNavigatorButtonsBase buttons)
            : base(buttons)
        {
        }

        protected override void DoButtonClick()
        {
            // The reload request goes out before the base click handling runs.
            RaiseOwnerReloadingRequired();
            base.DoButtonClick();
        }
    }
}
