// Plain stand-in for DevExpress (DevExpress.Utils.Design): design-time helpers used only in attributes.
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.Utils.Design
{
    public class ImageCollectionImagesConverter : TypeConverter { }
    public class UniversalTypeConverter : TypeConverter { }
    public class ImageIndexesEditor : UITypeEditor { }
}
