/*
 * These tests check the cost page of the settings dialog. The entitlement flag globalvars.MR, the
 * measured stock volume and mass, the material, power and coefficient tables, the currency symbols
 * and rates, and the labour rate are each checked against the values they produce. OpenCostPage
 * turns the cost report on between Start and Run so the page opens enabled. The tests then change
 * Host groups or geometry, or click page buttons, and read the text boxes or the static globalvars
 * dictionaries. Volumes are shown in cubic metres and masses in kilograms.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Api_mc2023;
using CNCReportPlus.Properties;
using Mastercam.StandIn;
using Xunit;

namespace CNCReportPlus.Tests
{
    /// <summary>The cost page: entitlement, stock volume and mass, tables, currency and labour.</summary>
    public class CostTests
    {
        /// <summary>
        /// The setting must be set before Run, because Run reads it when it builds the page.
        /// </summary>
        static void OpenCostPage(string part = "mill_part.mcam")
        {
            var main = Try.Start(part);
            Settings.Default.checkbox_maliyet_raporu = true;
            main.Run(0);
            Try.Open("Node_cost");
        }

        static string Volume => Try.Page<TextBox>("textBox_Volume").Text;

        [Fact]
        public void TheCostReportSwitchesOnOnlyWithTheEntitlement()
        {
            Try.Start().Run(0);
            Try.Open("Node_cost");
            CheckBox costReport = Try.Page<CheckBox>("checkBox_MaliyetRaporu");
            // With the flag false, ticking the box is undone at once and the cost inputs stay
            // disabled.
            globalvars.MR = false;

            costReport.Checked = true;

            Assert.False(costReport.Checked);
            Assert.False(Try.Control<CheckBox>("checkBox_MaliyetRaporu").Checked);
            Assert.False(Try.Page<TextBox>("textBox1").Enabled);
            globalvars.MR = true;

            costReport.Checked = true;

            Assert.True(Try.Control<CheckBox>("checkBox_MaliyetRaporu").Checked);
            Assert.True(Try.Page<TextBox>("textBox1").Enabled);
        }

        [Fact]
        public void SolidsOfALatheGroupAreMeasuredByTheirBoundingBoxes()
        {
            OpenCostPage("lathe_part.mcam");
            // The selected solid, 50 x 50 x 100: its box is smaller than any cylinder around it.
            Assert.Equal("0.00025", Volume);
            // 0.00025 m³ is the 50 × 50 × 100 mm box, 250000 mm³. Times 7850, the default density,
            // that gives 1.9625, shown as 1.963.
            Assert.Equal("1.963", Try.Page<TextBox>("textBox_mass").Text);
            Assert.Single(Host.Geometry, g => g.Level == 130001);

            Try.Click("button_Sel_All");
            Assert.Equal("0.000425", Volume);

            Host.Geometry[0].Selected = true;
            // With the box option ticked, the value measured for the first solid carries a factor
            // of π, so it is a round measure rather than a box.
            Try.Page<CheckBox>("checkBox_CBBox").Checked = true;
            Try.Click("button_selBody");
            Assert.Equal("0.000392699", Volume);
            Assert.Single(Host.Geometry, g => g.Level == 130001);
        }

        [Fact]
        public void TheMaterialCostOfTheReportFollowsTheMeasuredMass()
        {
            var main = Try.Start("lathe_part.mcam");
            Settings.Default.checkbox_maliyet_raporu = true;
            Settings.Default.malzeme_maliyet = "4";
            main.Run(0);

            Try.Generate();

            // Material cost is mass times the rate per kilogram: 1.963 × 4 = 7.852, shown as 7.85.
            Assert.Equal("7.85", globalvars.dlgitems["%Malzeme Maliyeti"]);
        }

        [Fact]
        public void AMillGroupIsMeasuredByItsStock()
        {
            OpenCostPage();
            // For a mill group the volume is taken from its stock: 0.000288 m³ for the box stock.
            Assert.Equal("0.000288", Volume);
            Host.Groups[0].Stock.StockShape = StockShapes.Cylinder;
            Host.Groups[0].Stock.CylinderDiameter = 60;
            Host.Groups[0].Stock.CylinderHeight = 40;

            Try.Click("button_selBody");

            // Cylinder stock of diameter 60 and height 40 gives π × 30² × 40 = 113097 mm³, which
            // is 0.000113097 m³.
            Assert.Equal("0.000113097", Volume);
        }

        [Fact]
        public void TheMaterialLibraryAddsAMaterialAndGivesItsDensityAndName()
        {
            OpenCostPage();
            Try.Open("Node_titles");
            Try.Open("Node_cost");
            // Inside the library form, button1 adds a material and its density cell is set to
            // 1500. Row 0 is then selected and confirmed, and that row is the added "New
            // Material".
            Try.Answer = form =>
            {
                var grid = (DataGridView)form.Controls["dataGridView1"];
                ((Button)form.Controls["button1"]).PerformClick();
                grid.EndEdit();
                grid.Rows[0].Cells[1].Value = "1500";
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                ((Button)form.Controls["button_tamam"]).PerformClick();
                return DialogResult.OK;
            };

            Try.Click("button11");

            Assert.Equal("1500", Try.Page<TextBox>("yogunluk").Text);
            Assert.Equal("New Material", globalvars.itemsDict["Material"]);
            Assert.Equal("New Material", Try.Control<ComboBox>("comboBox_not1_value").Text);
            // Lines of library.mat are a name followed by its density. Removing '\r' lets the
            // check hold for either line ending.
            Assert.Contains("New Material\n1500\n", File.ReadAllText(Host.UserDirectory + "Norsavik CNC/library.mat").Replace("\r", ""));
        }

        [Fact]
        public void TheDensityComesFromTheLibraryForTheTitleMaterialOrFromTheSettings()
        {
            var main = Try.Start();
            Host.Groups[0].Material = "Alüminyum";
            Settings.Default.yogunluk = "7000";
            main.Run(0);
            // A material found in the library gives the density; the saved 7000 is ignored.
            Assert.Equal("2700", Try.Control<TextBox>("yogunluk").Text);

            main = Try.Start();
            Host.Groups[0].Material = "Ahşap";
            Settings.Default.yogunluk = "7000";
            main.Run(0);
            // A material not found in the library falls back to the saved density.
            Assert.Equal("7000", Try.Control<TextBox>("yogunluk").Text);
        }

        [Fact]
        public void ThePowerTablesFillPowerAndCoefficientAndAreSaved()
        {
            OpenCostPage();
            // One reply serves both table dialogs. The coefficient list also loses a row before
            // row 1 is confirmed, and the table file is saved without that row.
            Try.Answer = form =>
            {
                var grid = (DataGridView)form.Controls["dataGridView1"];
                if (form.Text == "Power Coefficient List")
                {
                    grid.Rows.Remove(grid.Rows.Cast<DataGridViewRow>().First(row => (string)row.Cells[0].Value == "Delik Delme"));
                }
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                ((Button)form.Controls["button_consp_ok"]).PerformClick();
                return DialogResult.OK;
            };

            Try.Click("button_consumpList");
            Try.Click("button_katsayilistesi");

            // Row 1 of each table supplies these values: 11 for power and 0.55 for the
            // coefficient.
            Assert.Equal("11", Try.Page<TextBox>("textBox_eharcama").Text);
            Assert.Equal("0.55", Try.Page<TextBox>("textBox_ekatsayi").Text);
            Assert.DoesNotContain("Delik Delme", File.ReadAllText(Host.UserDirectory + "Norsavik CNC/coefficients.dat"));
        }

        [Fact]
        public void ACurrencyChoiceChangesEverySymbolAndTheReportCurrency()
        {
            OpenCostPage();

            // A single currency choice updates Settings.Default.Currency and each symbol box on
            // the page.
            Try.Page<RadioButton>("radioButton_Dollar").Checked = true;

            Assert.Equal("$", Settings.Default.Currency);
            foreach (string box in new[] { "parabirim", "parabirimKG", "parabirimT", "TextBox5", "textBox_iscilikparabirim", "textBox_masspb", "textBox_duraklamapb", "textBox_eparabirim" })
                Assert.Equal("$", Try.Page<TextBox>(box).Text);
            string dir = Try.Control<TextBox>("reportdirbox").Text;
            Try.Generate();
            Assert.Contains("<td style='font-weight:normal; text-align:center; '>$0</td>", File.ReadAllText(Path.Combine(dir, "mill_part.html")));
        }

        [Fact]
        public void RatesComeFromTheFeedAndAFeedThatCannotBeReadGivesZero()
        {
            OpenCostPage();

            Try.Click("button_C_oranguncelle");

            // Both rates come from the feed at Settings.Default.CurrencyFeed.
            Assert.Equal("33.36", Try.Page<TextBox>("textBox_c_dolar").Text);
            Assert.Equal("36.20", Try.Page<TextBox>("textBox_c_euro").Text);
            Settings.Default.CurrencyFeed = Host.UserDirectory + "missing.xml";

            Try.Click("button_C_oranguncelle");

            // A feed that cannot be read sets the rate to "0" and shows an error message.
            Assert.Equal("0", Try.Page<TextBox>("textBox_c_dolar").Text);
            Assert.Contains(Try.Dialogs, text => text.Contains("Failed to retrieve the USD - EUR exchange rate."));
        }

        [Fact]
        public void TheConverterConvertsAnAmountAtTheCrossRate()
        {
            OpenCostPage();
            Try.Page<TextBox>("textBox_c_dolar").Text = "33.36";
            Try.Page<TextBox>("textBox_c_euro").Text = "36.20";
            string result = null;
            Try.Answer = form =>
            {
                form.Controls["textBox_amount"].Text = "10";
                ((ComboBox)form.Controls["comboBox_to"]).SelectedIndex = 2;
                // The result is read while the form is still open, after the target is chosen. 10
                // × 33.36 / 36.20 = 9.215, shown as 9.22.
                result = form.Controls["textBox_result"].Text;
                return DialogResult.OK;
            };

            Try.Click("button_kurdonustur");

            Assert.Equal("9.22", result);
        }

        [Fact]
        public void TheLabourRateIsTheGrossSalaryPerMonthlyHour()
        {
            OpenCostPage();

            Try.Page<TextBox>("textBox_brutmaas").Text = "36000";
            Try.Page<TextBox>("textBox_aylikmesai").Text = "180";

            // 36000 / 180 = 200 per hour, updated as the two boxes change.
            Assert.Equal("200", Try.Page<TextBox>("textBox_saatucret").Text);
        }
    }
}
