/*
 * Loads a saved configuration file into the application settings and reopens the main window,
 * swaps the page form shown in panel2 when a tree node is chosen, and refreshes cost data when the
 * window is activated. Loading reads the chosen file's appSettings into
 * Properties.Settings.Default and rebalances the two comma lists of column names. It then copies a
 * folder named like the file and opens a fresh MainView owned by the Mastercam window. The cost
 * page and the Activated handler share one refresh step: recompute globalvars.stockVolume, then
 * nudge the density text box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Configuration;
using Mastercam.IO;
using CNCReportPlus.Views;
using System.Management;
using System.Data;
using ClosedXML.Excel;


namespace CNCReportPlus
{
    public partial class MainView : Form
    {
        private void toolStripButton_Open_Click(object sender, EventArgs e)
        {
            // Both lists are captured before loading so they can be rebuilt afterwards from the
            // names known now. Splitting a stored value like ",a,b" yields an empty first item,
            // which the filter drops.
            List<string> cbSettings = Properties.Settings.Default.listitems.ToString().Split(',').Where(item => !string.IsNullOrEmpty(item)).ToList();
            List<string> dgvSettings = Properties.Settings.Default.datagridviewitems.ToString().Split(',').Where(item => !string.IsNullOrEmpty(item)).ToList();
            List<string> allParams = cbSettings.Concat(dgvSettings).ToList();

            // The Config folder is created first so the dialog's initial directory exists.
            if (!Directory.Exists(SettingsManager.UserDirectory + "Norsavik CNC\\Config"))
            {
                Directory.CreateDirectory(SettingsManager.UserDirectory + "Norsavik CNC\\Config");
            }

            openFileDialog_config.InitialDirectory = SettingsManager.UserDirectory + "Norsavik CNC\\Config";
            string fileExt = ".cfgtr";
            // In EN mode the extension also goes through translate_to_English, so the filter and
            // default extension follow the language.
            if (Properties.Settings.Default.Language == "EN")
            {
                fileExt = translate_Lang.translate_to_English(fileExt);
            }
            openFileDialog_config.Filter = translate_Lang.translate_to_English("Konfigürasyon Dosyası") + "|*" + fileExt;
            openFileDialog_config.DefaultExt = fileExt;
            DialogResult result = openFileDialog_config.ShowDialog();
            string filePath = "";

            // Cancelling the dialog returns before any setting is touched.
            if (result == DialogResult.OK)
                filePath = openFileDialog_config.FileName;
            else
            {
                return;
            }

            SettingsPropertyValueCollection properties = CNCReportPlus.Properties.Settings.Default.PropertyValues;

            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = filePath };

            // The chosen file is opened as a standalone mapped configuration, and only its
            // appSettings section is read.
            System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

            foreach (SettingsPropertyValue property in properties)
            {
                // Only settings present in the file are overwritten. Version, Language and
                // checkbox_multibody keep their current values whatever the file holds.
                if (config.AppSettings.Settings[property.Name] != null && property.Name != "Version" && property.Name != "Language" && property.Name != "checkbox_multibody")
                {
                    if (property.Property.PropertyType == typeof(bool))
                    {
                        // A boolean becomes true when its lowercased value contains "true": "True"
                        // gives true, while "1" or an empty value gives false.
                        if (config.AppSettings.Settings[property.Name].Value.ToLower().Contains("true"))
                            property.PropertyValue = true;
                        else
                            property.PropertyValue = false;
                    }
                    else if (property.Property.PropertyType == typeof(Boolean))
                    {
                        if (config.AppSettings.Settings[property.Name].Value.ToLower().Contains("true"))
                            property.PropertyValue = true;
                        else
                            property.PropertyValue = false;
                    }
                    else
                    {
                        // Any other setting type receives the raw string from the file.
                        property.PropertyValue = config.AppSettings.Settings[property.Name].Value;
                    }
                }
            }

            // The loaded values are saved before the lists are rebuilt from them.
            Properties.Settings.Default.Save();

            #region DataSettingsHandle
            // The grid list keeps only names known before loading. Example: listitems ",A,B" and
            // datagridviewitems ",C" give allParams A,B,C. If the file sets datagridviewitems to
            // ",B,D", dgvSettings2 becomes [B] and D is dropped. allParams minus B leaves A,C, so
            // the grid list is stored as ",B" and listitems as ",A,C".
            List<string> dgvSettings2 = Properties.Settings.Default.datagridviewitems.ToString().Split(',').Where(item => !string.IsNullOrEmpty(item)).ToList();
            dgvSettings2.RemoveAll(item => !allParams.Contains(item));

            string settingsdgv = string.Join(",", dgvSettings2);
            // The leading comma restores the stored ",a,b" format. An empty list is stored as an
            // empty string.
            if (!string.IsNullOrEmpty(settingsdgv))
                settingsdgv = "," + settingsdgv;

            allParams.RemoveAll(item => dgvSettings2.Contains(item));

            string settingscb = string.Join(",", allParams);
            if (!string.IsNullOrEmpty(settingscb))
                settingscb = "," + settingscb;

            Properties.Settings.Default.datagridviewitems = settingsdgv;
            Properties.Settings.Default.listitems = settingscb;
            Properties.Settings.Default.Save();
            #endregion
            // retrievesettings runs after both Save calls, so it sees the rebuilt lists.
            retrievesettings();
            // The folder under Config named like the chosen file (without extension) is copied
            // into the base Norsavik CNC folder.
            string copyPath = SettingsManager.UserDirectory + "Norsavik CNC\\Config\\" + Path.GetFileNameWithoutExtension(filePath);
            CopyDirectory(copyPath, SettingsManager.UserDirectory + "Norsavik CNC",true);
            // The form is closed and a new MainView is built and shown with the Mastercam main
            // window as owner. Afterwards the form named MainView is looked up in
            // Application.OpenForms, its treeView2 gets focus and its first node is selected. This
            // requires panel1, treeView2 and at least one tree node to exist.
            Close();
            MainView newMainView = new MainView();
            newMainView.TopLevel = true;
            Control mastercamWindow = Control.FromHandle(Mastercam.Support.UI.MastercamWindow.GetHandle().Handle);
            new Mastercam.Support.UI.ModelessDialogTabsHandler(newMainView);
            newMainView.StartPosition = FormStartPosition.CenterScreen;
            newMainView.Show(mastercamWindow);
            ((TreeView)Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"]).Focus();
            ((TreeView)Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"]).SelectedNode = ((TreeView)Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"]).Nodes[0];
        }

        private void toolStripButton_Lang_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the window the same way as after loading a configuration, but also disposes
        /// this form first and loads no file.
        /// </summary>
        private void restartAPP()
        {
            Close();
            Dispose();
            MainView newMainView = new MainView();
            newMainView.TopLevel = true;
            Control mastercamWindow = Control.FromHandle(Mastercam.Support.UI.MastercamWindow.GetHandle().Handle);
            new Mastercam.Support.UI.ModelessDialogTabsHandler(newMainView);
            newMainView.StartPosition = FormStartPosition.CenterScreen;
            newMainView.Show(mastercamWindow);
            ((TreeView)Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"]).Focus();
            ((TreeView)Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"]).SelectedNode = ((TreeView)Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"]).Nodes[0];
        }

        /// <summary>
        /// The three bounding-box checkboxes call focusedCheckbox only when they become checked.
        /// The multibody checkbox calls it on every change.
        /// </summary>
        private void checkBox_minBBox_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                focusedCheckbox((CheckBox)sender);
            }
        }

        private void checkBox_CBBox_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                focusedCheckbox((CheckBox)sender);
            }
        }

        private void checkBox_RBBox_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                focusedCheckbox((CheckBox)sender);
            }
        }

        private void checkBox_multibody_CheckedChanged(object sender, EventArgs e)
        {
            focusedCheckbox((CheckBox)sender);
        }

        /// <summary>
        /// Returns true only when the current machine group is not a mill, a Form_cost is open, and
        /// the selected tree node is Node_cost. Every other case returns false.
        /// </summary>
        bool focusedCheckbox(CheckBox sender1)
        {
            if (Mastercam.Support.MachineDefManager.IsCurrentMachineGroupMill())
                return false;
            bool quit = false;
            if (Application.OpenForms["Form_cost"] != null)
            {
                if (treeView2.SelectedNode != null && treeView2.SelectedNode.Name == "Node_cost")
                {
                    quit = true;
                }
            }
            if (!quit)
                return false;
            return true;
        }

        private void toolStripButton_lisans_Click(object sender, EventArgs e)
        {
            CNCReportPlus.Views.Lisans ls = new CNCReportPlus.Views.Lisans();
            ls.ShowDialog();
        }

        /// <summary>
        /// Runs only for mill machine groups and when textBox_Volume is non-empty. The stock volume
        /// is recomputed only while the cost node is selected.
        /// </summary>
        private void MainView_Activated(object sender, EventArgs e)
        {
            if (!Mastercam.Support.MachineDefManager.IsCurrentMachineGroupMill())
                return;
            if (textBox_Volume.Text == "")
            {
                return;
            }

            if (treeView2.SelectedNode == treeView2.Nodes["Node_cost"])
            {
                globalvars.stockVolume = get_stock_volume();
                string density = yogunluk.Text;
                // Changing Text to a different value and back raises TextChanged twice. Anything
                // listening on yogunluk therefore recalculates with the new stockVolume, while the
                // shown density ends unchanged.
                yogunluk.Text = yogunluk.Text + "0";
                yogunluk.Text = density;
            }
        }

        /// <summary>
        /// The four page forms are created once and cached in fields, so each page keeps its state
        /// between node switches.
        /// </summary>
        void afterNodeSelected(TreeNode tnod)
        {
            if (parameters_Form == null)
            {
                parameters_Form = new Form_parameters();
            }
            if (titles_Form == null)
            {
                titles_Form = new Form_titles();
            }
            if (cost_Form == null)
            {
                cost_Form = new Form_cost();
            }
            if (options_Form == null)
            {
                options_Form = new Form_options();
            }
            // equalPForm runs on each form still embedded in panel2 before any branch clears the
            // panel.
            foreach (Control ctrl in panel2.Controls)
            {
                if (ctrl is Form)
                {
                    equalPForm((Form)ctrl);
                }
            }
            
            // Each branch clears panel2, then embeds its form as a borderless child docked to
            // fill. TopLevel must be false before a Form can be added to another control's
            // Controls, or WinForms throws. A node name matching no branch leaves panel2 as it
            // was.
            if (tnod.Name == "Node_titles")
            {
                panel2.Controls.Clear();

                titles_Form.TopLevel = false;
                panel2.Controls.Add(titles_Form);
                titles_Form.FormBorderStyle = FormBorderStyle.None;
                titles_Form.Dock = DockStyle.Fill;
                titles_Form.Show();
                titles_Form.BringToFront();


                // The combo boxes are reached through Controls["panel2"] and the titles form's
                // name. Setting a space and then the label again forces a real text change on
                // matching combo boxes.
                foreach (Control ctrl in Controls["panel2"].Controls[titles_Form.Name].Controls)
                {
                    if ((ctrl is ComboBox) && ctrl.Text == translate_Lang.translate_to_English("Malzeme"))  // "Malzeme" text bug fix
                    {
                        ctrl.Text = " ";
                        ctrl.Text = translate_Lang.translate_to_English("Malzeme");
                    }
                }
            }
            else if (tnod.Name == "Node_parameters")
            {
                panel2.Controls.Clear();

                parameters_Form.TopLevel = false;
                panel2.Controls.Add(parameters_Form);
                parameters_Form.FormBorderStyle = FormBorderStyle.None;
                parameters_Form.Dock = DockStyle.Fill;
                parameters_Form.Show();
                parameters_Form.BringToFront();
            }
            else if (tnod.Name == "Node_cost")
            {
                panel2.Controls.Clear();

                cost_Form.TopLevel = false;
                panel2.Controls.Add(cost_Form);
                cost_Form.FormBorderStyle = FormBorderStyle.None;
                cost_Form.Dock = DockStyle.Fill;
                cost_Form.Show();
                cost_Form.BringToFront();

                // This is the same refresh as in MainView_Activated. Activate() then brings this
                // form forward; if that raises Activated, the handler repeats the refresh for mill
                // groups.
                globalvars.stockVolume = get_stock_volume();
                string density = yogunluk.Text;
                yogunluk.Text = yogunluk.Text + "0";
                yogunluk.Text = density;
                Activate();
            }
            else if (tnod.Name == "Node_options")
            {
                panel2.Controls.Clear();

                options_Form.TopLevel = false;
                panel2.Controls.Add(options_Form);
                options_Form.FormBorderStyle = FormBorderStyle.None;
                options_Form.Dock = DockStyle.Fill;
                options_Form.Show();
                options_Form.BringToFront();
            }
            // After any selection the whole form is translated for the stored Language, and
            // toolStripButton_Lang shows the other language code. Tree node texts are translated
            // only in EN mode.
            if (Properties.Settings.Default.Language == "EN")
            {
                translate_Lang.translateControl_to_English(this);
                toolStripButton_Lang.Text = "TR";
                foreach (TreeNode z in treeView2.Nodes)
                {
                    z.Text = translate_Lang.translate_to_English(z.Text);
                
                }
            }
            else
            {
                translate_Lang.translateControl_from_English(this);
                toolStripButton_Lang.Text = "EN";
            }
        }


        /// <summary>
        /// Releases the designer's components container, then lets the base Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
