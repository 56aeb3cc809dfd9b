// Stand-in for DevExpress.Utils of the commercial WinForms control suite (not the real library):
// only the types and members the program's forms use, written on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum ToolTipIconType { None, Information }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            this.Key = key;
        }
        public Keys Key { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get { return this.options; } }
        public TextOptions TextOptions { get { return this.textOptions; } }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageCollectionImages images = new ImageCollectionImages();
        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }
        public ImageCollectionImages Images { get { return this.images; } }
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(this.images); }
            set
            {
                this.images.Clear();
                this.images.AddRange(value.Images);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageCollectionImages : List<Image>
    {
        /// <summary>Names an image for the designer; nothing looks images up by name.</summary>
        public void SetKeyName(int index, string name) { }
    }

    /// <summary>
    /// The resource behind ImageCollection.ImageStream: one PNG strip of square images side by side,
    /// read from the .resx by its type converter.
    /// </summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(List<Image> images)
        {
            this.Images = images;
        }
        public List<Image> Images { get; private set; }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            Bitmap strip = new Bitmap(new MemoryStream((byte[])value));
            List<Image> images = new List<Image>();
            for (int x = 0; x + strip.Height <= strip.Width; x += strip.Height)
            {
                images.Add(strip.Clone(new Rectangle(x, 0, strip.Height, strip.Height), strip.PixelFormat));
            }
            return new ImageCollectionStreamer(images);
        }
    }
}
