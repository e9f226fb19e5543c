// Plain stand-in for DevExpress (XAF scheduler interfaces): written from the project's callers,
// carrying only the members the project redeclares.
namespace DevExpress.Persistent.Base.General
{
    public interface IEvent
    {
    }

    public interface IPersistentEvent : IEvent
    {
    }

    public interface IRecurrentEvent : IEvent
    {
        string RecurrenceInfoXml { get; set; }
        IRecurrentEvent Pattern { get; set; }
    }

    public interface IResource
    {
    }
}
