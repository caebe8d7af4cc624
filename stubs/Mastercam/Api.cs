// Stand-in for the manager classes of Mastercam's NET-Hook API (NETHook3_0.dll) that CNC Report+ calls.
// They work over the part model of Mastercam.StandIn.Host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mastercam.App.Exceptions;
using Mastercam.Database;
using Mastercam.Database.Types;
using Mastercam.GeometryUtility.Types;
using Mastercam.IO.Types;
using Mastercam.Math;
using Mastercam.StandIn;
using Mastercam.Support;

namespace Mastercam.IO
{
    public static class SettingsManager
    {
        public static string UserDirectory => Host.UserDirectory;
        public static string MainDirectory => Host.MainDirectory;
        public static bool Metric => Host.Metric;
    }

    public static class FileManager
    {
        /// <summary>Full path of the loaded part in Windows form ('\' separators).</summary>
        public static string CurrentFileName => (Host.PartFile ?? "").Replace('/', '\\');
    }

    public static class LevelsManager
    {
        public static int[] GetVisibleLevelNumbers() =>
            Host.Geometry.Select(g => g.Level).Concat(Host.Levels.Keys).Append(Host.MainLevel).Distinct()
                .Where(n => !Host.Levels.TryGetValue(n, out var l) || l.Visible).OrderBy(n => n).ToArray();
        public static int GetMainLevel() => Host.MainLevel;
        public static void SetMainLevel(int level) { Host.Level(level); Host.MainLevel = level; }
        public static void SetLevelVisible(int level, bool visible) => Host.Level(level).Visible = visible;
        public static void SetLevelName(int level, string name) => Host.Level(level).Name = name;
        /// <summary>
        /// Does nothing in this stub. In Mastercam this call refreshes the Level Manager display
        /// after levels change.
        /// </summary>
        public static void RefreshLevelsManager() { }
    }

    public static class SearchManager
    {
        public static int[] GetOperationIDs(bool onlySelected) => Host.Operations.Where(o => o.Selected || !onlySelected).Select(o => o.Id).ToArray();
        public static IEnumerable<OpData> GetOperationData() => Host.Operations.ToList();
        public static OpData GetOperationData(int opId) => Host.Operations.Find(o => o.Id == opId);
        public static Geometry[] GetSolidGeometry(SelectionMask mask) =>
            Host.Geometry.Where(g => g.Kind == GeometryKind.Solid && (g.Selected || !mask.Selected)).ToArray();
        public static Geometry[] GetGeometry(int level) => Host.Geometry.Where(g => g.Level == level).ToArray();
        public static bool IsAnyGeometry(int level) => Host.Geometry.Any(g => g.Level == level);
    }

    public static class SelectionManager
    {
        public static void UnselectAllGeometry() => Host.Geometry.ForEach(g => g.Selected = false);
    }

    public static class ViewManager
    {
        public static bool IsConstructionView3D() => Host.ConstructionView3D;
    }

    public static class GroupManager
    {
        public static void GetAllGroups(List<Group> groups, bool includeAll) => groups.AddRange(Host.Groups);
    }

    public static class OperationsManager
    {
        /// <summary>Sum of the operations' CycleTime fields, in seconds.</summary>
        public static double CalcCycleTime(bool onlySelected) =>
            Host.Operations.Where(o => o.Selected || !onlySelected)
                .Sum(o => double.TryParse(o.Fields.FirstOrDefault(f => f.Key == "CycleTime").Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var t) ? t : 0);
    }

    public static class EventManager
    {
        public static void LogEvent(MessageSeverityType severity, string app, string message) =>
            File.AppendAllText(Host.LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + $" [{severity}] {app}: {message}\n");
    }

    public static class DialogManager
    {
        /// <summary>Logs the exception as Critical instead of showing a modal dialog.</summary>
        public static void Exception(MastercamException ex) => EventManager.LogEvent(MessageSeverityType.Critical, "Mastercam", ex.Message);
    }
}

namespace Mastercam.Support
{
    public static class Configuration
    {
        public static UserType GetUserType() => Host.UserType;

        /// <summary>UserDirectory + "mcamx.config", written with default values when missing.</summary>
        public static string ConfigurationFilename
        {
            get
            {
                var f = Host.UserDirectory + "mcamx.config";
                if (!File.Exists(f))
                    File.WriteAllText(f, "[Mastercam stand-in configuration]\n  1. Units (0=inch, 1=metric) ? 1\n  3. Number of places after decimal in reports ? 3\n");
                return f;
            }
        }
    }

    public static class RegistryManager
    {
        public static string MastercamKey() => @"SOFTWARE\Mastercam StandIn";
    }

    public static class MachineDefManager
    {
        /// <summary>The current machine group: the group of the first selected operation, else the first group.</summary>
        static ProductType? Current()
        {
            var op = Host.Operations.Find(o => o.Selected);
            return (op != null ? Host.Groups.Find(g => g.Id == op.MachineGroupID) : Host.Groups.FirstOrDefault())?.Type;
        }
        public static bool IsCurrentMachineGroupMill() => Current() == ProductType.Mill;
        public static bool IsCurrentMachineGroupLathe() => Current() == ProductType.Lathe;
        public static bool IsCurrentMachineGroupRouter() => Current() == ProductType.Router;
        public static bool IsCurrentMachineGroupWire() => Current() == ProductType.Wire;
    }
}

