/*
 * Exposes the paging navigator to accessibility clients as a Client element whose Value is the
 * navigator's text and whose children are one entry per button. GetChildrenInfo reports the child
 * count as predefined plus custom buttons. OnChildrenCountChanged builds the children in that same
 * order: first the predefined buttons, then the custom ones. Each child wraps one button and reads
 * its name, state and bounds from that button. A child's default action goes back through the
 * navigator's buttons helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Accessibility;

namespace GalvaDor.Components
{
    public class PagingNavigatorAccessible : BaseControlAccessible
    {
        protected class PagingNavigatorButtonAccessible : ButtonAccessible
        {
            #region Fields

            private readonly PagingNavigator _owner;
            private readonly PagingNavigatorButtonBase _button;

            #endregion

            #region .ctor

            /// <summary>
            /// 初始化 PagingNavigatorPanelAccessible.PagingNavigatorButtonAccessible 类的新实例。
            /// </summary>
            /// <param name="owner"></param>
            /// <param name="button"></param>
            public PagingNavigatorButtonAccessible(PagingNavigator owner, PagingNavigatorButtonBase button)
            {
                _owner = owner;
                _button = button;
            }

            #endregion

            #region Properties

            /// <summary>
            /// 获取所有者 PagingNavigatorPanel。
            /// </summary>
            private PagingNavigator Owner
            {
                get { return _owner; }
            }

            /// <summary>
            /// 获取按钮。
            /// </summary>
            private PagingNavigatorButtonBase Button
            {
                get { return _button; }
            }

            #endregion

            #region Methods

            protected override void DoDefaultAction()
            {
                // The click goes through the buttons helper rather than straight to the button, so
                // an accessible activation takes the same click path as the helper's own handling.
                Owner.ButtonsCore.DoClick(_button);
            }

            protected override string GetName()
            {
                return _button.ViewInfoHint;
            }

            protected override string GetDefaultAction()
            {
                // A button whose view info is disabled reports no default action (null), so
                // clients are not offered an action that cannot run.
                return _button.ViewInfoEnabled ? base.GetDefaultAction() : null;
            }

            protected override AccessibleStates GetState()
            {
                AccessibleStates state = AccessibleStates.Default;
                // Flags accumulate, so a hidden, disabled button reports both Invisible and
                // Unavailable; a visible, enabled one stays at Default.
                if (!_button.Visible) state |= AccessibleStates.Invisible;
                if (!_button.ViewInfoEnabled) state |= AccessibleStates.Unavailable;

                return state;
            }

            #endregion

            #region BaseAccessible

            public override Rectangle ClientBounds
            {
                get
                {
                    PagingNavigatorButtonViewInfo button = Owner.ButtonsCore.ViewInfo.GetButtonViewInfo(_button);
                    // A button with no view info entry, such as one not yet laid out, reports
                    // empty bounds instead of failing.
                    return button == null ? Rectangle.Empty : button.Bounds;
                }
            }

            #endregion
        }

        #region .ctor

        public PagingNavigatorAccessible(PagingNavigator owner)
            : base(owner)
        {
        }

        #endregion

        #region Overriden Methods

        protected override ChildrenInfo GetChildrenInfo()
        {
            // The count must match the children added in OnChildrenCountChanged; for example, 5
            // predefined and 2 custom buttons give 7 children.
            return new ChildrenInfo(ChildType.Complex, Control.ButtonsCore.ButtonCollection.Count + Control.ButtonsCore.CustomButtons.Count);
        }

        protected override void OnChildrenCountChanged()
        {
            // Predefined buttons are added before custom ones, so child indexes follow that order.
            foreach (PagingNavigatorButtonBase button in Control.ButtonsCore.ButtonCollection)
                AddChild(new PagingNavigatorButtonAccessible(Control, button));

            foreach (PagingNavigatorButtonBase button in Control.ButtonsCore.CustomButtons)
                AddChild(new PagingNavigatorButtonAccessible(Control, button));
        }

        protected override AccessibleRole GetRole()
        {
            return AccessibleRole.Client;
        }

        #endregion

        #region Properties

        public new PagingNavigator Control
        {
            get { return base.Control as PagingNavigator; }
        }

        public override string Value
        {
            get
            {
                // Refreshes and returns the formatted paging text; null when the buttons have no
                // text view info yet.
                return Control.ViewInfo.GetText();
            }
        }

        #endregion
    }
}
