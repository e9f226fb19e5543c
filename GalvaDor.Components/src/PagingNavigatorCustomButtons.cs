/*
 * Keeps a navigator's custom buttons in a list that accepts only PagingNavigatorCustomButton
 * items. CollectionBase routes every add, remove and clear through the On* hooks here. Those hooks
 * set or clear each button's Collection back-reference and then forward a layout request to the
 * owning button set. The owner is fixed at construction and may be null, in which case layout
 * requests are dropped.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace GalvaDor.Components
{
    /// <summary>
    /// The navigator's custom buttons, in the order they were added. Adding or removing a button
    /// asks the owner to lay the buttons out again.
    /// </summary>
    [ListBindable(false)]
    public class PagingNavigatorCustomButtons : CollectionBase
    {
        private readonly PagingNavigatorButtonsBase _buttons;

        public PagingNavigatorCustomButtons(PagingNavigatorButtonsBase buttons)
        {
            _buttons = buttons;
        }

        /// <summary>
        /// The button set that owns this collection.
        /// </summary>
        public PagingNavigatorButtonsBase Buttons
        {
            get { return _buttons; }
        }

        public PagingNavigatorCustomButton this[int index]
        {
            get { return (PagingNavigatorCustomButton)List[index]; }
        }

        public PagingNavigatorCustomButton Add()
        {
            var button = new PagingNavigatorCustomButton();
            // The new button goes through the same hooks as any other add, so it is linked and a
            // layout is requested before it is returned.
            Add(button);
            return button;
        }

        public int Add(PagingNavigatorCustomButton button)
        {
            return List.Add(button);
        }

        /// <summary>
        /// Each button is added on its own, so n buttons raise n layout requests.
        /// </summary>
        public void AddRange(PagingNavigatorCustomButton[] buttons)
        {
            foreach (var button in buttons)
                List.Add(button);
        }

        public void Remove(PagingNavigatorCustomButton button)
        {
            List.Remove(button);
        }

        public bool Contains(PagingNavigatorCustomButton button)
        {
            return List.Contains(button);
        }

        public int IndexOf(PagingNavigatorCustomButton button)
        {
            return List.IndexOf(button);
        }

        /// <summary>
        /// Passes a layout request on to the owning button set.
        /// </summary>
        public void LayoutChanged()
        {
            if (_buttons != null)
                _buttons.LayoutChanged();
        }

        protected override void OnValidate(object value)
        {
            // A null value fails the is test as well, so nulls are rejected.
            if (!(value is PagingNavigatorCustomButton))
                throw new ArgumentException("Only PagingNavigatorCustomButton items can be added.", "value");
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((PagingNavigatorCustomButton)value).Collection = this;
            LayoutChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((PagingNavigatorCustomButton)value).Collection = null;
            LayoutChanged();
        }

        protected override void OnClearComplete()
        {
            LayoutChanged();
        }

        /// <summary>
        /// Runs before the list is emptied, while the buttons can still be enumerated, to clear
        /// each back-reference. OnClearComplete then only asks for a layout.
        /// </summary>
        protected override void OnClear()
        {
            foreach (PagingNavigatorCustomButton button in List)
                button.Collection = null;
        }
    }
}
