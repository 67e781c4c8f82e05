// Stand-in of the IntelliCAD automation API that DLLWraper calls: an application with one
// document (text styles, line types, dictionaries with X-records, lightweight polylines named by
// handle) and its file path preferences. Plain managed classes, no COM.
using System;
using System.Collections.Generic;
using System.Linq;

namespace IntelliCAD
{
    public class Application
    {
        public Application(int processId)
        {
            ProcessID = processId;
        }

        public int ProcessID { get; }
        public Document ActiveDocument { get; } = new Document();
        public Preferences Preferences { get; } = new Preferences();
    }

    public class Preferences
    {
        public PreferencesFiles Files { get; } = new PreferencesFiles();
    }

    public class PreferencesFiles
    {
        public string BlockFilePath { get; set; } = "";
        public string ColorBookPath { get; set; } = "";
        public string DrawingFilePath { get; set; } = "";
        public string FontFilePath { get; set; } = "";
        public string HelpFilePath { get; set; } = "";
        public string LogFilePath { get; set; } = "";
        public string PrintOutputPath { get; set; } = "";
        public string PrintStylePath { get; set; } = "";
        public string TemplateDWGPath { get; set; } = "";
    }

    public class Document
    {
        private readonly Dictionary<string, object> handles = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private int nextHandle = 0x20;

        public Document()
        {
            TextStyles = new TextStyles();
            Linetypes = new Linetypes();
            Dictionaries = new Dictionaries();
        }

        public TextStyles TextStyles { get; }
        public Linetypes Linetypes { get; }
        public Dictionaries Dictionaries { get; }

        /// <summary>The entity with the handle; throws when there is none.</summary>
        public object HandleToObject(string handle)
        {
            object found;
            if (!handles.TryGetValue(handle, out found))
                throw new ArgumentException("No object with handle " + handle);
            return found;
        }

        /// <summary>Adds a polyline through the points, given as x1, y1, x2, y2, ...</summary>
        public LWPolyline AddLightWeightPolyline(double[] vertices)
        {
            LWPolyline polyline = new LWPolyline(this, (nextHandle++).ToString("X"), vertices);
            handles[polyline.Handle] = polyline;
            return polyline;
        }
    }

    public class TextStyle
    {
        internal TextStyle(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string FontFile { get; set; } = "";
        public double Height { get; set; }
    }

    public class TextStyles
    {
        private readonly List<TextStyle> styles = new List<TextStyle>();

        public int Count
        {
            get { return styles.Count; }
        }

        public TextStyle Item(int index)
        {
            return styles[index];
        }

        public TextStyle Add(string name)
        {
            TextStyle style = new TextStyle(name);
            styles.Add(style);
            return style;
        }
    }

    public class Linetype
    {
        internal Linetype(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class Linetypes
    {
        private readonly List<Linetype> linetypes = new List<Linetype>();

        public int Count
        {
            get { return linetypes.Count; }
        }

        public Linetype Item(int index)
        {
            return linetypes[index];
        }

        public Linetype Add(string name)
        {
            Linetype linetype = new Linetype(name);
            linetypes.Add(linetype);
            return linetype;
        }
    }

    public class Dictionaries
    {
        private readonly Dictionary<string, Dictionary> dictionaries = new Dictionary<string, Dictionary>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The named dictionary; throws when there is none.</summary>
        public Dictionary Item(string name)
        {
            return dictionaries[name];
        }

        public Dictionary Add(string name)
        {
            return dictionaries[name] = new Dictionary();
        }
    }

    public class Dictionary
    {
        private readonly Dictionary<string, object> entries = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The named entry; throws when there is none.</summary>
        public object Item(string name)
        {
            return entries[name];
        }

        public XRecord AddXRecord(string name)
        {
            XRecord record = new XRecord();
            entries[name] = record;
            return record;
        }
    }

    public class XRecord
    {
        private short[] codes = new short[0];
        private object[] values = new object[0];

        /// <summary>Replaces the record's data with the group codes and values.</summary>
        public void SetXRecordData(short[] groupCodes, object[] dataValues)
        {
            codes = (short[])groupCodes.Clone();
            values = (object[])dataValues.Clone();
        }

        public void GetXRecordData(out object groupCodes, out object dataValues)
        {
            groupCodes = codes.Clone();
            dataValues = values.Clone();
        }
    }

    public class LWPolyline
    {
        private readonly Document document;

        internal LWPolyline(Document document, string handle, double[] vertices)
        {
            this.document = document;
            Handle = handle;
            Coordinates = vertices;
        }

        public string Handle { get; }

        /// <summary>The points, as x1, y1, x2, y2, ...</summary>
        public double[] Coordinates { get; }

        /// <summary>
        /// Adds a polyline at the distance from this one, to the left of its direction for a
        /// positive distance and to the right for a negative one, and gives it in a collection.
        /// </summary>
        public Entities Offset(double distance)
        {
            int count = Coordinates.Length / 2;
            List<double> offset = new List<double>();
            for (int i = 0; i < count; i++)
            {
                // Each point moves along the sum of the unit normals of the segments that meet
                // there, scaled so that it lies at the distance from each of them (a mitred corner).
                double nx = 0, ny = 0;
                int segments = 0;
                foreach (int segment in new[] { i - 1, i }.Where(s => s >= 0 && s < count - 1))
                {
                    double dx = Coordinates[2 * segment + 2] - Coordinates[2 * segment];
                    double dy = Coordinates[2 * segment + 3] - Coordinates[2 * segment + 1];
                    double length = Math.Sqrt(dx * dx + dy * dy);
                    nx += -dy / length;
                    ny += dx / length;
                    segments++;
                }
                double squared = nx * nx + ny * ny;
                double scale = squared == 0 ? 0 : segments * distance / squared;
                offset.Add(Coordinates[2 * i] + nx * scale);
                offset.Add(Coordinates[2 * i + 1] + ny * scale);
            }
            return new Entities(new object[] { document.AddLightWeightPolyline(offset.ToArray()) });
        }
    }

    public class Entities
    {
        private readonly object[] items;

        internal Entities(object[] items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Length; }
        }

        public object Item(int index)
        {
            return items[index];
        }
    }
}

namespace IntellicadDotNetLoader
{
    /// <summary>The running applications, by name, as IntelliCAD registers them.</summary>
    public static class RunObjectsTable
    {
        private static readonly Dictionary<string, List<object>> running = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Registers the object as the one running under the name.</summary>
        public static void Register(string name, object runningObject)
        {
            running[name] = new List<object> { runningObject };
        }

        /// <summary>The objects running under the name, or null when nothing is registered.</summary>
        public static Dictionary<string, List<object>> GetActiveObjectsList(string name)
        {
            List<object> objects;
            return running.TryGetValue(name, out objects) ? new Dictionary<string, List<object>> { { name, objects } } : null;
        }
    }
}
