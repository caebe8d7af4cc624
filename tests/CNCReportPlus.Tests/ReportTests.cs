/*
 * These tests cover the report that Generate writes for the selected operations: setup-sheet XML,
 * an HTML file, an Excel workbook and a PDF. Open seeds the cost inputs in Settings.Default before
 * Run, so each test starts from the same rates. The tests then check the written files, the
 * message texts in Try.Dialogs and static globalvars values such as timeINT, dlgitems and
 * html_maliyet_listesi. Unless a test changes the folder, files go to the Reports folder under the
 * data folder. Most tests call Try.Generate once; two call Run again to reopen the dialog on the
 * same settings.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using CNCReportPlus.Properties;
using Mastercam.StandIn;
using Xunit;

namespace CNCReportPlus.Tests
{
    /// <summary>OK: selected operations to setup sheets, the report grid and the HTML, Excel and PDF files.</summary>
    public class ReportTests
    {
        /// <summary>Opens the dialog of the mill part with the cost inputs of these tests.</summary>
        static Main Open(bool costReport = true)
        {
            // The settings are written between Start and Run, so the opened dialog shows them.
            // main is returned so a test can call Run again.
            var main = Try.Start();
            Settings.Default.maliyet_saat = "120";
            Settings.Default.takim_maliyet = "10";
            Settings.Default.malzeme_maliyet = "4";
            Settings.Default.tb_eharcama = "10";
            Settings.Default.tb_ekatsayi = "0.5";
            Settings.Default.tb_efiyat = "2";
            Settings.Default.tb_saatucret = "30";
            Settings.Default.checkbox_maliyet_raporu = costReport;
            main.Run(0);
            return main;
        }

        [Fact]
        public void GenerateWritesTheReportWithTitlesColumnsCycleTimeAndCosts()
        {
            Open();
            string dir = Try.Control<TextBox>("reportdirbox").Text;

            Try.Generate();

            string html = File.ReadAllText(Path.Combine(dir, "mill_part.html"));
            Assert.Contains("MC-File:</th><th colspan='2' style=';font-weight:normal;border-right:1px solid #000000 ; text-align:left; vertical-align:top; '>mill_part.mcam", html);
            Assert.Contains(">Contour (2D)</td>", html);
            Assert.Contains(">Drill/Counterbore</td>", html);
            // Only the selected operations are listed; the pocket operation is not selected.
            Assert.DoesNotContain(">Pocket</td>", html);
            // The two selected operations take 143 seconds, which is 2 minutes 23 seconds.
            Assert.Contains("0 hours, 2 minutes, 23 seconds", html);
            Assert.Contains("€35.52", html);
            using (var workbook = new XLWorkbook(Path.Combine(dir, "mill_part.xlsx")))
            {
                var sheet = workbook.Worksheet("Report");
                Assert.Equal("Machine Name:", sheet.Cell("A8").GetString());
                Assert.Equal("Generic 3 Axis VMC", sheet.Cell("B8").GetString());
                Assert.Equal("0 hours, 2 minutes, 23 seconds", sheet.Cell("B13").GetString());
                // Row 20 holds the costs: 143 s at 120 per hour gives 4.77; 2 tools at 10 give 20;
                // 0.000288 m³ × 7850 × 4 gives 9.04; 30 per hour for 143 s gives 1.19. Together
                // with 0.52 they sum to 35.52.
                Assert.Equal(new[] { 4.77, 20, 9.04, 0.52, 1.19, 35.52 }, Enumerable.Range(1, 6).Select(c => sheet.Cell(20, c).GetDouble()));
                Assert.Equal("Operation Name", sheet.Cell("B30").GetString());
                Assert.Equal(new[] { "Contour (2D)", "Drill/Counterbore" }, new[] { sheet.Cell("B31").GetString(), sheet.Cell("B32").GetString() });
            }
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dir, "mill_part.pdf")).Substring(0, 4));
        }

        [Fact]
        public void AnExcelReportAloneListsEachCostUnderItsOwnLabel()
        {
            Open();
            Try.Open("Node_options");
            Try.Page<CheckBox>("checkbox_html").Checked = false;
            Try.Page<CheckBox>("checkBox_pdf").Checked = false;

            Try.Generate();

            Assert.True(File.Exists(Host.UserDirectory + "Norsavik CNC/Reports/mill_part.xlsx"));
            // Even with Excel as the only format, each cost is kept under its own label in
            // html_maliyet_listesi.
            Assert.Contains(new KeyValuePair<string, string>("Elektrik Maliyeti:", "0.52"), globalvars.html_maliyet_listesi);
            Assert.Contains(new KeyValuePair<string, string>("İşçilik Bedeli:", "1.19"), globalvars.html_maliyet_listesi);
        }

        [Fact]
        public void ABlankPowerFieldCountsAsNoConsumption()
        {
            Open();
            Try.Open("Node_cost");
            // A power field that holds only a space is read as zero.
            Try.Page<TextBox>("textBox_eharcama").Text = " ";

            Try.Generate();

            Assert.Contains(">0 kWh</td>", File.ReadAllText(Host.UserDirectory + "Norsavik CNC/Reports/mill_part.html"));
        }

        [Fact]
        public void OperationsOfTwoMachineGroupsGiveOneReport()
        {
            Open(costReport: false);
            // Operation 3 belongs to a second machine group. Each group writes its own setup
            // sheet, and the time adds its 60 seconds to the 143.
            Host.Operations[3].Selected = true;

            Try.Generate();

            Assert.Equal(2, Directory.GetFiles(Host.UserDirectory + "setupsheet", "*.xml").Length);
            Assert.Equal(143 + 60, globalvars.timeINT);
            string html = File.ReadAllText(Path.Combine(Host.UserDirectory, "Norsavik CNC/Reports/mill_part.html"));
            Assert.Contains(">Contour (2D)</td>", html);
            Assert.Contains(">Facing</td>", html);
            // With the cost report off there is no costing section, and the CNC cost is "0".
            Assert.DoesNotContain("COSTING REPORT", html);
            Assert.Equal("0", globalvars.dlgitems["%CNC Maliyeti"]);
        }

        [Fact]
        public void TheToolListHasOneRowPerToolWithItsTimesSummed()
        {
            Open();
            Host.Operations[2].Selected = true;
            ((ToolStripComboBox)((ToolStrip)Try.Dialog.Controls["toolStrip1"]).Items["toolStripComboBox1"]).SelectedIndex = 1;

            Try.Generate();

            string html = File.ReadAllText(Path.Combine(Host.UserDirectory, "Norsavik CNC/Reports/mill_part.html"));
            // Splitting on the tool cell leaves exactly one piece after it, so that tool appears
            // in one row only. Its time, 305.0, is the sum over its operations.
            Assert.Single(html.Split(new[] { ">10. FLAT ENDMILL</td>" }, System.StringSplitOptions.None).Skip(1));
            Assert.Contains(">10. FLAT ENDMILL</td><td style='font-weight:normal; text-align:center;  '>10.0</td><td style='font-weight:normal; text-align:center;  '>3000.0</td><td style='font-weight:normal; text-align:center;  '>600.0</td><td style='font-weight:normal; text-align:center;  '>305.0</td>", html);
            Assert.Contains(">8.5 DRILL</td>", html);
            // Tool cost counts distinct tools: 2 × 10 = 20.
            Assert.Equal("20", globalvars.dlgitems["%Takım Maliyeti"]);
        }

        [Fact]
        public void PreviewsGiveTheImageColumnsAndThePartPicture()
        {
            Open();
            Try.Open("Node_options");
            foreach (string preview in new[] { "checkbox_previews", "checkBox_toolPreviews", "checkBox_partPrev" })
                Try.Page<CheckBox>(preview).Checked = true;

            Try.Generate();

            string dir = Path.Combine(Host.UserDirectory, "Norsavik CNC/Reports");
            // Logo, product logo, part picture, and a tool and a toolpath picture per operation.
            Assert.Equal(2 + 1 + 2 * 2, File.ReadAllText(Path.Combine(dir, "mill_part.html")).Split(new[] { "src='data:image/png;base64," }, System.StringSplitOptions.None).Length - 1);
            using (var workbook = new XLWorkbook(Path.Combine(dir, "mill_part.xlsx")))
                Assert.Equal(1 + 1 + 2 * 2, workbook.Worksheet("Report").Pictures.Count);
        }
    
        [Fact]
        public void AMissingReportFolderIsReportedAndTheOptionsPageOpens()
        {
            Open();
            Try.Open("Node_options");
            Try.Page<TextBox>("reportdirbox").Text = Host.UserDirectory + "gone";

            Try.Generate();

            Assert.Contains(Try.Dialogs, text => text.Contains("Rapor kayıt klasörü bulunamadı"));
            // The options page is selected so the folder can be fixed. No setupsheet folder means
            // nothing was written before the check.
            Assert.Equal("Node_options", ((TreeView)Try.Dialog.Controls["panel1"].Controls["treeView2"]).SelectedNode.Name);
            Assert.False(Directory.Exists(Host.UserDirectory + "setupsheet"));
        }

        [Fact]
        public void AMissingLogoFileIsReported()
        {
            Open();
            File.Delete(Host.UserDirectory + "Norsavik CNC/NorsavikCNC.png");

            Try.Generate();

            // The message starts with the missing file's name.
            Assert.Contains(Try.Dialogs, text => text.Contains("NorsavikCNC.pngHTML Başlık Resmi Dosyası Bulunamadı"));
            Assert.False(Directory.Exists(Host.UserDirectory + "setupsheet"));
        }

        [Fact]
        public void AnExistingReportIsReplacedOnlyWhenTheUserAgrees()
        {
            var main = Open();
            string html = Path.Combine(Try.Control<TextBox>("reportdirbox").Text, "mill_part.html");
            Try.Generate();
            File.WriteAllText(html, "earlier report");
            main.Run(0);
            // Answering No to the overwrite question leaves the earlier file as it was.
            Try.Answer = form => DialogResult.No;

            Try.Generate();

            Assert.Contains(Try.Dialogs, text => text.Contains("A report with the same name already exists."));
            Assert.Equal("earlier report", File.ReadAllText(html));
            TextBox name = Try.Page<TextBox>("textbox_reportname");
            // The whole report name is selected so a new name can be typed over it.
            Assert.Equal(name.Text.Length, name.SelectionLength);
            Try.Answer = form => DialogResult.Yes;

            Try.Generate();

            Assert.Contains(">Contour (2D)</td>", File.ReadAllText(html));
        }

        [Fact]
        public void WithNothingSelectedNothingIsWritten()
        {
            Open();
            // Every operation is deselected, so Generate stops with a message and writes no files.
            Host.Operations.ForEach(op => op.Selected = false);

            Try.Generate();

            Assert.Contains(Try.Dialogs, text => text.Contains("Please select the operation(s) to proceed"));
            Assert.Empty(Directory.GetFiles(Host.UserDirectory + "Norsavik CNC/Reports"));
        }

        [Fact]
        public void QuickReportWritesTheReportWithTheSavedSettings()
        {
            var main = Try.Start();
            Settings.Default.checkbox_excel = false;

            // RunUserDefined2 writes the report from the saved settings without opening a dialog
            // or showing a message. Excel is off in those settings, so no workbook is written.
            main.RunUserDefined2(0);

            Assert.Null(Try.Dialog);
            Assert.Empty(Try.Dialogs);
            Assert.Contains(">Drill/Counterbore</td>", File.ReadAllText(Host.UserDirectory + "Norsavik CNC/Reports/mill_part.html"));
            Assert.True(File.Exists(Host.UserDirectory + "Norsavik CNC/Reports/mill_part.pdf"));
            Assert.False(File.Exists(Host.UserDirectory + "Norsavik CNC/Reports/mill_part.xlsx"));
        }

        [Fact]
        public void AChosenTitleFillsItsValueAndTitlesComeBackAfterAReport()
        {
            var main = Open();
            Try.Page<ComboBox>("comboBox_customer_title").Text = "Machine Name";
            // Choosing a title fills its value from the part data.
            Assert.Equal("Generic 3 Axis VMC", Try.Page<ComboBox>("comboBox_customer_value").Text);
            Try.Page<ComboBox>("comboBox_not3_title").Text = "Manual Entry";
            Try.Page<ComboBox>("comboBox_not3_value").Text = "Rev B";
            Try.Page<ComboBox>("comboBox_revision_value").Text = "R2";

            Try.Generate();
            // Running again shows that the chosen titles and values are restored.
            main.Run(0);

            // The last setup sheet written stores the revision as Title5 and the manual entry as
            // Title8.
            var job = System.Xml.Linq.XDocument.Parse(File.ReadAllText(globalvars.xmlpathS.Last())).Root.Element("Job");
            Assert.Equal(new[] { "R2", "Rev B" }, new[] { (string)job.Element("Title5"), (string)job.Element("Title8") });
            Assert.Equal("Machine Name", Try.Page<ComboBox>("comboBox_customer_title").Text);
            Assert.Equal("Generic 3 Axis VMC", Try.Page<ComboBox>("comboBox_customer_value").Text);
            Assert.Equal("Rev B", Try.Page<ComboBox>("comboBox_not3_value").Text);
        }
    }
}
