/*
 * Contact details for an object; Parent links the contact to the CoreObject that owns it.
 */
namespace GalvaDor.Core
{
    public interface IContact
    {
        CoreObject Parent { get; set; }

        string Id { get; set; }

        string Name { get; set; }

        string Phone { get; set; }

        string Position { get; set; }

        string Remark { get; set; }
    }
}
