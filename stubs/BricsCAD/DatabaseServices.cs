// Stand-in of the host API's drawing database (Teigha.DatabaseServices): a list of entities with
// handles, transactions that open them, and LISP result buffers. Only what the plug-in calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    public enum OpenMode
    {
        ForRead = 0,
        ForWrite = 1,
        ForNotify = 2
    }

    public enum LispDataType
    {
        Double = 5001,
        Int16 = 5003,
        Text = 5005,
        ObjectId = 5006,
        Point3d = 5009,
        Int32 = 5010,
        ListBegin = 5016,
        ListEnd = 5017,
        Nil = 5019,
        T_atom = 5021
    }

    /// <summary>An entity's name: its handle in the drawing.</summary>
    public struct ObjectId
    {
        public ObjectId(long handle)
        {
            Handle = handle;
        }

        public long Handle { get; }

        public override string ToString()
        {
            return "<Entity name: " + Handle.ToString("X") + ">";
        }
    }

    public struct TypedValue
    {
        public TypedValue(int typeCode, object value)
        {
            TypeCode = (short)typeCode;
            Value = value;
        }

        public short TypeCode { get; }
        public object Value { get; }
    }

    public class ResultBuffer
    {
        private readonly List<TypedValue> values = new List<TypedValue>();

        public void Add(TypedValue value)
        {
            values.Add(value);
        }

        public TypedValue[] AsArray()
        {
            return values.ToArray();
        }

        /// <summary>The values as LISP prints them, a list in parentheses.</summary>
        public override string ToString()
        {
            return "(" + string.Join(" ", values.Select(v => Format(v))) + ")";
        }

        internal static string Format(TypedValue value)
        {
            switch ((LispDataType)value.TypeCode)
            {
                case LispDataType.Text:
                    return "\"" + Convert.ToString(value.Value).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                case LispDataType.Nil:
                    return "nil";
                case LispDataType.T_atom:
                    return "T";
                case LispDataType.ListBegin:
                    return "(";
                case LispDataType.ListEnd:
                    return ")";
                case LispDataType.Point3d:
                    Point3d p = (Point3d)value.Value;
                    return "(" + Real(p.X) + " " + Real(p.Y) + " " + Real(p.Z) + ")";
                case LispDataType.Double:
                    return Real(Convert.ToDouble(value.Value));
                default:
                    return Convert.ToString(value.Value, CultureInfo.InvariantCulture);
            }
        }

        private static string Real(double value)
        {
            return value.ToString("0.0###########", CultureInfo.InvariantCulture);
        }
    }

    public class DBObject
    {
        public ObjectId ObjectId { get; internal set; }
    }

    public class Entity : DBObject
    {
        /// <summary>
        /// Any layer name is accepted here; the host throws when the layer does not exist in the
        /// drawing.
        /// </summary>
        public string Layer { get; set; } = "0";

        /// <summary>The point of this entity nearest to the given one (the Nearest object snap).</summary>
        internal virtual Point3d Nearest(Point3d point)
        {
            return point;
        }

        internal static Point3d NearestOnSegment(Point3d a, Point3d b, Point3d p)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, dz = b.Z - a.Z;
            double length2 = dx * dx + dy * dy + dz * dz;
            double t = length2 == 0 ? 0 : ((p.X - a.X) * dx + (p.Y - a.Y) * dy + (p.Z - a.Z) * dz) / length2;
            t = Math.Max(0, Math.Min(1, t));
            return new Point3d(a.X + t * dx, a.Y + t * dy, a.Z + t * dz);
        }
    }

    public class Line : Entity
    {
        public Line(Point3d startPoint, Point3d endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Point3d StartPoint { get; }
        public Point3d EndPoint { get; }

        public double Length
        {
            get { return StartPoint.DistanceTo(EndPoint); }
        }

        internal override Point3d Nearest(Point3d point)
        {
            return NearestOnSegment(StartPoint, EndPoint, point);
        }
    }

    public class Polyline : Entity
    {
        internal readonly List<Point3d> Vertices = new List<Point3d>();

        public double Length
        {
            // Sums straight vertex-to-vertex segments only; the host's polyline length also counts
            // arc (bulge) segments and the closing segment of a closed polyline.
            get { return Enumerable.Range(1, Math.Max(0, Vertices.Count - 1)).Sum(i => Vertices[i - 1].DistanceTo(Vertices[i])); }
        }

        internal override Point3d Nearest(Point3d point)
        {
            if (Vertices.Count < 2)
                return Vertices.Count == 0 ? point : Vertices[0];
            return Enumerable.Range(1, Vertices.Count - 1)
                             .Select(i => NearestOnSegment(Vertices[i - 1], Vertices[i], point))
                             .OrderBy(p => p.DistanceTo(point)).First();
        }
    }

    public class BlockReference : Entity
    {
        public BlockReference(Point3d position, string name)
        {
            Position = position;
            Name = name;
        }

        public Point3d Position { get; }
        public string Name { get; }

        internal override Point3d Nearest(Point3d point)
        {
            return Position;
        }
    }

    public class FullSubentityPath
    {
        public FullSubentityPath(ObjectId[] objectIds)
        {
            ObjectIds = objectIds;
        }

        public ObjectId[] ObjectIds { get; }
    }

    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(DBObject dbObject)
        {
            DBObject = dbObject;
        }

        public DBObject DBObject { get; }
    }

    public class Database
    {
        internal readonly List<DBObject> Objects = new List<DBObject>();
        private long nextHandle = 1;

        public Database()
        {
            TransactionManager = new TransactionManager(this);
        }

        public event EventHandler<ObjectEventArgs> ObjectAppended;

        public TransactionManager TransactionManager { get; }

        /// <summary>Adds the object with a new handle and raises ObjectAppended.</summary>
        internal ObjectId Append(DBObject dbObject)
        {
            dbObject.ObjectId = new ObjectId(nextHandle++);
            Objects.Add(dbObject);
            ObjectAppended?.Invoke(this, new ObjectEventArgs(dbObject));
            return dbObject.ObjectId;
        }

        internal DBObject Find(ObjectId id)
        {
            DBObject found = Objects.FirstOrDefault(o => o.ObjectId.Handle == id.Handle);
            if (found == null)
                throw new Teigha.Runtime.Exception("eInvalidInput: no object " + id);
            return found;
        }
    }

    public class TransactionManager
    {
        private readonly Database database;

        internal TransactionManager(Database database)
        {
            this.database = database;
        }

        public Transaction StartTransaction()
        {
            return new Transaction(database);
        }

        /// <summary>
        /// The mode and openErased arguments are ignored and nothing is opened or locked, so
        /// writing to an object opened ForRead does not throw here as it does in the host.
        /// </summary>
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            return database.Find(id);
        }
    }

    public class Transaction : IDisposable
    {
        private readonly Database database;

        internal Transaction(Database database)
        {
            this.database = database;
        }

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return database.Find(id);
        }

        /// <summary>
        /// Empty here: changes are made directly on the objects, so committing does nothing.
        /// </summary>
        public void Commit()
        {
        }

        /// <summary>
        /// Disposing without Commit undoes nothing here, whereas the host aborts the transaction
        /// and rolls back its changes.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public static class HostApplicationServices
    {
        public static Database WorkingDatabase
        {
            // Read-only here and always the active document's database; the host's property can
            // also be set to another database.
            get { return Bricscad.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Database; }
        }
    }
}
