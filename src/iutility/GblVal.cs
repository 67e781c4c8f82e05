using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Bricscad.Windows;
using CustomDialogs;

namespace iutility
{
    /// <summary>
    /// The plug-in's shared values: its data folder, the host version, the palettes and the size
    /// lists they show.
    /// </summary>
    public static class GblVal
    {
        public static string AppPath;
        public static string configFilename;
        /// <summary>The host version; "2012" binds the old host modules in DLLWraper.</summary>
        public static string acadexe = string.Empty;

        public static PaletteSet m_PalSet;
        public static TypeViewerForm LadderPalette;
        public static TypeViewerForm RannaPalette;
        public static TypeViewerForm PipePalette;
        public static TypeViewerForm ElcomponentsPalette;

        public static List<ComponentItem> listsizes2d;
        public static List<ComponentItem> listsizes3d;
        public static List<ComponentItem> listsizesranna2d;
        public static List<ComponentItem> listsizesranna3d;
        public static List<ComponentItem> listsizesbox3d;
        public static List<ComponentItem> listsizescyl3d;
        public static List<ComponentItem> listsizesbox3df;
        public static List<ComponentItem> listsizescyl3df;
        public static List<ComponentItem> listsizespipe3d;
        public static Component3DList Globalcomponents;

        public static bool Is64BitOperatingSystem
        {
            get { return Environment.Is64BitOperatingSystem; }
        }

        /// <summary>
        /// Reads a number written with either '.' or ',' as the decimal separator.
        /// </summary>
        public static double ConvertToDouble(string value)
        {
            return double.Parse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads an object from an XML file; null when the file is missing or unreadable.
        /// </summary>
        public static T DeserialiseObject<T>(string path) where T : class
        {
            try
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void SerialiseObject<T>(T value, string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            }
        }

        /// <summary>
        /// Writes the size lists named by their export type names (as Form1 lists them) to one
        /// Component3DList file, with the component types and draw modes that Terminate writes.
        /// </summary>
        public static void Export(string path, List<string> typeNames)
        {
            Component3DList export = new Component3DList();
            export.Components = new List<Component3D>();
            foreach (string typeName in typeNames)
            {
                switch (typeName.ToLower())
                {
                    case "stege 2d": AddExport(export, "stege", "2d", listsizes2d); break;
                    case "stege 3d": AddExport(export, "stege", "3d", listsizes3d); break;
                    case "ränna 2d": AddExport(export, "ranna", "2d", listsizesranna2d); break;
                    case "ränna 3d": AddExport(export, "ranna", "3d", listsizesranna3d); break;
                    case "rektangulär armatur": AddExport(export, "c3dbox", "3d", listsizesbox3d); break;
                    case "rund armatur": AddExport(export, "c3dcyl", "3d", listsizescyl3d); break;
                    case "rektangulärt hål": AddExport(export, "c3dboxhole", "3d", listsizesbox3df); break;
                    case "cirkulärt hål": AddExport(export, "c3dcylhole", "3d", listsizescyl3df); break;
                    case "rör": AddExport(export, "c3dpipe", "3d", listsizespipe3d); break;
                }
            }
            SerialiseObject(export, path);
        }

        private static void AddExport(Component3DList export, string componentType, string drawmode, List<ComponentItem> items)
        {
            Component3D component = new Component3D();
            component.ComponentType = componentType;
            component.Drawmode = drawmode;
            component.List = items.Select(v => v.ItemString).ToList();
            export.Components.Add(component);
        }
    }
}
