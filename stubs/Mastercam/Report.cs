// Stand-in for Mastercam's setup-sheet runner (ReportManager of NETHook3_0.dll): writes one setup-sheet
// XML per machine group of the selected operations, plus blank placeholder preview PNGs.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Api_mc2023;
using Mastercam.StandIn;
using Mastercam.Support;

namespace Mastercam.IO
{
    public static class ReportManager
    {
        public static bool RunSetupSheetNoDialog(ref List<string> titles, ref List<string> templatePaths, bool partPreview, bool toolPreviews,
            bool a, int b, bool c, bool d, ref List<string> xmlPaths, bool post2016)
        {
            if (xmlPaths == null) xmlPaths = new List<string>();
            var ops = Host.Operations.Where(o => o.Selected).ToList();
            var gids = ops.Select(o => o.MachineGroupID).Distinct().ToList();
            var templates = new List<string>();
            for (int i = 0; i < gids.Count; i++)
            {
                var t = i < templatePaths.Count ? templatePaths[i] : null;
                if (t == null || !File.Exists(t.Replace('\\', '/'))) throw new FileNotFoundException("Setup sheet template not found: " + t, t);
                templates.Add(Path.GetFileNameWithoutExtension(t.Replace('\\', '/')));
            }
            if (gids.Count == 0) return false;
            var dir = Host.UserDirectory + "setupsheet/";
            Directory.CreateDirectory(dir);
            var part = Path.GetFileNameWithoutExtension(Host.PartFile);
            bool images = partPreview || toolPreviews;
            string Png(string name) => images ? Blank(dir + part + "_" + name + ".png") : "";
            XElement E(string name, object value)
            {
                var t = System.Convert.ToString(value, CultureInfo.InvariantCulture);
                return new XElement(name, string.IsNullOrEmpty(t) ? "NA" : t);
            }
            for (int i = 0; i < gids.Count; i++)
            {
                var g = Host.Groups.Find(x => x.Id == gids[i]) ?? new Group { Id = gids[i] };
                var s = g.Stock;
                var job = new XElement("Job", E("Template", templates[i]), E("FileName", Path.GetFileName(Host.PartFile)), E("FilePath", FileManager.CurrentFileName),
                    E("MachineGroup", g.Id), E("GroupName", g.Name), E("MachineName", g.MachineName), E("Post", g.PostName), E("ProgramNumber", g.ProgramNumber),
                    E("Units", Host.Metric ? "mm" : "inch"), E("Material", g.Material), E("StockShape", s.StockShape),
                    E("StockSize", s.StockShape == StockShapes.Cylinder
                        ? string.Format(CultureInfo.InvariantCulture, "Ø{0} x {1}", s.CylinderDiameter, s.CylinderHeight)
                        : string.Format(CultureInfo.InvariantCulture, "{0} x {1} x {2}", s.StockSize.x, s.StockSize.y, s.StockSize.z)));
                for (int n = 0; n < 8; n++) job.Add(E("Title" + (n + 1), titles != null && n < titles.Count ? titles[n] : ""));
                job.Add(E("PartImage", Png(g.Id + "_part")));
                var root = new XElement("SetupSheet", job);
                foreach (var o in ops.Where(o => o.MachineGroupID == g.Id))
                    root.Add(new XElement("Operation", E("OpNumber", o.Id), E("MachineGroup", g.Id), o.Fields.Select(f => E(f.Key, f.Value)),
                        E("ToolImage", Png("op" + o.Id + "_tool")), E("ToolpathImage", Png("op" + o.Id + "_toolpath"))));
                var path = dir + part + "_" + g.Id + ".xml";
                using (var fs = File.Create(path)) new XDocument(new XDeclaration("1.0", "utf-8", null), root).Save(fs);
                xmlPaths.Add(path.Replace('\\', '/'));
            }
            return true;
        }

        static string Blank(string path)
        {
            using (var bmp = new Bitmap(320, 240))
            using (var gr = Graphics.FromImage(bmp))
            using (var fs = File.Create(path))
            {
                gr.Clear(Color.White);
                bmp.Save(fs, ImageFormat.Png);
            }
            return path;
        }
    }
}
