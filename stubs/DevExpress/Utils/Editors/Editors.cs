// Plain stand-in for DevExpress (DevExpress.Utils.Editors): design-time helpers used only in attributes.
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.Utils.Editors
{
    public class ObjectEditorTypeConverter : TypeConverter { }
    public class UIObjectEditor : UITypeEditor { }
}
