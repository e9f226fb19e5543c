/*
 * Drives the next-page button. It is enabled only while the base allows it and Paging can move
 * forward. A click advances the page and, when the move succeeds, asks the owner to reload before
 * the base click handling runs.
 */
using System.ComponentModel;

namespace GalvaDor.Components
{
    public class PagingNavigatorNextPageButtonHelper : PagingNavigatorButtonHelperBase
    {
        private const string DefaultHintValue = "下一页";

        public override PagingNavigatorButtonType ButtonType
        {
            get
            {
                return PagingNavigatorButtonType.NextPage;
            }
        }

        public override bool Enabled
        {
            get
            {
                return base.Enabled &&
                    (Paging != null && Paging.CanMoveToNextPage);
            }
        }

        public override int ImageIndex { get { return 2; } }

        [DefaultValue(DefaultHintValue)]
        public override string Hint { get { return _hint; } set { _hint = value; } }

        private string _hint = DefaultHintValue;

        public PagingNavigatorNextPageButtonHelper(PagingNavigatorButtonsBase buttons) : base(buttons) { }

        protected override void DoButtonClick()
        {
            if (Paging == null) return;
            bool next = Paging.MoveToNextPage();
            // The owner is asked to reload only when MoveToNextPage reports success.
            if (next) this.RaiseOwnerReloadingRequired();
            base.DoButtonClick();
        }
    }
}
