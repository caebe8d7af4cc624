/*
 * Builds the add-in's main Mastercam window and turns the selected toolpath operations into a
 * report. The constructor takes the UI language from the Mastercam registry key, carries user
 * settings across an assembly version change, and unpacks the embedded header lists into the user
 * directory. It then syncs units and currency, and either opens the form for resellers or reads
 * the licence file. The OK handler checks the output folder and file name, picks one setup-sheet
 * template per machine group, runs the setup sheet to get XML paths, and feeds each path to
 * WriteToDataGridView before exporting and closing. State is shared through Properties.Settings
 * and the static globalvars fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mastercam.Drawing;
using Mastercam.IO;
using Mastercam.Database;
using Mastercam.Database.Types;
using Mastercam.Support;
using Mastercam.IO.Types;
using Mastercam.Math;
using Mastercam.MastercamGraphics.WPF.Types;
using Mastercam.Math.Geometry;
using System.Windows.Forms;
using System.Reflection;
using CNCReportPlus.Views;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using CNCReportPlus.Resources;
using System.Drawing;
using ClosedXML.Excel;
using System.Linq.Expressions;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Management;
using System.Runtime.Versioning;
namespace CNCReportPlus
{
    public partial class MainView : Form
    {
        // Declare the parameters_Form variable at the class level
        private Form_parameters parameters_Form;
        private Form_titles titles_Form;
        private Form_cost cost_Form;
        private Form_options options_Form;
        /// <summary>
        /// Set in the constructor from the user type: 2 for resellers and 128 for everyone else.
        /// The reseller branch opens the form only when it holds 2.
        /// </summary>
        int rlabel = 28;
        /// <summary>
        /// Same as userdir but with a trailing backslash. It is used to build the RPX template
        /// paths.
        /// </summary>
        string maindir = SettingsManager.UserDirectory + "\\";
        Mastercam.Database.Geometry[] geoA;
        string userdir = SettingsManager.UserDirectory;
        int mainLevel = 1;

        public MainView()
        {
            // Falls back to English when the registry key, or its locale value, is missing or
            // cannot be read.
            string langright = "EN";
            try
            {
                string mastercamKey = RegistryManager.MastercamKey();
                // Opens HKLM through the 64-bit registry view, so the key is found under the
                // 64-bit hive even when the process runs as 32-bit.
                using (RegistryKey localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    using (RegistryKey key = localMachineKey.OpenSubKey(mastercamKey))
                    {
                        if (key != null)
                        {
                            string applicationLocaleName = "ApplicationLocaleName";
                            object value = key.GetValue(applicationLocaleName);
                            if (value != null)
                            {
                                Console.WriteLine($"Value of '{applicationLocaleName}': {value}");
                                // Upper-cased, so that "tr" and "TR" both become "TR". The later
                                // comparison with "TR" for resource selection relies on this.
                                langright = value.ToString().Trim().ToUpper();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("-----main--" + ex.Message);
            }
            // Any locale other than EN or TR becomes EN. For example, "DE" gives "EN" and "tr"
            // stays "TR".
            langright = langright.ToLower().Trim() != "en" && langright.ToLower().Trim() != "tr" ? "EN" : langright;
            Properties.Settings.Default.Language = langright;
            Properties.Settings.Default.Save();

            // Runs only when the stored Version differs from the running assembly's version. After
            // an update this is the first launch of the new build.
            if (Properties.Settings.Default.Version != Assembly.GetExecutingAssembly().GetName().Version.ToString())
            {
                // Backup current settings
                var currentSettings = new Dictionary<string, string>();
                // Takes a snapshot of every setting as a string before Upgrade and Reset overwrite
                // them. Each entry is restored below with a type conversion.
                foreach (System.Configuration.SettingsProperty sp in Properties.Settings.Default.Properties)
                {
                    string name = sp.Name;
                    string value = Properties.Settings.Default[name]?.ToString();
                    currentSettings[name] = value;
                }
                Properties.Settings.Default.Upgrade();
                // Reset puts all settings back to their defaults. From here on, listitems and
                // datagridviewitems hold the new build's default columns, which the merge below
                // treats as the known set.
                Properties.Settings.Default.Reset();
                foreach (var setting in currentSettings.Keys)
                {
                    if (Properties.Settings.Default.Properties[setting] != null)
                    {
                        Type t = Properties.Settings.Default.Properties[setting].PropertyType;
                        string val = currentSettings[setting];
                        try
                        {
                            // Try to convert the string back to its original type
                            var convertedValue = Convert.ChangeType(val, t);
                            if (convertedValue != null)
                            {
                                // Keeps only the saved grid columns that still exist in the new
                                // defaults and moves every other known item into listitems. For
                                // example, with defaults listitems ",A,B" and datagridviewitems
                                // ",C", and a saved value of ",B,X": B is kept in the grid and X
                                // is dropped. The result is datagridviewitems ",B" and listitems
                                // ",A,C".
                                if (setting == "datagridviewitems")
                                {
                                    var knownItems = (Properties.Settings.Default.listitems + Properties.Settings.Default.datagridviewitems).Split(',').ToList();
                                    var inputList = val.Split(',').ToList();
                                    List<string> coincidentItems = new List<string>();
                                    foreach (var item in inputList)
                                    {
                                        if (knownItems.Contains(item) && !string.IsNullOrEmpty(item)) coincidentItems.Add(item);
                                    }
                                    foreach (var item in coincidentItems)
                                    {
                                        if (!string.IsNullOrEmpty(item)) knownItems.Remove(item);
                                    }
                                    var coincidentString = string.Join(",", coincidentItems.Where(item => !string.IsNullOrEmpty(item)));
                                    var remainingString = string.Join(",", knownItems.Where(item => !string.IsNullOrEmpty(item)));
                                    Properties.Settings.Default.datagridviewitems = coincidentString.StartsWith(",") ? coincidentString : "," + coincidentString;
                                    Properties.Settings.Default.listitems = remainingString.StartsWith(",") ? remainingString : "," + remainingString;
                                }
                                else if (setting != "listitems")
                                {
                                    Properties.Settings.Default[setting] = convertedValue;
                                }
                            }
                            Properties.Settings.Default.Save();

                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine($"Error converting setting {setting}: {ex.Message}");
                        }
                    }
                }
                // The restored snapshot holds the previous version, so this version is written
                // for the block to run once.
                Properties.Settings.Default.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            // Applied again because the restore loop writes back the Language value saved before
            // the update, which may differ from the one just read from the registry.
            Properties.Settings.Default.Language = langright;
            Properties.Settings.Default.Save();

            string listDir = userdir + "Norsavik CNC\\Liste";
            // Embedded resource names start with this prefix. The TR variant is chosen only when
            // Language is exactly "TR".
            string resourcePrefix = "CNCReportPlus.Resources.Headers";
            if (Properties.Settings.Default.Language == "TR")
                resourcePrefix = "CNCReportPlus.Resources.TRHeaders";

            var resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            // A missing list folder gets all header files extracted. An existing folder is
            // refilled completely as soon as one expected file is missing.
            if (!Directory.Exists(listDir))
            {
                // Extract and copy resources to the specified directory
                ExtractAndCopyFilesFromFolder(resourcePrefix, listDir);
            }
            else
            {
                foreach (var r in resourceNames)
                {
                    if (r.StartsWith(resourcePrefix))
                    {
                        // The resource name has no path separators, so GetFileName returns it
                        // whole, and removing the prefix leaves the plain file name. For example,
                        // "CNCReportPlus.Resources.Headers.a.txt" becomes listDir\a.txt.
                        if (!File.Exists(System.IO.Path.Combine(listDir, System.IO.Path.GetFileName(r)).Replace(resourcePrefix + ".", "")))
                        {
                            ExtractAndCopyFilesFromFolder(resourcePrefix, listDir);
                            break;
                        }
                    }
                }
            }
            Text = "CNC Reports+ v" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (!this.Enabled)
            {
                this.Enabled = true;
            }

            // The report unit follows Mastercam's current metric setting and overwrites any saved
            // unit.
            if (!SettingsManager.Metric)
            {
                Properties.Settings.Default.unit = "inch";
                globalvars.UNITS = "inch";
            }
            else
            {
                Properties.Settings.Default.unit = "mm";
                globalvars.UNITS = "mm";
            }
            Properties.Settings.Default.checkbox_multibody = false;
            // A report folder that no longer exists is cleared. The OK handler then rejects it
            // until the user picks a new one.
            if (!Directory.Exists(Properties.Settings.Default.reportfiledir))
            {
                Properties.Settings.Default.reportfiledir = "";
            }
            Properties.Settings.Default.Save();
            // All three currency fields are forced to the one Currency setting.
            Properties.Settings.Default.parabirimi = Properties.Settings.Default.Currency;
            Properties.Settings.Default.parabirimkg = Properties.Settings.Default.Currency;
            Properties.Settings.Default.parabirimt = Properties.Settings.Default.Currency;
            Properties.Settings.Default.Save();
            if (Configuration.GetUserType() != UserType.Reseller)
            {
                rlabel = 128;
            }
            else
            {
                rlabel = 2;
            }
            globalvars.exit_lic = false;
            var str = "";
            // Reseller users skip the licence file. All other users need license.NorsavikCNC in the
            // user directory.
            if (Configuration.GetUserType() == UserType.Reseller)
            {
                if (rlabel == 2)
                {
                    InitializeComponent();
                    Text += " (Reseller)";
                    globalvars.MR = true;
                }
                else
                {
                    // When this path is reached, the form is disposed without being initialized
                    // and the constructor ends.
                    Dispose();
                    return;
                }
            }
            else
            {
                // The licence file text is decrypted and passed to cl. The title then gets
                // globalvars.days appended.
                if (File.Exists(SettingsManager.UserDirectory + "license.NorsavikCNC"))
                {
                    using (StreamReader sr = new StreamReader(new FileStream(SettingsManager.UserDirectory + "license.NorsavikCNC", FileMode.Open)))
                    {
                        str = sr.ReadToEnd();
                    }
                    cl(Norsavikcnc.Decrypt3(str));
                    Text += globalvars.days;
                }
                else
                {
                    // With no licence file, the exit flag is raised, this form is disposed and the
                    // licence form is shown in its place.
                    globalvars.exit_lic = true;
                    Dispose();
                    var ls = new Lisans();
                    ls.Show();
                }
            }
        }
        /// <summary>
        /// Returns true when no report with this base name exists, or when the user agrees and all
        /// deletions succeed. Returns false when the user declines, which also restores the window,
        /// or when a deletion throws.
        /// </summary>
        private bool checkfile(string file)
        {
            if (System.IO.File.Exists(file + ".html") || System.IO.File.Exists(file + ".xlsx") || System.IO.File.Exists(file + ".htm") || System.IO.File.Exists(file + ".pdf"))
            {
                if (MessageBox.Show(translate_Lang.translate_to_English("Bu isimde dosya mevcut. Dosya değiştirilsin mi?"), translate_Lang.translate_to_English("Dosya mevcut"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // File.Delete does nothing for a file that does not exist, so every
                        // extension can be deleted without checking. Only the first file that
                        // fails to delete is reported, through the catch.
                        System.IO.File.Delete(file + ".xlsx");
                        System.IO.File.Delete(file + ".xls");
                        System.IO.File.Delete(file + ".pdf");
                        System.IO.File.Delete(file + ".htm");
                        System.IO.File.Delete(file + ".html");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
                else
                {
                    WindowState = FormWindowState.Normal;
                    return false;
                }
            }
            return true;
        }
        private void button_tamam_Click(object sender, EventArgs e)
        {
            // Hides level 130001 when it is visible, unless it is the main level, so that it is
            // not shown while the report is generated.
            if (LevelsManager.GetVisibleLevelNumbers().Contains(130001) && LevelsManager.GetMainLevel() != 130001)
            {
                LevelsManager.SetLevelVisible(130001, false);
            }
            if (!Directory.Exists(reportdirbox.Text))
            {
                MessageBox.Show(translate_Lang.translate_to_English("Rapor kayıt klasörü bulunamadı"));
                treeView2.SelectedNode = treeView2.Nodes["Node_options"];
                return;
            }
            if (!File.Exists(userdir + "Norsavik CNC\\" + textBox_image_title_file_name.Text))
            {
                MessageBox.Show(textBox_image_title_file_name.Text + "HTML Başlık Resmi Dosyası Bulunamadı");
                return;
            }
            if (string.IsNullOrEmpty(reportdirbox.Text) || reportdirbox.Text == "empty")
            {
                MessageBox.Show("Lütfen Rapor Kayıt Klasörü Seçiniz");
                return;
            }
            // When the name is taken and the user does not overwrite, the fourth tree node is
            // selected and the report-name box is focused so the name can be edited. The folder is
            // still saved.
            if (!checkfile(reportdirbox.Text + "\\" + textbox_reportname.Text))
            {
                if (treeView2.Nodes.Count >= 4)
                {
                    treeView2.SelectedNode = treeView2.Nodes[3];
                    treeView2.Focus();
                }
                if (Application.OpenForms["MainView"].Controls["panel2"].Controls.Find(textbox_reportname.Name, true).Length != 0)
                {
                    var box = Application.OpenForms["MainView"].Controls["panel2"].Controls.Find(textbox_reportname.Name, true).First() as TextBox;
                    box.Focus();
                    box.SelectAll();
                }
                Properties.Settings.Default.reportfiledir = reportdirbox.Text;
                Properties.Settings.Default.Save();
                return;
            }
            // Settings are saved before empty numeric boxes are filled with "0". Those defaults
            // are applied afterwards.
            savesettings();
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                textBox1.Text = "0";
            }
            if (string.IsNullOrEmpty(takimmaliyet.Text))
            {
                takimmaliyet.Text = "0";
            }
            if (string.IsNullOrEmpty(malzememaliyet.Text))
            {
                malzememaliyet.Text = "0";
            }
            if (string.IsNullOrEmpty(yogunluk.Text))
            {
                yogunluk.Text = "0";
            }
            else
            {
                // Sets stockVolume to -1 and switches the text to "0" and back. If the text was
                // not already "0", this raises TextChanged twice and leaves the same value.
                string txt = yogunluk.Text;
                globalvars.stockVolume = -1;
                yogunluk.Text = "0";
                yogunluk.Text = txt;
            }
            if (string.IsNullOrEmpty(textBox_efiyat.Text))
            {
                textBox_efiyat.Text = "0";
            }
            if (string.IsNullOrEmpty(textBox_eharcama.Text))
            {
                textBox_eharcama.Text = "0";
            }
            if (string.IsNullOrEmpty(textBox_ekatsayi.Text))
            {
                textBox_ekatsayi.Text = "0";
            }
            // Report generation goes ahead only when dlgitemstodict reports "no_error".
            if (dlgitemstodict().Contains("no_error"))
            {
                // The order of the title values is passed to RunSetupSheetNoDialog as it is. It
                // starts with projection and customer and ends with the three notes.
                List<string> titems = new List<string>
            {
                comboBox_projection_value.Text,
                comboBox_customer_value.Text,
                comboBox_programmer_value.Text,
                comboBox_drawing_value.Text,
                comboBox_revision_value.Text,
                comboBox_not1_value.Text,
                comboBox_not2_value.Text,
                comboBox_not3_value.Text,
            };
                List<string> setp = new List<string>();
                List<string> templatepath = new List<string>();
                List<int> distinctGroupIDs = new List<int>();
                List<Mastercam.Support.Group> groups = new List<Mastercam.Support.Group>();
                GroupManager.GetAllGroups(groups, true);
                // Records one "groupID,productType" entry per machine group that has selected
                // operations. The product type comes from the first selected operation found in
                // that group.
                foreach (var op in SearchManager.GetOperationData())                
                {
                    if (op.Selected && !distinctGroupIDs.Contains(op.MachineGroupID))
                    {
                        setp.Add($"{op.MachineGroupID},{(int)op.ProductType}");
                        distinctGroupIDs.Add(op.MachineGroupID);
                    }
                }
                List<int> excluded = new List<int>();
                // Marks groups whose selected operations mix product types. For example, a group
                // with 2 mill and 1 lathe operation is excluded. Such a group gets pid 6 below,
                // which means the mill template with the flag set.
                foreach(var a in distinctGroupIDs)
                {
                    int latheCount = SearchManager.GetOperationData().Count(m => m.Selected && m.MachineGroupID == a && m.ProductType == ProductType.Lathe);
                    int millCount = SearchManager.GetOperationData().Count(m => m.Selected && m.MachineGroupID == a && m.ProductType == ProductType.Mill); 
                    int routerCount = SearchManager.GetOperationData().Count(m => m.Selected && m.MachineGroupID == a && m.ProductType == ProductType.Router);
                    if (millCount > 0)
                    {
                        if (latheCount > 0 || routerCount > 0)
                            excluded.Add(a);
                    }
                    else
                    if (latheCount > 0)
                    {
                        if (millCount > 0 || routerCount > 0)
                            excluded.Add(a);
                    }
                    else if (routerCount > 0)
                    {
                        if (latheCount > 0 || millCount > 0)
                            excluded.Add(a);
                    }
                }
                bool isPost2016RequiredFound = false;
                // With no selected operations, the template from globalvars.rpxfilepath is used on
                // its own.
                if (setp.Count() < 1)
                {
                    templatepath.Add(globalvars.rpxfilepath);
                }
                else
                {
                    setp = new List<string>(setp.Distinct());
                    foreach (var group in setp)
                    {
                        var gstr = group.Split(',')[0].Trim();
                        var pstr = group.Split(',')[1].Trim();
                        int gid = 0;
                        int.TryParse(gstr, out gid);
                        int pid = 0;
                        int.TryParse(pstr, out pid);
                        pid= excluded.Contains(gid)?6:pid;
                        // Wire, -1 and 6 all use the mill template and set
                        // isPost2016RequiredFound. Any other unknown type uses the mill template
                        // without the flag.
                        switch (pid)
                        {
                            case (int)ProductType.Mill:
                                templatepath.Add(maindir + "Norsavik CNC\\RPX Templates\\setup_sheet_mill.rpx");
                                break;
                            case (int)ProductType.Lathe:
                                templatepath.Add(maindir + "Norsavik CNC\\RPX Templates\\setup_sheet_lathe.rpx");
                                break;
                            case (int)ProductType.Router:
                                templatepath.Add(maindir + "Norsavik CNC\\RPX Templates\\setup_sheet_router.rpx");
                                break;
                            case (int)ProductType.Wire:
                                templatepath.Add(maindir + "Norsavik CNC\\RPX Templates\\setup_sheet_mill.rpx");
                                isPost2016RequiredFound = true;
                                break;
                            case -1:
                                templatepath.Add(maindir + "Norsavik CNC\\RPX Templates\\setup_sheet_mill.rpx");
                                isPost2016RequiredFound = true;
                                break;
                            case 6:
                                templatepath.Add(maindir + "Norsavik CNC\\RPX Templates\\setup_sheet_mill.rpx");
                                isPost2016RequiredFound = true;
                                break;

                            default:
                                templatepath.Add(maindir + "Norsavik CNC\\RPX Templates\\setup_sheet_mill.rpx");
                                break;
                        }
                    }
                }
                List<string> xmlpath = new List<string>();
                // Both preview arguments are true when any of the three preview checkboxes is
                // checked. The call fills xmlpath through the ref parameter.
                ReportManager.RunSetupSheetNoDialog(ref titems, ref templatepath, checkBox_partPrev.Checked || checkbox_previews.Checked||checkBox_toolPreviews.Checked, checkBox_partPrev.Checked||checkbox_previews.Checked || checkBox_toolPreviews.Checked, true, 1, false, false,ref xmlpath, isPost2016RequiredFound);
                // No XML output means nothing was selected. The user is told, and the form stays
                // open.
                if (xmlpath.Count == 0)
                {
                    MessageBox.Show(translate_Lang.translate_to_English("Lütfen işlem yapmak istediğiniz operasyonu veya operasyonları seçiniz."), translate_Lang.translate_to_English("Operasyon seçilmedi"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                globalvars.xmlpathS = new List<string>(xmlpath);
                SelectionManager.UnselectAllGeometry();
                bool writedata = false;
                var writer = new WriteToDataGridView();
                // Only the last path is written with writedata true, so the accumulated data is
                // committed once after every path has been read. The match is by string value.
                foreach (var o in globalvars.xmlpathS)
                {
                    if (o == globalvars.xmlpathS.Last())
                    {
                        writedata = true;
                    }
                    treeView1.Nodes.Clear();
                    writer.write2(o,writedata);
                }                
                writer.toHtmlorExcel();
                // After the export, the density box is refreshed the same way as above and the
                // running cost, time and machine-group totals are cleared, so the next run starts
                // from zero.
                string density = yogunluk.Text;
                globalvars.stockVolume = -1;
                yogunluk.Text = "0";
                yogunluk.Text = density;
                globalvars.totalcost = 0;
                globalvars.totaltime = "";
                globalvars.masscost = 0;
                globalvars.tool_list_costS = 0;
                globalvars.tool_list_cost.Clear();
                globalvars.MachineGroupIDs.Clear();
                Close();
            }
        }
        private void get_material_density()
        {
            // library.mat is read as alternating lines: a material name, then its density. When a
            // name repeats, the first density is kept. An odd last line gives that name a null
            // value.
            using (System.IO.StreamReader file = new System.IO.StreamReader(userdir + "Norsavik CNC\\library.mat", false))
            {
                Dictionary<string, string> d = new Dictionary<string, string>();
                while (!file.EndOfStream)
                {
                    string key = file.ReadLine();
                    string value = file.ReadLine();
                    if (!d.ContainsKey(key))
                    {
                        d.Add(key, value);
                    }
                }
                string id = "";
                // The material is looked up under the Turkish key first and then under its English
                // translation. If neither key exists, the indexer throws.
                if (globalvars.itemsDict.ContainsKey("Malzeme"))
                {
                    id = globalvars.itemsDict["Malzeme"].ToString();
                }
                else
                {
                    id = globalvars.itemsDict[translate_Lang.translate_to_English("Malzeme")].ToString();
                }
                // An empty density box, or a material not in the library, gets the saved default
                // density. Otherwise the library value replaces whatever is in the box. For
                // example, a material "Steel" listed with "7.85" sets the box to "7.85".
                if (string.IsNullOrEmpty(yogunluk.Text) || string.IsNullOrWhiteSpace(yogunluk.Text) || !d.ContainsKey(id))
                {
                    yogunluk.Text = CNCReportPlus.Properties.Settings.Default.yogunluk;
                }
                else
                    yogunluk.Text = d[id].ToString();
                file.Close();
                file.Dispose();
            }

        }
    }
}
