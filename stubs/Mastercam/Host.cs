// Stand-in: not part of the real Mastercam API. Holds the part model and host state that the
// stand-in NET-Hook API (Api.cs, Model.cs) works over; tests and the host example drive it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Api_mc2023;
using Mastercam.Database;
using Mastercam.Database.Types;
using Mastercam.Math;
using Mastercam.Support;

namespace Mastercam.StandIn
{
    public enum GeometryKind { Point, Line, Arc, Solid }

    public class LevelInfo
    {
        public string Name = "";
        public bool Visible = true;
    }

    public static class Host
    {
        static string userDir, mainDir;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Always ends with '/' and exists; default env MCAM_USER_DIR or ~/mcam/.</summary>
        public static string UserDirectory
        {
            get
            {
                var d = userDir ?? Environment.GetEnvironmentVariable("MCAM_USER_DIR");
                if (string.IsNullOrEmpty(d)) d = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "mcam");
                d = d.Replace('\\', '/');
                if (!d.EndsWith("/")) d += "/";
                Directory.CreateDirectory(d);
                return d;
            }
            set { userDir = value; }
        }
        /// <summary>Default env MCAM_MAIN_DIR or UserDirectory + "main"; no trailing separator.</summary>
        public static string MainDirectory
        {
            get
            {
                var d = mainDir ?? Environment.GetEnvironmentVariable("MCAM_MAIN_DIR");
                if (string.IsNullOrEmpty(d)) d = UserDirectory + "main";
                Directory.CreateDirectory(d);
                return d.TrimEnd('/');
            }
            set { mainDir = value; }
        }
        public static UserType UserType { get; set; } = UserType.Standard;
        public static Form MainWindow { get; set; }
        public static List<string> RibbonXml { get; } = new List<string>();
        public static string LogFile => UserDirectory + "events.log";
        public static bool ConstructionView3D { get; set; } = true;

        // The loaded part.
        public static string PartFile { get; set; }
        public static bool Metric { get; set; } = true;
        public static List<Group> Groups { get; } = new List<Group>();
        public static List<OpData> Operations { get; } = new List<OpData>();
        public static List<Geometry> Geometry { get; } = new List<Geometry>();
        public static SortedDictionary<int, LevelInfo> Levels { get; } = new SortedDictionary<int, LevelInfo>();
        public static int MainLevel { get; set; } = 1;

        public static LevelInfo Level(int n)
        {
            if (!Levels.TryGetValue(n, out var l)) Levels[n] = l = new LevelInfo();
            return l;
        }

        /// <summary>Parses a .mcam part file; resets groups, operations, geometry, levels, selection and the event log.</summary>
        public static void Load(string partFile)
        {
            PartFile = Path.GetFullPath(partFile.Replace('\\', '/'));
            XElement root;
            using (var s = File.OpenRead(PartFile)) root = XDocument.Load(s).Root;
            string A(XElement e, string n) => (string)e.Attribute(n) ?? "";
            double D(XElement e, string n) => double.TryParse(A(e, n), NumberStyles.Float, Inv, out var v) ? v : 0;
            Point3D P(XElement e, string n)
            {
                var v = A(e, n).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(t => double.Parse(t, Inv)).ToArray();
                return v.Length == 3 ? new Point3D(v[0], v[1], v[2]) : new Point3D();
            }
            Metric = A(root, "metric") != "false";
            Groups.Clear(); Operations.Clear(); Geometry.Clear(); Levels.Clear(); MainLevel = 1; Level(1);
            foreach (var g in root.Elements("Group"))
                Groups.Add(new Group
                {
                    Id = int.Parse(A(g, "id")), Type = (ProductType)Enum.Parse(typeof(ProductType), A(g, "type"), true),
                    Name = A(g, "name"), MachineName = A(g, "machine"), PostName = A(g, "post"), ProgramNumber = A(g, "program"), Material = A(g, "material"),
                    Stock = new MillStockData
                    {
                        StockShape = A(g, "stock") == "Cylinder" ? StockShapes.Cylinder : StockShapes.Cube,
                        StockSize = new Point3D(D(g, "x"), D(g, "y"), D(g, "z")), CylinderDiameter = D(g, "diameter"), CylinderHeight = D(g, "height")
                    }
                });
            foreach (var o in root.Elements("Operation"))
                Operations.Add(new OpData
                {
                    Id = Operations.Count + 1, MachineGroupID = int.Parse(A(o, "group")), Selected = A(o, "selected") == "true",
                    ProductType = (ProductType)Enum.Parse(typeof(ProductType), A(o, "type"), true),
                    Fields = o.Attributes().Where(a => a.Name != "group" && a.Name != "type" && a.Name != "selected")
                        .Select(a => new KeyValuePair<string, string>(a.Name.LocalName, a.Value)).ToList()
                });
            foreach (var e in root.Elements())
                if (Enum.TryParse(e.Name.LocalName, out GeometryKind k))
                    Geometry.Add(new Geometry { Kind = k, Level = e.Attribute("level") != null ? (int)D(e, "level") : 1, Min = P(e, "min"), Max = P(e, "max"), Selected = A(e, "selected") == "true" });
            File.Delete(LogFile);
        }

        /// <summary>Adds new geometry on the main level (used by the bounding-box functions).</summary>
        internal static Geometry Add(GeometryKind k, double[] lo, double[] hi)
        {
            var g = new Geometry { Kind = k, Level = MainLevel, Min = new Point3D(lo[0], lo[1], lo[2]), Max = new Point3D(hi[0], hi[1], hi[2]) };
            Level(MainLevel);
            Geometry.Add(g);
            return g;
        }
    }
}
