/*
 * Tests that start the add-in through Try and check its ribbon, licence gate and report dialog.
 * Each test first calls Try.Start. That call disposes open forms, points the host at a new
 * temporary user folder, loads a sample part, resets the settings and runs Main.Init. Try's timer
 * answers modal forms with Yes and records each one as "title: text" in Try.Dialogs, so a test can
 * check messages after a Run. The dialog and its pages are found by control name through
 * Try.Dialog, Try.Page and Try.Control.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CNCReportPlus.Properties;
using Mastercam.StandIn;
using Mastercam.Support;
using Xunit;

namespace CNCReportPlus.Tests
{
    /// <summary>Loading the add-in, the licence gate and the report dialog with its pages.</summary>
    public class StartTests
    {
        [Fact]
        public void InitPutsTheThreeCommandsOnTheRibbonAndLogsTheFirstRunOnce()
        {
            Host.RibbonXml.Clear();
            Try.Start();
            // Try.Start already ran Init once and cleared FirstTimeRunning, so this second Init
            // must neither log the first run again nor replace RibbonXml[0].
            new Main().Init(0);

            Assert.Equal(new[] { "_CNCReportPlus_.Run", "_CNCReportPlus_.RunUserDefined2", "_CNCReportPlus_.RunUserDefined" },
                System.Xml.Linq.XDocument.Parse(Host.RibbonXml[0]).Descendants("Button").Select(b => (string)b.Attribute("FTCommand")));
            Assert.Single(File.ReadAllLines(Host.LogFile), line => line.Contains("Information") && line.Contains("Norsavik CNC ribbon tab"));
            Assert.False(Settings.Default.FirstTimeRunning);
            // An unknown key returns a result whose Error text names the key.
            Assert.Equal("Missing resource NoSuchText ", Services.ResourceReaderService.GetString("NoSuchText").Error);
        }

        [Fact]
        public void WithoutALicenceFileRunShowsTheLicenceFormInsteadOfTheDialog()
        {
            // The user folder is new, so no licence file exists for a Standard user.
            Try.Start(user: UserType.Standard).Run(0);

            Assert.Null(Try.Dialog);
            Assert.NotNull(Application.OpenForms["Lisans"]);
        }

        [Fact]
        public void ALicenceThatDoesNotValidateIsReportedAndTheLicenceFormOpens()
        {
            var main = Try.Start(user: UserType.Standard);
            // The SoftwareId matches this machine, so only the bad signature can fail validation.
            string licence = "<License><Type>Standard</Type><ProductFeatures><Feature name=\"Purchase Module\">X</Feature></ProductFeatures>" +
                "<AdditionalAttributes><Attribute name=\"SoftwareId\">" + Norsavikcnc.HDID(true) + "</Attribute></AdditionalAttributes><Signature>AAAA</Signature></License>";
            // The file is Base64 of the UTF-8 XML, written under the name that installing a
            // licence also writes (see the licence form test).
            File.WriteAllText(Host.UserDirectory + "license.NorsavikCNC", Convert.ToBase64String(Encoding.UTF8.GetBytes(licence)));

            main.Run(0);

            Assert.Null(Try.Dialog);
            Assert.Contains(Try.Dialogs, text => text.Contains("Error:License signature validation error!"));
            // Entries begin with the form title, so this finds the answered form titled License.
            Assert.Contains(Try.Dialogs, text => text.StartsWith("License"));
        }

        [Fact]
        public void TheLicenceFormCopiesTheCodeAndInstallsAChosenFile()
        {
            Try.Start(user: UserType.Standard).Run(0);
            Form lisans = Application.OpenForms["Lisans"];
            string chosen = Path.Combine(Host.UserDirectory, "from-vendor.lic");
            File.WriteAllText(chosen, "licence text");

            ((Button)lisans.Controls["button_copy"]).PerformClick();
            // installLicense is non-public, and calling it with a path skips the file dialog.
            lisans.GetType().GetMethod("installLicense", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lisans, new object[] { chosen });

            Assert.Equal(Norsavikcnc.HDID(true), Clipboard.GetText());
            Assert.Equal("licence text", File.ReadAllText(Host.UserDirectory + "license.NorsavikCNC"));
            Assert.Contains(Try.Dialogs, text => text.Contains("License file has been loaded"));
        }

        [Fact]
        public void BehindTheGateRunOpensTheDialogOnItsFirstPageAndASecondRunRestoresIt()
        {
            // No licence file is written, yet the Reseller user that Start sets by default gets
            // the dialog.
            var main = Try.Start();
            main.Run(0);
            MainView dialog = Try.Dialog;
            dialog.WindowState = FormWindowState.Minimized;
            // A second Run keeps the same form and brings it back from minimized.
            main.Run(0);

            Assert.Same(dialog, Try.Dialog);
            Assert.Equal(FormWindowState.Normal, dialog.WindowState);
            // The title carries the user type that Start set.
            Assert.Equal("CNC Reports+ v1.0.0.0 (Reseller) (Mill)", dialog.Text);
            Assert.Equal("Node_titles", ((TreeView)dialog.Controls["panel1"].Controls["treeView2"]).SelectedNode.Name);
            Assert.Equal("Form_titles", dialog.Controls["panel2"].Controls[0].Name);
        }

        [Fact]
        public void EveryPageShowsTheSettingsAndKeepsAChangeWhenThePageIsLeft()
        {
            var main = Try.Start();
            // Set before Run so the pages load these values. The string "250" becomes a TrackBar
            // Value of 250.
            Settings.Default.tb_eharcama = "15";
            Settings.Default.tbar_imgSize = "250";
            main.Run(0);

            // The combo shows the file name of the loaded sample part.
            Assert.Equal("mill_part.mcam", Try.Page<ComboBox>("comboBox_projection_value").Text);
            Try.Open("Node_parameters");
            Assert.Equal(new[] { "Operation Number", "Operation Name", "Tool Number", "Tool Name", "Tool Diameter", "Spindle Speed", "Feed Rate", "Cycle Time" },
                Try.Page<DataGridView>("dataGridView2").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Try.Open("Node_cost");
            Assert.Equal("15", Try.Page<TextBox>("textBox_eharcama").Text);
            Try.Page<TextBox>("textBox_eharcama").Text = "22";
            Try.Open("Node_options");
            Assert.Equal(250, Try.Page<TrackBar>("trackBar_imgSize").Value);
            Try.Open("Node_parameters");
            Assert.Equal("Operation Number", Try.Page<DataGridView>("dataGridView2").Columns[0].HeaderText);
            Try.Open("Node_cost");

            Assert.Equal("22", Try.Page<TextBox>("textBox_eharcama").Text);
            // Page searches panel2 and Control reads the dialog's own control, so the edit made on
            // the page must reach both after the page is left.
            Assert.Equal("22", Try.Control<TextBox>("textBox_eharcama").Text);
        }

        [Fact]
        public void CancelClosesTheDialog()
        {
            Try.Start().Run(0);

            ((Button)Try.Dialog.Controls["Pbutton_cancel"]).PerformClick();

            // Dialog looks the form up by name among open forms, so it is null once Cancel closes
            // it.
            Assert.Null(Try.Dialog);
        }
    }
}
