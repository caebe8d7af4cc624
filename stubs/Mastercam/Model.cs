// Stand-in for the data types of Mastercam's NET-Hook API (NETHook3_0.dll) that CNC Report+ uses.
// Members marked "stand-in" are not in the real API: they carry the part model of Mastercam.StandIn.Host.
using System;
using System.Collections.Generic;
using Mastercam.Database.Types;
using Mastercam.Math;
using Mastercam.StandIn;

namespace Mastercam.App.Types
{
    public enum MCamReturn { NoErrors, Error }
}

namespace Mastercam.App
{
    using Mastercam.App.Types;

    public abstract class NetHook3App
    {
        public virtual MCamReturn Init(int param) => MCamReturn.NoErrors;
        public virtual MCamReturn Run(int param) => MCamReturn.NoErrors;
    }
}

namespace Mastercam.App.Exceptions
{
    public class MastercamException : Exception
    {
        public MastercamException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace Mastercam.IO.Types
{
    public enum MessageSeverityType { Information, Critical }
}

namespace Mastercam.Math
{
    public class Point3D
    {
        public double x, y, z;
        public Point3D() { }
        public Point3D(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public static Point3D operator -(Point3D a, Point3D b) => new Point3D(a.x - b.x, a.y - b.y, a.z - b.z);
        public override string ToString() => FormattableString.Invariant($"({x}, {y}, {z})");
    }

    public class Point2D
    {
        public double x, y;
        public Point2D() { }
        public Point2D(double x, double y) { this.x = x; this.y = y; }
    }
}

namespace Mastercam.Database
{
    public class Geometry
    {
        public int Level { get; set; }
        public bool Selected { get; set; }
        /// <summary>Stand-in: kind and axis-aligned extents.</summary>
        public GeometryKind Kind { get; set; }
        public Point3D Min { get; set; } = new Point3D();
        public Point3D Max { get; set; } = new Point3D();
        /// <summary>Removes the entity from the part; false if it was not in it.</summary>
        public bool Delete() => Host.Geometry.Remove(this);
        public override string ToString() => $"{Kind} L{Level} {Min}-{Max}";
    }
}

namespace Mastercam.Database.Types
{
    public enum ProductType { Mill = 0, Lathe = 1, Router = 2, Wire = 3, ProductFeature = 10, ProductOperation = 11, ProductProgram = 12 }

    public class SelectionMask
    {
        public bool Selected { get; set; }
    }

    public class OpData
    {
        public bool Selected { get; set; }
        public int MachineGroupID { get; set; }
        public ProductType ProductType { get; set; }
        /// <summary>Stand-in: 1-based id in file order and the data fields in file order.</summary>
        public int Id { get; set; }
        public List<KeyValuePair<string, string>> Fields { get; set; } = new List<KeyValuePair<string, string>>();
    }
}

namespace Mastercam.Support
{
    using Api_mc2023;

    public enum UserType { Standard, Beginner, Reseller }

    public class Group
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string MachineName { get; set; }
        public string PostName { get; set; }
        public string ProgramNumber { get; set; }
        public string Material { get; set; }
        /// <summary>Stand-in: machine type and stock of the group.</summary>
        public ProductType Type { get; set; }
        public MillStockData Stock { get; set; } = new MillStockData();
    }
}

namespace Api_mc2023
{
    public enum StockShapes { Cube, Cylinder }

    public class MillStockData
    {
        public StockShapes StockShape { get; set; }
        public double CylinderDiameter { get; set; }
        public double CylinderHeight { get; set; }
        public Point3D StockSize { get; set; } = new Point3D();
    }

    public static class MillStock
    {
        public static MillStockData GetStockData(int machineGroupId) =>
            Host.Groups.Find(g => g.Id == machineGroupId)?.Stock ?? new MillStockData();
    }
}

namespace Mastercam.GeometryUtility.Types
{
    public enum CylindricalBoundingBoxAxisType { CylinderAxisX, CylinderAxisY, CylinderAxisZ }

    public class BoundingBoxCommonParams
    {
        public bool CreatePoints { get; set; }
        public bool CreateLinesArcs { get; set; }
        public bool CreateSolid { get; set; }
    }

    public class BoundingBoxRectangularParams
    {
        public double ExpandXMinus { get; set; }
        public double ExpandXPlus { get; set; }
        public double ExpandYMinus { get; set; }
        public double ExpandYPlus { get; set; }
        public double ExpandZMinus { get; set; }
        public double ExpandZPlus { get; set; }
    }

    public class BoundingBoxCylindricalParams
    {
        public CylindricalBoundingBoxAxisType AxisDirection { get; set; } = CylindricalBoundingBoxAxisType.CylinderAxisZ;
        public double ExpandLengthMinus { get; set; }
        public double ExpandLengthPlus { get; set; }
        public double ExpandRadius { get; set; }
    }
}
