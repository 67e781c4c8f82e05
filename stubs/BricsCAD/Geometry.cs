// Stand-in of the host API's geometry types (Teigha.Geometry): only what the plug-in calls.
using System;
using System.Globalization;

namespace Teigha.Geometry
{
    public struct Point3d : IFormattable
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public double DistanceTo(Point3d other)
        {
            return Math.Sqrt((X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y) + (Z - other.Z) * (Z - other.Z));
        }

        public Point3d TransformBy(Matrix3d matrix)
        {
            return matrix.Apply(this);
        }

        public override string ToString()
        {
            return ToString(null, CultureInfo.InvariantCulture);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            return "(" + X.ToString(format, CultureInfo.InvariantCulture) + "," + Y.ToString(format, CultureInfo.InvariantCulture) + "," + Z.ToString(format, CultureInfo.InvariantCulture) + ")";
        }
    }

    /// <summary>
    /// A move by an offset: the host has only the world coordinate system, so the UCS matrix it
    /// hands out is the identity (no offset).
    /// </summary>
    public struct Matrix3d
    {
        private readonly double dx, dy, dz;

        private Matrix3d(double x, double y, double z)
        {
            dx = x;
            dy = y;
            dz = z;
        }

        public static Matrix3d Identity
        {
            get { return new Matrix3d(); }
        }

        public Matrix3d Inverse()
        {
            return new Matrix3d(-dx, -dy, -dz);
        }

        internal Point3d Apply(Point3d point)
        {
            return new Point3d(point.X + dx, point.Y + dy, point.Z + dz);
        }
    }
}
