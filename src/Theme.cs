using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace TaskFacade
{
    /// <summary>
    /// The theme, kept as Theme.xml in its folder, where its images are looked up too.
    /// </summary>
    public class Theme
    {
        private const string FileName = "Theme.xml";

        [XmlIgnore]
        public string Folder;

        /// <summary>
        /// Alpha-blending transparency, [0,255], of the bitmaps drawn with alpha blending.
        /// </summary>
        public byte Transparency = 128;

        /// <summary>
        /// Title text colour as "R,G,B".
        /// </summary>
        public string TitleTextColor = "255,255,255";

        public OrientationTheme PortraitTheme = new OrientationTheme();
        public OrientationTheme LandscapeTheme = new OrientationTheme();

        /// <summary>
        /// Gives a default theme when the folder holds no Theme.xml.
        /// </summary>
        public static Theme Load(string folder)
        {
            Theme theme = new Theme();
            string fileName = Path.Combine(folder, FileName);

            if (File.Exists(fileName))
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    theme = (Theme)new XmlSerializer(typeof(Theme)).Deserialize(stream);
                }
            }
            theme.Folder = folder;
            return theme;
        }

        public void Save()
        {
            using (FileStream stream = File.Create(Path.Combine(Folder, FileName)))
            {
                new XmlSerializer(typeof(Theme)).Serialize(stream, this);
            }
        }
    }

    /// <summary>
    /// The bitmaps of a theme for one screen orientation.
    /// </summary>
    public class OrientationTheme
    {
        public SmartBitmap Background = new SmartBitmap();
        public SmartBitmap UsualFrame = new SmartBitmap();
        public SmartBitmap SelectedFrame = new SmartBitmap();
        public SmartBitmap CloseProcessIcon = new SmartBitmap();
        public SmartBitmap ProcessDeadIcon = new SmartBitmap();
    }

    public class SmartBitmap
    {
        public bool Enabled;
        public bool AlphaBlending;
        public BitmapBounds Bounds = new BitmapBounds();
        public string Filename = string.Empty;
    }

    public class BitmapBounds
    {
        [XmlIgnore]
        public Rectangle Rectangle;

        /// <summary>
        /// The rectangle as "L,T,R,B" in Theme.xml.
        /// </summary>
        [XmlText]
        public string LTRB
        {
            get { return Helpers.RectangleToString(Rectangle); }
            set { Rectangle = Helpers.StringToRectangle(value); }
        }
    }
}
