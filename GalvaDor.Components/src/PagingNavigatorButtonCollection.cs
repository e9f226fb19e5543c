namespace GalvaDor.Components
{
    /// <summary>
    /// Represents a collection of all the predefined navigator buttons.
    /// </summary>
    public class PagingNavigatorButtonCollection : PagingNavigatorButtonCollectionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PagingNavigatorButtonCollection"/> class.
        /// </summary>
        /// <param name="buttons">The buttons.</param>
        public PagingNavigatorButtonCollection(PagingNavigatorButtonsBase buttons)
            : base(buttons)
        {
        }

        /// <summary>
        /// Creates the buttons.
        /// </summary>
        /// <param name="buttons">The buttons.</param>
        protected override void CreateButtons(PagingNavigatorButtonsBase buttons)
        {
            // Order here sets the on-screen order: first, previous, next, last, reload.
            AddButton(new PagingNavigatorFirstPageButtonHelper(buttons));
            AddButton(new PagingNavigatorPrevPageButtonHelper(buttons));
            AddButton(new PagingNavigatorNextPageButtonHelper(buttons));
            AddButton(new PagingNavigatorLastPageButtonHelper(buttons));
            AddButton(new PagingNavigatorReloadButtonHelper(buttons));
        }
    }
}
