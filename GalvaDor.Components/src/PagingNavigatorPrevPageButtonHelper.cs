/*
 * Implements the previous-page button. It is enabled only when the base allows it, a paging object
 * is attached and that object can move back. A click moves to the previous page and asks the owner
 * to reload only if the move succeeded.
 */
using System.ComponentModel;

namespace GalvaDor.Components
{
    public class PagingNavigatorPrevPageButtonHelper : PagingNavigatorButtonHelperBase
    {
        #region Fields

        private const string DefaultHintValue = "上一页";
        private string _hint = DefaultHintValue;

        #endregion

        public override PagingNavigatorButtonType ButtonType => PagingNavigatorButtonType.PrevPage;
        public override bool Enabled => base.Enabled && Paging != null && Paging.CanMoveToPreviousPage;
        public override int ImageIndex => 1;

        [DefaultValue(DefaultHintValue)]
        public override string Hint
        {
            get => _hint;
            set => _hint = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PagingNavigatorPrevPageButtonHelper"/> class.
        /// </summary>
        /// <param name="buttons">The buttons.</param>
        public PagingNavigatorPrevPageButtonHelper(PagingNavigatorButtonsBase buttons)
            : base(buttons)
        {
        }

        /// <summary>
        /// Does the button click.
        /// </summary>
        protected override void DoButtonClick()
        {
            // With no paging object attached, the click does nothing, and the base click handling
            // is skipped too.
            if (Paging == null) return;

            // A reload is requested only when MoveToPreviousPage reports success; a failed move
            // leaves the shown data as it is.
            if (Paging.MoveToPreviousPage())
                RaiseOwnerReloadingRequired();

            // This still runs when the move fails, so base click handling happens whenever a
            // paging object exists.
            base.DoButtonClick();
        }

    }
}
