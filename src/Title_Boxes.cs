using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Api_mc2023;
using Mastercam.IO;
using Mastercam.Support;

namespace CNCReportPlus
{
    /// <summary>
    /// The report titles the program knows, with their values from the host and the open part.
    /// The title boxes of MainView list them; choosing a title fills its value box.
    /// </summary>
    public class Title_Boxes
    {
        static readonly string[] boxes = { "projection", "customer", "programmer", "drawing", "revision", "not1", "not2", "not3" };

        /// <summary>
        /// Fills globalvars.itemsDict under the titles in the current language and lists them in
        /// the eight title boxes.
        /// </summary>
        public void add_items()
        {
            List<Group> groups = new List<Group>();
            GroupManager.GetAllGroups(groups, true);
            // The titles describe the machine group of the first selected operation, or the first
            // group when nothing is selected.
            var selected = SearchManager.GetOperationData().FirstOrDefault(op => op.Selected);
            Group group = groups.FirstOrDefault(g => selected != null && g.Id == selected.MachineGroupID) ?? groups.FirstOrDefault();
            string stockShape = "", stockSize = "";
            if (group != null)
            {
                MillStockData stock = MillStock.GetStockData(group.Id);
                stockShape = stock.StockShape.ToString();
                stockSize = stock.StockShape == StockShapes.Cylinder
                    ? "Ø" + stock.CylinderDiameter + " x " + stock.CylinderHeight
                    : stock.StockSize.x + " x " + stock.StockSize.y + " x " + stock.StockSize.z;
            }
            string user = Properties.Settings.Default.User1;
            var titles = new Dictionary<string, string>
            {
                { "MC-Dosyası", Path.GetFileName(FileManager.CurrentFileName) },
                { "MC-Dosya Yolu", FileManager.CurrentFileName },
                { "Makine Grubu", group?.Id.ToString() ?? "" },
                { "Grup Adı", group?.Name ?? "" },
                { "Makine Adı", group?.MachineName ?? "" },
                { "Post", group?.PostName ?? "" },
                { "Program Numarası", group?.ProgramNumber ?? "" },
                { "Birim Sistemi", globalvars.UNITS },
                { "Kütük Biçimi", stockShape },
                { "Kütük Ölçüleri", stockSize },
                { "Malzeme", group?.Material ?? "" },
                { "Tarih", DateTime.Now.ToString("g") },
                { "Bilgisayar Adı", Environment.MachineName },
                { "Kullanıcı", string.IsNullOrEmpty(user) ? Environment.UserName : user },
                { "Manuel Giriş", "" },
            };
            globalvars.itemsDict.Clear();
            foreach (var title in titles)
            {
                globalvars.itemsDict[translate_Lang.translate_to_English(title.Key)] = title.Value;
            }
            foreach (string box in boxes)
            {
                ComboBox titleBox = cbox("comboBox_" + box + "_title");
                titleBox.Items.Clear();
                titleBox.Items.AddRange(globalvars.itemsDict.Keys.ToArray<object>());
            }
        }

        /// <summary>
        /// MainView's combo box of that name.
        /// </summary>
        public static ComboBox cbox(string controlName)
        {
            return Application.OpenForms["MainView"].Controls[controlName] as ComboBox;
        }

        /// <summary>
        /// Stores the value of a title and shows it in every value box whose title is that one.
        /// </summary>
        public void set_title_value(string title, string value)
        {
            title = translate_Lang.translate_to_English(title);
            globalvars.itemsDict[title] = value;
            foreach (string box in boxes)
            {
                if (cbox("comboBox_" + box + "_title").Text == title)
                {
                    cbox("comboBox_" + box + "_value").Text = value;
                }
            }
        }
    }
}
