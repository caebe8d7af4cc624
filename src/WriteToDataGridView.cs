using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CNCReportPlus
{
    /// <summary>
    /// Turns the setup sheets of one report into MainView's report grid, the cycle time and the
    /// cost entries, then hands them to the Excel or HTML writer.
    /// </summary>
    public class WriteToDataGridView
    {
        /// <summary>
        /// Operations of every setup sheet read so far, each as element name to value.
        /// </summary>
        readonly List<Dictionary<string, string>> operations = new List<Dictionary<string, string>>();

        /// <summary>
        /// Reads one setup sheet through treeView1; the rows of all sheets are written when
        /// writeData is true, on the last one.
        /// </summary>
        public void write2(string xmlPath, bool writeData)
        {
            Form mainView = Application.OpenForms["MainView"];
            new GetXml().readxml(xmlPath, "MainView", "treeView1");
            foreach (TreeNode section in ((TreeView)mainView.Controls["treeView1"]).FlattenTree().Where(node => node.Level == 1))
            {
                // A field node is named after its element; its one child holds the value.
                var fields = new Dictionary<string, string>();
                foreach (TreeNode field in section.Nodes)
                {
                    fields[field.Text] = field.Nodes.Count > 0 ? field.Nodes[0].Text : "";
                }
                if (section.Text == "Job")
                {
                    globalvars.imagepath = fields["PartImage"];
                }
                else if (section.Text == "Operation")
                {
                    operations.Add(fields);
                }
            }
            if (writeData)
            {
                writeRows((DataGridView)mainView.Controls["dataGridView1"], (DataGridView)mainView.Controls["dataGridView2"]);
                writeTimeAndCosts(mainView.Controls);
            }
        }

        /// <summary>
        /// One row per operation, or per tool in the tool list with the tool's times summed; the
        /// columns are the visible report headers in their display order, after the preview
        /// columns.
        /// </summary>
        private void writeRows(DataGridView grid, DataGridView headers)
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            if (Properties.Settings.Default.images_on)
            {
                grid.Columns.Add("IMAGE", "Takım Yolu");
            }
            if (Properties.Settings.Default.cb_toolpreviews)
            {
                grid.Columns.Add("TOOLIMAGE", "TOOLIMAGE");
            }
            foreach (DataGridViewColumn header in headers.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                if (globalvars.parameters.TryGetValue(header.HeaderText, out string element))
                {
                    grid.Columns.Add(element, header.HeaderText);
                }
            }
            IEnumerable<Dictionary<string, string>> rows = operations;
            if (Properties.Settings.Default.cbs_toollist == 1)
            {
                rows = operations.GroupBy(op => op["ToolNumber"]).Select(tool => new Dictionary<string, string>(tool.First())
                {
                    ["CycleTime"] = tool.Sum(op => seconds(op)).ToString()
                });
            }
            foreach (var row in rows)
            {
                grid.Rows.Add(grid.Columns.Cast<DataGridViewColumn>().Select(column =>
                    column.Name == "IMAGE" ? row["ToolpathImage"]
                    : column.Name == "TOOLIMAGE" ? row["ToolImage"]
                    : (object)row[column.Name].addZero()).ToArray());
            }
        }

        /// <summary>
        /// Cycle time and the cost entries of the report, by the rules the report writers show:
        /// rates per hour times cycle hours, setup and waiting minutes at the idle cost per hour,
        /// 30% of the machine power plus 70% scaled by the power coefficient. A cost that is
        /// switched off is 0.
        /// </summary>
        private void writeTimeAndCosts(Control.ControlCollection main)
        {
            globalvars.timeINT = (int)Math.Round(operations.Sum(op => seconds(op)));
            TimeSpan time = TimeSpan.FromSeconds(globalvars.timeINT);
            globalvars.dlgitems["Toplam Süre"] = string.Format("{0}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);

            bool report = ((CheckBox)main["checkBox_MaliyetRaporu"]).Checked;
            Func<string, bool> on = name => report && ((CheckBox)main[name]).Checked && main[name].Enabled;
            Func<string, double> value = name => double.TryParse(main[name].Text, out double number) ? number : 0;
            double hours = globalvars.timeINT / 3600.0;
            double power = value("textBox_eharcama");

            globalvars.var_hazirlik_maliyet = on("checkBox_hazirlik") ? (int)value("textBox_hazirlik") : 0;
            globalvars.var_bekleme_maliyet = on("checkBox_bekleme") ? (int)value("textBox_bekleme") : 0;
            globalvars.hazirlik_cost = globalvars.var_hazirlik_maliyet * value("textBox_beklemesaatMaliyet") / 60;
            globalvars.bekleme_cost = globalvars.var_bekleme_maliyet * value("textBox_beklemesaatMaliyet") / 60;

            var costs = new Dictionary<string, double>
            {
                { "%CNC Maliyeti", on("checkBox_maliyetsaat") ? value("textBox1") * hours : 0 },
                { "%Takım Maliyeti", on("checkBox_takimmaliyet") ? value("takimmaliyet") * operations.Select(op => op["ToolNumber"]).Distinct().Count() : 0 },
                { "%Malzeme Maliyeti", on("checkBox_malzememaliyet") ? value("textBox_mass") * value("malzememaliyet") : 0 },
                { "%Elektrik Maliyeti", report ? (power * 0.30 + 0.70 * power * value("textBox_ekatsayi")) * hours * value("textBox_efiyat") : 0 },
                { "%İşçilik Bedeli", report ? value("textBox_saatucret") * hours : 0 },
            };
            foreach (var cost in costs)
            {
                globalvars.dlgitems[cost.Key] = Math.Round(cost.Value, 2).ToString();
            }
        }

        private static double seconds(Dictionary<string, string> operation)
        {
            double.TryParse(operation["CycleTime"], out double value);
            return value;
        }

        /// <summary>
        /// The Excel writer also runs the HTML and PDF export when they are ticked.
        /// </summary>
        public void toHtmlorExcel()
        {
            if (((CheckBox)Application.OpenForms["MainView"].Controls["checkbox_excel"]).Checked)
            {
                new WriteToExcel_DatagridView().copyto();
            }
            else
            {
                new WriteToHTML_DatagridView().copyto();
            }
        }
    }
}
