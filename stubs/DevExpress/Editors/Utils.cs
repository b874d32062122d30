// Stand-in for the DevExpress utility types (appearance, formats, image collection, tool tips, layout options): a working replacement on plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; } = FormatType.None;
    }

    public class AppearanceOptions
    {
        bool _useFont, _useForeColor, _useBackColor, _useTextOptions, _useImage;

        internal event EventHandler Changed;

        public bool UseFont { get { return _useFont; } set { _useFont = value; OnChanged(); } }
        public bool UseForeColor { get { return _useForeColor; } set { _useForeColor = value; OnChanged(); } }
        public bool UseBackColor { get { return _useBackColor; } set { _useBackColor = value; OnChanged(); } }
        public bool UseTextOptions { get { return _useTextOptions; } set { _useTextOptions = value; OnChanged(); } }
        public bool UseImage { get { return _useImage; } set { _useImage = value; OnChanged(); } }

        void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TextOptions
    {
        HorzAlignment _hAlignment = HorzAlignment.Default;

        internal event EventHandler Changed;

        public HorzAlignment HAlignment
        {
            get { return _hAlignment; }
            set { _hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    // Font, colours and text options of a control or item; Changed tells the owner to apply them.
    public class AppearanceObject
    {
        Font _font;
        Color _foreColor = Color.Empty;
        Color _backColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            Options.Changed += (s, e) => OnChanged();
            TextOptions.Changed += (s, e) => OnChanged();
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        // The font set on this appearance, or the default font when none is set.
        public Font Font
        {
            get { return _font ?? Control.DefaultFont; }
            set { _font = value; OnChanged(); }
        }

        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; OnChanged(); } }
        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }

        // True when a font was set explicitly (not the default one).
        public bool HasFont { get { return _font != null; } }

        public void DrawBackground(GraphicsCache cache, Rectangle bounds)
        {
            if (cache == null || cache.Graphics == null)
            {
                return;
            }
            Color back = _backColor.IsEmpty ? SystemColors.Window : _backColor;
            using (SolidBrush brush = new SolidBrush(back))
            {
                cache.Graphics.FillRectangle(brush, bounds);
            }
        }

        protected virtual void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    // Image choice of an item: an index into the owner's image collection, or an image of its own.
    public class ImageCollectionImageOptions
    {
        int _imageIndex = -1;
        Image _image;

        public event EventHandler Changed;

        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; OnChanged(); } }
        public Image Image { get { return _image; } set { _image = value; OnChanged(); } }

        protected virtual void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    // Serialised image list of an ImageCollection; here it just carries images.
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer()
        {
            Images = new List<Image>();
        }

        public List<Image> Images { get; private set; }
    }

    // The images of an ImageCollection, with key names. Key names may be set for indexes that hold no image yet.
    public class ImageCollectionImages : IEnumerable
    {
        readonly List<Image> _images = new List<Image>();
        readonly Dictionary<int, string> _keys = new Dictionary<int, string>();

        public int Count { get { return _images.Count; } }

        // Out-of-range indexes give null, so items pointing past the (placeholder) images draw nothing.
        public Image this[int index]
        {
            get { return index >= 0 && index < _images.Count ? _images[index] : null; }
        }

        public Image this[string key]
        {
            get
            {
                foreach (KeyValuePair<int, string> pair in _keys)
                {
                    if (pair.Value == key)
                    {
                        return this[pair.Key];
                    }
                }
                return null;
            }
        }

        public int Add(Image image)
        {
            _images.Add(image);
            return _images.Count - 1;
        }

        public int Add(Image image, string key)
        {
            int index = Add(image);
            _keys[index] = key;
            return index;
        }

        public void Clear()
        {
            _images.Clear();
            _keys.Clear();
        }

        public void SetKeyName(int index, string name)
        {
            _keys[index] = name;
        }

        public string GetKeyName(int index)
        {
            string name;
            return _keys.TryGetValue(index, out name) ? name : "";
        }

        public IEnumerator GetEnumerator()
        {
            return _images.GetEnumerator();
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        ImageCollectionStreamer _stream;

        public ImageCollection()
        {
            Images = new ImageCollectionImages();
            ImageSize = new Size(16, 16);
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public ImageCollectionImages Images { get; private set; }
        public Size ImageSize { get; set; }

        // Setting a stream replaces the images with the stream's ones; null is allowed and leaves the collection as it is.
        public ImageCollectionStreamer ImageStream
        {
            get { return _stream; }
            set
            {
                _stream = value;
                if (value != null)
                {
                    Images.Clear();
                    foreach (Image image in value.Images)
                    {
                        Images.Add(image);
                    }
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ToolTipController : Component
    {
        public ToolTipController() { }

        public ToolTipController(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public int AutoPopDelay { get; set; } = 5000;
        public bool KeepWhileHovered { get; set; }
    }

    public class OptionsLayoutBase
    {
        public string LayoutVersion { get; set; } = "";
    }

    public class LayoutUpgradeEventArgs : EventArgs
    {
        public LayoutUpgradeEventArgs(string previousVersion)
        {
            PreviousVersion = previousVersion;
        }

        public string PreviousVersion { get; private set; }
    }

    public delegate void LayoutUpgradeEventHandler(object sender, LayoutUpgradeEventArgs e);
}

namespace DevExpress.Utils.Drawing
{
    // Drawing context handed to custom draw handlers: the Graphics to draw on.
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }
    }
}
