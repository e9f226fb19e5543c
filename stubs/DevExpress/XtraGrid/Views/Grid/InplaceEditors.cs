// Plain stand-in for DevExpress (XtraGrid in-place editors): a cell whose column editor is a
// RepositoryItemPopupContainerEdit is edited by a PopupContainerEdit placed over the cell; its popup
// events are raised on the column's repository item, as the project's handlers expect.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal sealed class InplacePopupContainerEdit : PopupContainerEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new ForwardingPopupContainerItem(); }
        internal ForwardingPopupContainerItem Forwarding { get { return (ForwardingPopupContainerItem)base.Properties; } }
    }

    /// <summary>The in-place editor's own properties: its events go to the column's repository item.</summary>
    internal sealed class ForwardingPopupContainerItem : RepositoryItemPopupContainerEdit
    {
        public RepositoryItemPopupContainerEdit Target { get; set; }
        public override void RaisePopup(object sender, EventArgs e) { if (Target != null) Target.RaisePopup(sender, e); }
        public override void RaiseQueryPopUp(object sender, CancelEventArgs e) { if (Target != null) Target.RaiseQueryPopUp(sender, e); }
        public override void RaiseQueryCloseUp(object sender, CancelEventArgs e) { if (Target != null) Target.RaiseQueryCloseUp(sender, e); }
        public override void RaiseCloseUp(object sender, CloseUpEventArgs e) { if (Target != null) Target.RaiseCloseUp(sender, e); }
        public override void RaiseClosed(object sender, ClosedEventArgs e) { if (Target != null) Target.RaiseClosed(sender, e); }
        public override bool RaiseEditValueChanging(object sender, ChangingEventArgs e) { return Target == null || Target.RaiseEditValueChanging(sender, e); }
        public override void RaiseEditValueChanged(object sender, EventArgs e) { if (Target != null) Target.RaiseEditValueChanged(sender, e); }
        public override void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { if (Target != null) Target.RaiseButtonClick(sender, e); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>In-place editor for cells whose column editor is a RepositoryItemButtonEdit: its buttons raise the column item's ButtonClick.</summary>
    internal sealed class InplaceButtonEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new ForwardingButtonItem(); }
        internal ForwardingButtonItem Forwarding { get { return (ForwardingButtonItem)base.Properties; } }
    }

    internal sealed class ForwardingButtonItem : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit Target { get; set; }
        public override void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { if (Target != null) Target.RaiseButtonClick(sender, e); }
        public override void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { if (Target != null) Target.RaiseButtonPressed(sender, e); }
        public override bool RaiseEditValueChanging(object sender, ChangingEventArgs e) { return Target == null || Target.RaiseEditValueChanging(sender, e); }
        public override void RaiseEditValueChanged(object sender, EventArgs e) { if (Target != null) Target.RaiseEditValueChanged(sender, e); }
    }

    /// <summary>In-place editor for cells whose column editor is a RepositoryItemComboBox.</summary>
    internal sealed class InplaceComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new ForwardingComboBoxItem(); }
        internal ForwardingComboBoxItem Forwarding { get { return (ForwardingComboBoxItem)base.Properties; } }
    }

    internal sealed class ForwardingComboBoxItem : RepositoryItemComboBox
    {
        public RepositoryItemComboBox Target { get; set; }
        public override void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { if (Target != null) Target.RaiseButtonClick(sender, e); }
        public override void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { if (Target != null) Target.RaiseButtonPressed(sender, e); }
        public override bool RaiseEditValueChanging(object sender, ChangingEventArgs e) { return Target == null || Target.RaiseEditValueChanging(sender, e); }
        public override void RaiseEditValueChanged(object sender, EventArgs e) { if (Target != null) Target.RaiseEditValueChanged(sender, e); }
        public override void RaisePopup(object sender, EventArgs e) { if (Target != null) Target.RaisePopup(sender, e); }
        public override void RaiseQueryPopUp(object sender, CancelEventArgs e) { if (Target != null) Target.RaiseQueryPopUp(sender, e); }
        public override void RaiseCloseUp(object sender, CloseUpEventArgs e) { if (Target != null) Target.RaiseCloseUp(sender, e); }
        public override void RaiseClosed(object sender, ClosedEventArgs e) { if (Target != null) Target.RaiseClosed(sender, e); }
    }
}