namespace Mastercam.Support.UI
{
    public static class MastercamWindow
    {
        /// <summary>
        /// Without Host.MainWindow the handle is IntPtr.Zero, so dialogs shown with it get no owner
        /// window. Mastercam returns the handle of its own main window.
        /// </summary>
        class Win : IWin32Window { IntPtr IWin32Window.Handle => Host.MainWindow?.Handle ?? IntPtr.Zero; }
        public static IWin32Window GetHandle() => new Win();
    }

    public class ModelessDialogTabsHandler
    {
        readonly Control control;
        public ModelessDialogTabsHandler(Control control) { this.control = control; }
    }

    public static class MastercamRibbon
    {
        /// <summary>
        /// The XML is only added to Host.RibbonXml and true is always returned, so no tab ever
        /// appears. Mastercam builds ribbon tabs from the XML.
        /// </summary>
        public static bool InsertThirdPartyRibbonTabs(string xml) { Host.RibbonXml.Add(xml); return true; }
    }
}

namespace Mastercam.GeometryUtility
{
    public static class GeometryCreationManager
    {
        static double[] A(Point3D p) => new[] { p.x, p.y, p.z };
        static Point3D P(double[] a) => new Point3D(a[0], a[1], a[2]);

        // Union of the extents of the given geometry; false when there is none.
        static bool Union(Geometry[] geo, out double[] lo, out double[] hi)
        {
            lo = hi = null;
            if (geo == null || geo.Length == 0) return false;
            lo = new double[3]; hi = new double[3];
            for (int i = 0; i < 3; i++)
            {
                lo[i] = geo.Min(g => A(g.Min)[i]);
                hi[i] = geo.Max(g => A(g.Max)[i]);
            }
            return true;
        }

        public static Geometry[] RectangularBoundingBox(BoundingBoxCommonParams common, BoundingBoxRectangularParams p, Geometry[] geo, ref Point3D min, ref Point3D max)
        {
            if (!Union(geo, out var lo, out var hi)) return null;
            lo[0] -= p.ExpandXMinus; lo[1] -= p.ExpandYMinus; lo[2] -= p.ExpandZMinus;
            hi[0] += p.ExpandXPlus; hi[1] += p.ExpandYPlus; hi[2] += p.ExpandZPlus;
            min = P(lo); max = P(hi);
            var made = new List<Geometry>();
            double[] C(int i) => new[] { (i & 1) != 0 ? hi[0] : lo[0], (i & 2) != 0 ? hi[1] : lo[1], (i & 4) != 0 ? hi[2] : lo[2] };
            if (common.CreatePoints)
                for (int i = 0; i < 8; i++) made.Add(Host.Add(GeometryKind.Point, C(i), C(i)));
            if (common.CreateLinesArcs)
                for (int i = 0; i < 8; i++)
                    foreach (int b in new[] { 1, 2, 4 })
                        if ((i & b) == 0) made.Add(Host.Add(GeometryKind.Line, C(i), C(i | b)));
            if (common.CreateSolid) made.Add(Host.Add(GeometryKind.Solid, lo, hi));
            return made.ToArray();
        }

        /// <summary>radiusLength.x = radius, .y = length; min/max = the cylinder's box.</summary>
        public static Geometry[] CylindricalBoundingBox(BoundingBoxCommonParams common, BoundingBoxCylindricalParams p, Geometry[] geo, ref Point3D min, ref Point3D max, ref Point2D radiusLength)
        {
            if (!Union(geo, out var lo, out var hi)) return null;
            int a = (int)p.AxisDirection, u = (a + 1) % 3, v = (a + 2) % 3;
            double r = System.Math.Sqrt(System.Math.Pow((hi[u] - lo[u]) / 2, 2) + System.Math.Pow((hi[v] - lo[v]) / 2, 2)) + p.ExpandRadius;
            double cu = (lo[u] + hi[u]) / 2, cv = (lo[v] + hi[v]) / 2;
            double a0 = lo[a] - p.ExpandLengthMinus, a1 = hi[a] + p.ExpandLengthPlus;
            double[] V(double ax, double du, double dv) { var q = new double[3]; q[a] = ax; q[u] = cu + du; q[v] = cv + dv; return q; }
            double[] bl = V(a0, -r, -r), bh = V(a1, r, r);
            min = P(bl); max = P(bh);
            radiusLength = new Point2D(r, a1 - a0);
            var made = new List<Geometry>();
            if (common.CreatePoints)
                foreach (var ax in new[] { a0, a1 }) made.Add(Host.Add(GeometryKind.Point, V(ax, 0, 0), V(ax, 0, 0)));
            if (common.CreateLinesArcs)
            {
                foreach (var ax in new[] { a0, a1 }) made.Add(Host.Add(GeometryKind.Arc, V(ax, -r, -r), V(ax, r, r)));
                foreach (var d in new[] { (r, 0.0), (-r, 0.0), (0.0, r), (0.0, -r) })
                    made.Add(Host.Add(GeometryKind.Line, V(a0, d.Item1, d.Item2), V(a1, d.Item1, d.Item2)));
            }
            if (common.CreateSolid) made.Add(Host.Add(GeometryKind.Solid, bl, bh));
            return made.ToArray();
        }
    }
}
