/*
 * Declares a scheduler event domain component that combines IPersistentEvent with IRecurrentEvent
 * and redeclares the recurrence members with persistence and editor settings.
 */
namespace DomainComponents.Common {
    using System;
    using DevExpress.ExpressApp.DC;
    using DevExpress.Persistent.Base;
    using DevExpress.Persistent.Base.General;

    [DefaultListViewOptions(true, NewItemRowPosition.None)]
    [DomainComponent]
    public interface IPersistentRecurrentEvent : IPersistentEvent, IRecurrentEvent {
        /// <summary>
        /// Stored without a length limit, and the validator issue for a large non-delayed member is
        /// ignored.
        /// </summary>
        [FieldSize(FieldSizeAttribute.Unlimited), EditorAlias("SchedulerRecurrenceInfoPropertyEditor"), ObjectValidatorIgnoreIssue(typeof(DevExpress.Persistent.Base.ObjectValidatorLargeNonDelayedMember)), XafDisplayName("Recurrence")]
        new String RecurrenceInfoXml { get; set; }
        new IPersistentRecurrentEvent Pattern { get; set; }
    }
}
