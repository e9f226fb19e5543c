// Plain stand-in for DevExpress (DevExpress.Utils image collections): only what the project calls, written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public interface IImageCollectionHelper
    {
        Control OwnerControl { get; }
    }

    /// <summary>Designer-serialized image data; the stand-in keeps none (null is accepted everywhere).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageCollection owner) { }
    }

    public class Images : List<Image>
    {
        readonly Dictionary<int, string> _keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { _keys[index] = name; }
        public string GetKeyName(int index) { string s; return _keys.TryGetValue(index, out s) ? s : ""; }
        public Image this[string key] { get { foreach (var kv in _keys) if (kv.Value == key && kv.Key < Count) return this[kv.Key]; return null; } }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class ImageListAttribute : Attribute
    {
        public ImageListAttribute(string imageListPropertyName) { ImageList = imageListPropertyName; }
        public string ImageList { get; private set; }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }

        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public Color TransparentColor { get; set; }
        /// <summary>
        /// Setting ImageStream puts no images into Images in this stub. In DevExpress, the
        /// designer-written stream fills the collection.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public void AddImage(Image image) { Images.Add(image); }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Image number <paramref name="index"/> of an ImageCollection or ImageList, or null.</summary>
        public static Image GetImageListImage(object images, int index)
        {
            if (index < 0 || images == null) return null;
            var ic = images as ImageCollection;
            if (ic != null) return index < ic.Images.Count ? ic.Images[index] : null;
            var il = images as ImageList;
            if (il != null) return index < il.Images.Count ? il.Images[index] : null;
            return null;
        }
        public static Size GetImageListSize(object images)
        {
            var ic = images as ImageCollection;
            if (ic != null) return ic.ImageSize;
            var il = images as ImageList;
            return il != null ? il.ImageSize : Size.Empty;
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public static KeyShortcut Empty { get { return new KeyShortcut(); } }
        public override string ToString() { return Key == Keys.None ? "" : Key.ToString(); }
    }
}
