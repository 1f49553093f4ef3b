/*
 * Keeps the user's settings as public fields and XML-facing string properties, and reads and
 * writes them with XmlSerializer. Load and Save each build a serializer for the whole class, so
 * every public read-write field and property goes into the file. The two colours live in private
 * fields that the serializer does not see, and reach the XML only through their ...AsString
 * properties. The read-only ...Min and ...Max pair beside each number is not written to the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace TaskFacade
{
    /// <summary>
    /// The user's settings, kept as XML. Each ...Min and ...Max is the range its spin box takes.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Private, so XmlSerializer skips it; BackgroundColorAsString is its only route to and
        /// from the file.
        /// </summary>
        private Color backgroundColor = Color.Black;
        private Color titleTextColor = Color.White;

        public BackgroundType BackgroundType = BackgroundType.SolidFill;
        public string WallpaperPortraitFileName = string.Empty;
        public string WallpaperLandscapeFileName = string.Empty;
        public bool ShowTitles = true;
        public string TitleBackgroundFileName = "TitleBackground.png";
        public int SlotsGap = 4;
        public SlotsAlignmentType SlotsAlignment = SlotsAlignmentType.Horizontal;
        public int SnapshotUpdateRate = 1000;
        public int AnimationRate = 5;
        public int DoubleClickDelay = 300;
        public int LongTapDelay = 500;
        public bool ShowOnWakeUp = false;
        /// <summary>
        /// Deserialization adds the file's entries to this list, which starts empty, so a loaded
        /// list holds just what was saved.
        /// </summary>
        public List<string> HiddenProcesses = new List<string>();
        public bool HideWrongSizedWindows = false;
        public bool MinimizeOnLaunch = false;
        public bool EnableDoubleClick = true;

        /// <summary>
        /// Helpers.StringToColor throws on text such as "red" or "256,0,0", so a bad value here
        /// makes Load throw.
        /// </summary>
        public string BackgroundColorAsString
        {
            get { return Helpers.ColorToString(backgroundColor); }
            set { backgroundColor = Helpers.StringToColor(value); }
        }

        public string TitleTextColorAsString
        {
            get { return Helpers.ColorToString(titleTextColor); }
            set { titleTextColor = Helpers.StringToColor(value); }
        }

        /// <summary>
        /// Getter-only, so XmlSerializer leaves these out and the ranges cannot be changed from the
        /// file.
        /// </summary>
        public int SlotsGapMin { get { return 0; } }
        public int SlotsGapMax { get { return 50; } }
        public int SnapshotUpdateRateMin { get { return 100; } }
        public int SnapshotUpdateRateMax { get { return 60000; } }
        public int AnimationRateMin { get { return 0; } }
        public int AnimationRateMax { get { return 50; } }
        public int DoubleClickDelayMin { get { return 100; } }
        public int DoubleClickDelayMax { get { return 2000; } }
        public int LongTapDelayMin { get { return 100; } }
        public int LongTapDelayMax { get { return 5000; } }

        /// <summary>
        /// Gives the defaults when the file does not exist.
        /// </summary>
        public static Settings Load(string fileName)
        {
            // A missing file gives a fresh instance with the field defaults above.
            if (!File.Exists(fileName))
                return new Settings();

            // An unreadable or malformed file is not caught here, so the exception reaches the
            // caller.
            using (FileStream stream = File.OpenRead(fileName))
            {
                return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
            }
        }

        public void Save(string fileName)
        {
            // File.Create overwrites any existing file, so the file always holds exactly this
            // instance.
            using (FileStream stream = File.Create(fileName))
            {
                new XmlSerializer(typeof(Settings)).Serialize(stream, this);
            }
        }
    }
}
