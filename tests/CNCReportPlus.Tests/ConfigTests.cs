/*
 * These tests drive the settings dialog through the Try helper. Each test starts a Main with
 * Try.Start, opens the dialog with Run(0), moves to a tree page with Try.Open and sets its
 * controls. It then presses a toolbar button, a page button or Generate, and checks
 * Settings.Default, the files under the data folder and the dialog that is open afterwards.
 * Try.Answer is set before any action that shows a file chooser, folder chooser or question, so
 * the scripted reply is ready when the dialog asks. Settings.Default is shared between Main and
 * the test, so values seeded between Start and Run are the ones the dialog loads.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using CNCReportPlus.Properties;
using Mastercam.StandIn;
using Xunit;

namespace CNCReportPlus.Tests
{
    /// <summary>Configuration files, defaults, report columns, options, language and version upgrade.</summary>
    public class ConfigTests
    {
        /// <summary>
        /// Root of the data folder. Each path below adds forward-slash parts straight onto
        /// Host.UserDirectory, so that directory must end with a separator.
        /// </summary>
        static string Data => Host.UserDirectory + "Norsavik CNC/";

        /// <summary>
        /// Header texts of the report grid in the order the user sees them, sorted by DisplayIndex
        /// rather than collection order, so moving a column changes this array.
        /// </summary>
        static string[] Columns => Try.Page<DataGridView>("dataGridView2").Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();

        [Fact]
        public void SaveConfigurationWritesEverySettingAndCopiesTheDataFolder()
        {
            Try.Start().Run(0);
            Try.Open("Node_cost");
            Try.Page<TextBox>("textBox1").Text = "150";
            // Saving asks for a target file, so the reply is queued before the click.
            Try.Answer = Try.ChooseFile(Data + "Config/shop.config");

            Try.ToolbarClick("toolStripButton_Save");

            string config = File.ReadAllText(Data + "Config/shop.config");
            Assert.Contains("<add key=\"maliyet_saat\" value=\"150\" />", config);
            // Splitting on "<add key=" gives one more piece than there are entries, so Length - 1
            // counts the entries. Equality with Properties.Count means each setting is written
            // once.
            Assert.Equal(Settings.Default.Properties.Count, config.Split(new[] { "<add key=" }, System.StringSplitOptions.None).Length - 1);
            // Saving shop.config also copies the data files into a folder named after it,
            // Config/shop, including the material library and the report templates.
            Assert.True(File.Exists(Data + "Config/shop/library.mat"));
            Assert.True(File.Exists(Data + "Config/shop/RPX Templates/setup_sheet_mill.rpx"));
        }

        [Fact]
        public void LoadConfigurationBringsTheSettingsAndFolderBackAndReopensTheDialog()
        {
            Try.Start().Run(0);
            Try.Open("Node_cost");
            Try.Page<TextBox>("textBox1").Text = "150";
            Try.Answer = Try.ChooseFile(Data + "Config/shop.config");
            Try.ToolbarClick("toolStripButton_Save");
            // Changing the saved copy after the save lets the load prove that library.mat is taken
            // from the config folder and not left as it was.
            File.WriteAllText(Data + "Config/shop/library.mat", "Bronz\n8800\n");
            // This unsaved "99" must be replaced by the saved 150 when the configuration is
            // loaded.
            Try.Page<TextBox>("textBox1").Text = "99";
            // Loading closes the dialog and opens a new one, so the old instance is kept to
            // compare against.
            MainView before = Try.Dialog;

            Try.ToolbarClick("toolStripButton_Open");

            Assert.NotSame(before, Try.Dialog);
            Assert.Equal("150", Try.Control<TextBox>("textBox1").Text);
            // The library written into Config/shop is copied back to the root of the data folder.
            Assert.Equal("Bronz\n8800\n", File.ReadAllText(Data + "library.mat"));
        }

        [Fact]
        public void LoadConfigurationReadsBoolValuesKeepsLanguageAndMergesTheColumns()
        {
            var main = Try.Start();
            // The config file is accompanied by a folder of the same base name, which the load
            // copies back from.
            Directory.CreateDirectory(Data + "Config/old");
            // The file writes one bool as "TRUE" and one as "no", and stores a Language that the
            // load must not take over. Its column list holds one header the program does not know.
            File.WriteAllText(Data + "Config/old.config", "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"checkbox_pdf\" value=\"TRUE\" /><add key=\"checkbox_html\" value=\"no\" /><add key=\"Language\" value=\"TR\" />" +
                "<add key=\"datagridviewitems\" value=\",Süre,Kaldırılmış Başlık,Takım Adı\" /></appSettings></configuration>");
            main.Run(0);
            Try.Answer = Try.ChooseFile(Data + "Config/old.config");

            Try.ToolbarClick("toolStripButton_Open");

            Assert.True(Settings.Default.checkbox_pdf);
            Assert.False(Settings.Default.checkbox_html);
            // The language stays at the value the host locale gave, not the "TR" from the file.
            Assert.Equal("EN", Settings.Default.Language);
            // The unknown header is dropped, and the known ones keep their order and the leading
            // comma.
            Assert.Equal(",Süre,Takım Adı", Settings.Default.datagridviewitems);
            // Headers that are not in the loaded grid list return to the list of available items.
            Assert.Contains(",Operasyon Numarası", Settings.Default.listitems);
        }

        [Fact]
        public void LoadDefaultsWritesTheDataFilesAnewAndResetsTheSettings()
        {
            var main = Try.Start();
            main.Run(0);
            // A non-default cost and a changed library give the reset something to undo.
            Settings.Default.maliyet_saat = "150";
            Settings.Default.Save();
            File.WriteAllText(Data + "library.mat", "Bronz\n8800\n");

            Try.ToolbarClick("toolStripButton_Default");

            // Try.Dialogs collects the texts of the message boxes shown.
            Assert.Contains(Try.Dialogs, text => text.Contains("Default configuration has been loaded"));
            Assert.Equal("0", Settings.Default.maliyet_saat);
            Assert.Equal("1.0.0.0", Settings.Default.Version);
            Assert.Equal("0", Try.Control<TextBox>("textBox1").Text);
            // The library is rewritten with its built-in contents, so the "Bronz" data written
            // above is gone.
            Assert.StartsWith("Çelik\n7850", File.ReadAllText(Data + "library.mat"));
        }

        [Fact]
        public void ReportColumnsAreAddedRemovedAndUsedByTheNextReport()
        {
            Try.Start().Run(0);
            Try.Open("Node_parameters");
            ListView list = Try.Page<ListView>("listView2");
            DataGridView grid = Try.Page<DataGridView>("dataGridView2");
            // The upper arrows move grid columns to the list and the lower ones move list items to
            // the grid. button3 moves the selected columns and button5 moves all of them. button2
            // moves the selected items and button6 moves all of them.
            Assert.Equal(new[] { "˄˄", "˄", "˅", "˅˅", "<", ">" }, new[] { "button5", "button3", "button2", "button6", "button8", "button7" }.Select(name => Try.Page<Button>(name).Text));

            grid.ClearSelection();
            // Column 1 in collection order is "Operation Name", which is the second column of the
            // default layout checked in AColumnListIsSavedAndOpenedAgain.
            grid.Columns[1].Selected = true;
            Try.Click("button3");
            Assert.Equal(new[] { "Operation Number", "Tool Number", "Tool Name", "Tool Diameter", "Spindle Speed", "Feed Rate", "Cycle Time" }, Columns);
            // The returned item keeps its Name key "OpName", so it maps back to the same column.
            Assert.Single(list.Items.Cast<ListViewItem>(), item => item.Text == "Operation Name" && item.Name == "OpName");
            Try.Click("button5");
            Assert.Empty(Columns);
            Assert.Equal(22, list.Items.Count);
            // With an empty grid, removing the selection changes nothing; the list stays at 22.
            Try.Click("button3");
            Assert.Equal(22, list.Items.Count);
            Try.Click("button6");
            Assert.Equal(22, Columns.Length);
            // A column added back keeps its internal name, not only its header text.
            Assert.Equal("OpNumber", grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Operation Number").Name);
            Assert.Empty(list.Items);
            Try.Click("button5");
            list.Items.Cast<ListViewItem>().First(item => item.Text == "Coolant").Selected = true;
            list.Items.Cast<ListViewItem>().First(item => item.Text == "Comment").Selected = true;
            Try.Click("button2");
            // Coolant was selected before Comment, yet the grid shows Comment first, so the order
            // in which items are selected does not decide the column order.
            Assert.Equal(new[] { "Comment", "Coolant" }, Columns);

            Try.Generate();

            // Generate stores the grid as datagridviewitems with a leading comma. The stored
            // header texts differ from the ones the grid shows.
            Assert.Equal(",Açıklama,Soğutucu", Settings.Default.datagridviewitems);
            // The HTML table headers follow the grid's columns.
            Assert.Contains("'>Comment</th><th style='border-right:1px solid black;height:41px; border-bottom: 1px solid #000000;border-top: 1px solid #000000;'>Coolant</th></tr>",
                File.ReadAllText(Data + "Reports/mill_part.html"));
        }

        [Fact]
        public void AColumnListIsSavedAndOpenedAgain()
        {
            var main = Try.Start();
            // A header the program does not know is appended to the saved list before Run. It must
            // not appear in the saved file.
            Settings.Default.datagridviewitems += ",Eski Başlık";
            main.Run(0);
            Try.Open("Node_parameters");
            Try.Answer = Try.ChooseFile(Data + "Liste/mine.rpl");
            Try.Click("button_savelist");
            // An .rpl file holds one header per line in grid order: the eight default columns,
            // with the unknown header left out.
            Assert.Equal(new[] { "Operation Number", "Operation Name", "Tool Number", "Tool Name", "Tool Diameter", "Spindle Speed", "Feed Rate", "Cycle Time" },
                File.ReadAllLines(Data + "Liste/mine.rpl"));
            string[] toolList = File.ReadAllLines(Data + "Liste/ToolList.rpl");
            // An unknown header appended to the file is dropped on load, so the grid equals the
            // file as it was before.
            File.AppendAllLines(Data + "Liste/ToolList.rpl", new[] { "Eski Başlık" });
            Try.Answer = Try.ChooseFile(Data + "Liste/ToolList.rpl");

            Try.Click("button_getlist");

            Assert.Equal(toolList, Columns);
            // Cancel closes the dialog without a Critical entry in the log.
            Try.Control<Button>("Pbutton_cancel").PerformClick();
            Assert.Null(Application.OpenForms["MainView"]);
            Assert.DoesNotContain("[Critical]", File.ReadAllText(Host.LogFile));
        }

        [Fact]
        public void OptionsAreKeptAndUsedByTheNextReport()
        {
            // A copy of the bundled template with a marker in J1 of its "Rapor" sheet shows
            // whether the chosen template is used. The generated workbook names that sheet
            // "Report".
            string template = Path.Combine(Path.GetTempPath(), "shop_template.xlsx");
            using (var workbook = new XLWorkbook(Path.Combine(Try.Repo, "src/Resources/excel_report.xlsx")))
            {
                workbook.Worksheet("Rapor").Cell("J1").Value = "SHOP";
                workbook.SaveAs(template);
            }
            var main = Try.Start();
            Settings.Default.checkbox_maliyet_raporu = true;
            main.Run(0);
            Try.Open("Node_options");
            // button9 asks for the report folder. The chosen folder ends up in reportfiledir.
            Try.Answer = Try.ChooseFolder(Host.UserDirectory);
            Try.Click("button9");
            Try.Page<TextBox>("textbox_reportname").Text = "bracket";
            Try.Answer = Try.ChooseFile(template);
            // button1 asks for an Excel template, which is copied into the data folder.
            Try.Click("button1");
            Try.Page<CheckBox>("checkBox_HTMLIMG").Checked = false;
            Try.Page<TextBox>("textBox_baslik_asText").Text = "Shop Report";
            Try.Page<CheckBox>("checkbox_previews").Checked = true;
            // The slider value 300 becomes the image width in the HTML and is stored as the string
            // "300".
            Try.Page<TrackBar>("trackBar_imgSize").Value = 300;
            Try.Page<CheckBox>("checkBox_image_at_top").Checked = true;
            // With landscape ticked the PDF page is 842 points wide, the long side of an A4 page.
            Try.Page<CheckBox>("checkBox_landscape").Checked = true;

            Try.Generate();

            Assert.True(File.Exists(Data + "shop_template.xlsx"));
            string html = File.ReadAllText(Host.UserDirectory + "bracket.html");
            Assert.Contains(">Shop Report</th>", html);
            Assert.Contains("<img height=auto width=1024px src='data:image/png;base64,", html);
            Assert.Contains("<img style='-webkit-filter: hue-rotate(45deg)  saturate(1500) grayscale(1);' height=auto width=300 src=", html);
            using (var workbook = new XLWorkbook(Host.UserDirectory + "bracket.xlsx"))
            {
                Assert.Equal("SHOP", workbook.Worksheet("Report").Cell("J1").GetString());
                Assert.Equal("Shop Report", workbook.Worksheet("Report").Cell("A1").GetString());
            }
            Assert.Contains("/MediaBox [0 0 842", File.ReadAllText(Host.UserDirectory + "bracket.pdf"));
            Assert.Equal(Host.UserDirectory, Settings.Default.reportfiledir);
            Assert.Equal("300", Settings.Default.tbar_imgSize);
        }

        [Fact]
        public void ANewLogoIsCopiedResizedAndShownByTheHoverPicture()
        {
            string logo = Path.Combine(Path.GetTempPath(), "shop_logo.png");
            // A 400 x 100 picture comes out as 193 x 49, which keeps about the same 4:1 ratio.
            using (var image = new Bitmap(400, 100))
                image.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            Try.Start().Run(0);
            Try.Open("Node_options");
            Try.Answer = Try.ChooseFile(logo);

            Try.Click("button12");

            // Reading the bytes first and decoding from a MemoryStream leaves the copied file
            // itself closed after the read.
            using (var copied = Image.FromStream(new MemoryStream(File.ReadAllBytes(Data + "shop_logo.png"))))
                Assert.Equal(new Size(193, 49), copied.Size);
            TextBox name = Try.Page<TextBox>("textBox_image_title_file_name");
            Assert.Equal("shop_logo.png", name.Text);
            Assert.Equal(new Size(193, 49), Try.Control<PictureBox>("pictureBox5").Image.Size);
        }

        [Fact]
        public void OneReportFormatStaysTicked()
        {
            Try.Start().Run(0);
            Try.Open("Node_options");

            // Unticking all three in turn leaves the last one, PDF, ticked. The extension label
            // follows it.
            foreach (string format in new[] { "checkbox_html", "checkbox_excel", "checkBox_pdf" })
                Try.Page<CheckBox>(format).Checked = false;

            Assert.True(Try.Page<CheckBox>("checkBox_pdf").Checked);
            Assert.Equal(".pdf", Try.Page<Label>("label_reportext").Text);
        }

        [Fact]
        public void CostBoxesTakeOnlyTheKeysTheyAllow()
        {
            Try.Start().Run(0);
            Try.Open("Node_cost");
            // Calls the protected OnKeyPress through reflection so the box's KeyPress handlers run
            // as for a typed key. A key is taken when no handler set Handled.
            bool Takes(string box, char key)
            {
                var press = new KeyPressEventArgs(key);
                TextBox page = Try.Page<TextBox>(box);
                page.GetType().GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(page, new object[] { press });
                return !press.Handled;
            }

            // textBox1 takes digits, the decimal point and backspace, but not letters. yogunluk
            // and textBox_hazirlik refuse the point, and textBox_digermaliyetler takes it.
            Assert.True(Takes("textBox1", '.') && Takes("textBox1", '7') && Takes("textBox1", '\b'));
            Assert.False(Takes("textBox1", 'a'));
            Assert.False(Takes("yogunluk", '.'));
            Assert.False(Takes("textBox_hazirlik", '.'));
            Assert.True(Takes("textBox_digermaliyetler", '.'));
        }

        [Theory]
        [InlineData("TR", "Genel Bilgiler", "RAPOR BİLGİSİ")]
        [InlineData("DE", "General Information", "GENERAL INFORMATION")]
        public void TheLanguageFollowsTheHostLocale(string locale, string firstPage, string reportHeading)
        {
            Try.Start(language: locale).Run(0);

            Assert.Equal(firstPage, ((TreeView)Try.Dialog.Controls["panel1"].Controls["treeView2"]).Nodes[0].Text);
            Try.Generate();
            Assert.Contains(reportHeading, File.ReadAllText(Data + (locale == "TR" ? "Raporlar" : "Reports") + "/mill_part.html"));
        }

        [Fact]
        public void OpenReportFolderFallsBackToThePartFolderOrTheReportFolderAndSavesIt()
        {
            var main = Try.Start();

            // The folder-opening step ends in a Win32Exception in this run. The setting is checked
            // after it.
            Assert.ThrowsAny<System.ComponentModel.Win32Exception>(() => main.RunUserDefined(0));

            // With reportfiledir empty, the part file's folder is stored, with backslashes as
            // separators.
            Assert.Equal(Path.GetDirectoryName(Host.PartFile).Replace('/', '\\'), Settings.Default.reportfiledir);
            Settings.Default.reportfiledir = "";
            // With no part file either, the fallback is the Reports folder under the data folder.
            Host.PartFile = null;
            Assert.ThrowsAny<System.ComponentModel.Win32Exception>(() => main.RunUserDefined(0));
            // GetFullPath on both sides lets the paths match whichever separators they use.
            Assert.Equal(Path.GetFullPath(Data + "Reports"), Path.GetFullPath(Settings.Default.reportfiledir));
        }

        [Fact]
        public void SettingsOfAnOlderVersionKeepTheirValuesAndMergeTheColumns()
        {
            var main = Try.Start();
            // An older Version on the saved settings makes Run upgrade them.
            Settings.Default.Version = "0.9.0.0";
            Settings.Default.maliyet_saat = "77";
            Settings.Default.datagridviewitems = ",Takım Adı,Eski Başlık,Süre";
            Settings.Default.Save();

            main.Run(0);

            // Values saved under the older version are kept.
            Assert.Equal("77", Try.Control<TextBox>("textBox1").Text);
            // The unknown header is removed and the known ones keep their order.
            Assert.Equal(",Takım Adı,Süre", Settings.Default.datagridviewitems);
            // There are 22 headers in all, and the two in the grid are left out of listitems,
            // leaving 20. Because of the leading comma the first split piece is empty, so empty
            // pieces are not counted.
            Assert.Equal(22 - 2, Settings.Default.listitems.Split(',').Count(item => item != ""));
        }
    }
}
