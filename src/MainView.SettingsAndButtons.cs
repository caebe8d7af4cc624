/*
 * Loads saved user preferences into the main Mastercam add-in form and handles the buttons and
 * check boxes on its settings page. retrievesettings reads Properties.Settings into the combo
 * boxes, cost fields and report options. It also fills listView2 and dataGridView2 from
 * comma-separated lists mapped through globalvars.parameters, then sets which controls are
 * enabled. The buttons move items between the list and the grid through Exchange_Items, shift
 * selected grid columns, pick a template or report folder, and open helper forms. The
 * restore-defaults handler deletes generated files, re-extracts embedded header resources and
 * resets the settings while keeping version and language, then replaces this form with a fresh
 * instance. The three format check boxes share one routine that keeps at least one output format
 * selected and shows the matching file extensions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Linq;
using Mastercam.Support;
using Mastercam.IO;
using Mastercam.Support.UI;
using System.Security.Policy;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Diagnostics;
using CNCReportPlus.Views;
using ClosedXML.Excel;

namespace CNCReportPlus
{
    public partial class MainView : Form
    {
        #region HEADER


        #region retrievesettings
        /// <summary>
        /// Copies every persisted setting into its control and into globalvars. The order matters:
        /// check boxes are assigned first, and then the enabled states of their dependent fields
        /// are set explicitly.
        /// </summary>
        private void retrievesettings()
        {


            // Upgrade pulls values saved by an earlier build of the assembly into the current
            // settings before any of them are read.
            Properties.Settings.Default.Upgrade();
            // Each header setting is stored as "title%value". Element 0 goes to the title box and
            // element 1 to the value box. A stored string with no '%' has no element 1, so
            // indexing [1] throws IndexOutOfRangeException.
            char c = '%';
            comboBox_projection_title.Text = Properties.Settings.Default.cbox_projection.Split(c)[0];
            // The value box is filled from settings only while it is still empty. Text that is
            // already there, for example text set by a title-changed handler, is kept.
            if (string.IsNullOrEmpty(comboBox_projection_value.Text)) { comboBox_projection_value.Text = Properties.Settings.Default.cbox_projection.Split(c)[1]; }

            comboBox_customer_title.Text = Properties.Settings.Default.cbox_customer.Split(c)[0];
            if (string.IsNullOrEmpty(comboBox_customer_value.Text)) { comboBox_customer_value.Text = Properties.Settings.Default.cbox_customer.Split(c)[1]; }

            comboBox_programmer_title.Text = Properties.Settings.Default.cbox_programmer.Split(c)[0];
            if (string.IsNullOrEmpty(comboBox_programmer_value.Text)) { comboBox_programmer_value.Text = Properties.Settings.Default.cbox_programmer.Split(c)[1]; }

            comboBox_drawing_title.Text = Properties.Settings.Default.cbox_drawing.Split(c)[0];
            if (string.IsNullOrEmpty(comboBox_drawing_value.Text)) { comboBox_drawing_value.Text = Properties.Settings.Default.cbox_drawing.Split(c)[1]; }

            comboBox_revision_title.Text = Properties.Settings.Default.cbox_revision.Split(c)[0];
            if (string.IsNullOrEmpty(comboBox_revision_value.Text)) { comboBox_revision_value.Text = Properties.Settings.Default.cbox_revision.Split(c)[1]; }

            comboBox_not1_title.Text = Properties.Settings.Default.cbox_not1.Split(c)[0];
            if (string.IsNullOrEmpty(comboBox_not1_value.Text)) { comboBox_not1_value.Text = Properties.Settings.Default.cbox_not1.Split(c)[1]; }

            comboBox_not2_title.Text = Properties.Settings.Default.cbox_not2.Split(c)[0];
            if (string.IsNullOrEmpty(comboBox_not2_value.Text)) { comboBox_not2_value.Text = Properties.Settings.Default.cbox_not2.Split(c)[1]; }

            comboBox_not3_title.Text = Properties.Settings.Default.cbox_not3.Split(c)[0];
            if (string.IsNullOrEmpty(comboBox_not3_value.Text)) { comboBox_not3_value.Text = Properties.Settings.Default.cbox_not3.Split(c)[1]; }


            // Clear removes both the items and the columns of listView2. BeginUpdate then suspends
            // repainting until EndUpdate, while the items are added.
            listView2.Clear();
            listView2.Refresh();
            listView2.BeginUpdate();
            listView2.AllowColumnReorder = true;
            // The item list is a single comma-separated string, for example ",A,B" splits into "",
            // "A", "B".
            string[] items = Properties.Settings.Default.listitems.ToString().Split(',');



            // The loop starts at index 1, so element 0 of the split list is never added to the
            // list view.
            for (int i = 1; i < items.Length; i++)
            {
                // An entry is added only if no item with the same text exists yet and the entry is
                // not blank. Duplicate names in the setting therefore produce one item.
                if (listView2.Items.Cast<ListViewItem>().FirstOrDefault(item => item.Text == items[i]) == null && !string.IsNullOrWhiteSpace(items[i]) && !string.IsNullOrEmpty(items[i]))
                {
                    ListViewItem listViewItem = listView2.Items.Add(items[i]);
                    string value = "";
                    // The item's Name takes the value that globalvars.parameters maps to its
                    // visible text. Later code can then use that value as the key for the
                    // parameter.
                    globalvars.parameters.TryGetValue(listViewItem.Text, out value);
                    listViewItem.Name = value;

                }
            }

            listView2.EndUpdate();
            listView2.Refresh();
            listView2.Update();




            // Unlike the list-view loop above, this loop starts at index 0, so every element of
            // the grid list is considered.
            string[] itemsdgv = Properties.Settings.Default.datagridviewitems.ToString().Split(',');



            for (int i = 0; i < itemsdgv.Length; i++)
            {

                string value = "";

                // The header text is looked up in globalvars.parameters. Entries that return no
                // value are skipped by the null test below.
                globalvars.parameters.TryGetValue(itemsdgv[i], out value);


                // Each column is named by the mapped value and headed by the displayed text.
                // Contains checks that name, so a parameter already shown as a column is not added
                // again.
                if (value != null && !string.IsNullOrWhiteSpace(itemsdgv[i]) && !dataGridView2.Columns.Contains(value))
                {
                    DataGridViewTextBoxColumn textboxColumn = new DataGridViewTextBoxColumn();
                    textboxColumn.HeaderText = itemsdgv[i];
                    textboxColumn.Name = value;
                    // Sizing to the header and disabling sorting keep each column as wide as its
                    // title. Column order can change only through the move-left and move-right
                    // buttons.
                    textboxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    textboxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    textboxColumn.Visible = true;
                    dataGridView2.Columns.Add(textboxColumn);



                }



            }



            textBox1.Text = Properties.Settings.Default.maliyet_saat;
            exceltemplatebox.Text = Properties.Settings.Default.rpxfilebox;

            // A blank template setting falls back to the default workbook name, which lives in the
            // application folder.
            if (string.IsNullOrEmpty(exceltemplatebox.Text) || string.IsNullOrWhiteSpace(exceltemplatebox.Text))
            {
                exceltemplatebox.Text = "excel_report.xlsx";
            }
            takimmaliyet.Text = Properties.Settings.Default.takim_maliyet;
            malzememaliyet.Text = Properties.Settings.Default.malzeme_maliyet;
            yogunluk.Text = Properties.Settings.Default.yogunluk;
            reportdirbox.Text = Properties.Settings.Default.reportfiledir;

            // Both the literal "empty" and a blank string mean no report folder was chosen. A
            // default Raporlar folder (name passed through translate_to_English) is then created
            // under userdir; CreateDirectory does nothing if the folder already exists.
            if (Properties.Settings.Default.reportfiledir == "empty" || string.IsNullOrEmpty(Properties.Settings.Default.reportfiledir))
            {
                DirectoryInfo directoryInfo2 = Directory.CreateDirectory(userdir + "Norsavik CNC\\" + translate_Lang.translate_to_English("Raporlar"));
                reportdirbox.Text = directoryInfo2.FullName;

            }
            parabirim.Text = Properties.Settings.Default.parabirimi;
            parabirimT.Text = Properties.Settings.Default.parabirimt;
            parabirimKG.Text = Properties.Settings.Default.parabirimkg;
            TextBox5.Text = Properties.Settings.Default.Currency;

            // Assigning Checked raises CheckedChanged only when the value actually changes. For
            // that reason the enabled states of the related fields are set directly in the lines
            // that follow.
            checkBox_takimmaliyet.Checked = Properties.Settings.Default.checkboxtakimmaliyet;
            checkBox_malzememaliyet.Checked = Properties.Settings.Default.checkboxmatmaliyet;
            checkBox_maliyetsaat.Checked = Properties.Settings.Default.checkboxmaliyetsaat;

            parabirim.Enabled = checkBox_maliyetsaat.Checked;
            parabirimT.Enabled = checkBox_takimmaliyet.Checked;
            parabirimKG.Enabled = checkBox_malzememaliyet.Checked;

            textBox1.Enabled = checkBox_maliyetsaat.Checked;
            takimmaliyet.Enabled = checkBox_takimmaliyet.Checked;

            malzememaliyet.Enabled = checkBox_malzememaliyet.Checked;
            // The density field yogunluk depends on the material-cost box, just like the material
            // cost field and its currency box.
            yogunluk.Enabled = checkBox_malzememaliyet.Checked;

            // Setting these three boxes can run formatCheckChanged through their handlers. If all
            // three are saved as false, that routine checks the PDF box.
            checkbox_excel.Checked = Properties.Settings.Default.checkbox_excel;
            checkbox_html.Checked = Properties.Settings.Default.checkbox_html;
            checkBox_pdf.Checked = Properties.Settings.Default.checkbox_pdf;


            textBox_image_title_file_name.Text = Properties.Settings.Default.textbox_title_image;

            // Toggling to false and then to true makes sure a CheckedChanged event fires at least
            // once, whatever the designer value was. The saved value is applied afterwards.
            checkBox_MaliyetRaporu.Checked = false;
            checkBox_MaliyetRaporu.Checked = true;

            checkBox_MaliyetRaporu.Checked = Properties.Settings.Default.checkbox_maliyet_raporu;


            checkbox_previews.Checked = Properties.Settings.Default.images_on;
            checkBox_partPrev.Checked = Properties.Settings.Default.partimage_on;
            checkBox_toolPreviews.Checked = Properties.Settings.Default.cb_toolpreviews;
            checkBox_image_at_top.Checked = Properties.Settings.Default.cb_prev_at_top;
            checkBox_HTMLIMG.Checked = Properties.Settings.Default.htmllogo_on;

            textBox_baslik_asText.Text = Properties.Settings.Default.tb_baslikastext;

            checkBox_minBBox.Checked = Properties.Settings.Default.checkbox_minbbox;
            checkBox_RBBox.Checked = Properties.Settings.Default.checkbox_RBBox;
            checkBox_CBBox.Checked = Properties.Settings.Default.checkbox_CBBox;
            checkBox_multibody.Checked = Properties.Settings.Default.checkbox_multibody;
            checkBox_landscape.Checked = Properties.Settings.Default.cb_landscape;
            checkBox_hazirlik.Checked = Properties.Settings.Default.cb_hazirlik;
            checkBox_bekleme.Checked = Properties.Settings.Default.cb_bekleme;
            checkBox_digermaliyetler.Checked = Properties.Settings.Default.cb_diger;

            textBox_hazirlik.Text = Properties.Settings.Default.tb_hazirlik;
            textBox_bekleme.Text = Properties.Settings.Default.tb_bekleme;
            textBox_digermaliyetler.Text = Properties.Settings.Default.tb_diger;

            textBox_eharcama.Text = Properties.Settings.Default.tb_eharcama;
            textBox_efiyat.Text = Properties.Settings.Default.tb_efiyat;
            textBox_ekatsayi.Text = Properties.Settings.Default.tb_ekatsayi;

            // These fields are editable only when their own box and the cost-report box are both
            // checked.
            textBox_hazirlik.Enabled = checkBox_hazirlik.Checked && checkBox_MaliyetRaporu.Checked;
            textBox_bekleme.Enabled = checkBox_bekleme.Checked && checkBox_MaliyetRaporu.Checked;
            textBox_digermaliyetler.Enabled = checkBox_digermaliyetler.Checked && checkBox_MaliyetRaporu.Checked;


            textBox_eparabirim.Text = Properties.Settings.Default.tb_eparabirim;
            textBox_iscilikparabirim.Text = Properties.Settings.Default.tb_iscilikparabirim;
            textBox_masspb.Text = Properties.Settings.Default.tb_masspb;
            textBox_saatucret.Text = Properties.Settings.Default.tb_saatucret.ToString();
            textBox_brutmaas.Text = Properties.Settings.Default.tb_brutmaas.ToString();
            textBox_aylikmesai.Text = Properties.Settings.Default.tb_aylikmesai.ToString();
            // The saved image size is kept as a string. Int32.Parse throws on non-numeric text,
            // and TrackBar.Value throws ArgumentOutOfRangeException if the number lies outside the
            // bar's Minimum..Maximum.
            trackBar_imgSize.Value = Int32.Parse(Properties.Settings.Default.tbar_imgSize);
            textBox_c_euro.Text = Properties.Settings.Default.Euro;
            textBox_c_dolar.Text = Properties.Settings.Default.Dolar;
            textBox_beklemesaatMaliyet.Text = Properties.Settings.Default.textbox_beklemesaatmaliyet;

            // These values go into shared globalvars fields as well as onto the form, so other
            // parts of the add-in can read them without this form.
            globalvars.freetimeCost = Properties.Settings.Default.tb_freetimecost;
            globalvars.adet = Properties.Settings.Default.adet;
            textBox_Adet.Text = globalvars.adet;
            (toolStrip1.Items["toolStripComboBox1"] as ToolStripComboBox).SelectedIndex = Properties.Settings.Default.cbs_toollist;

        }


        #endregion retrievesettings

        #region MainView_FormClosed
        /// <summary>
        /// Disposes the form as soon as it has closed, which releases its controls and components.
        /// </summary>
        private void MainView_FormClosed(object sender, FormClosedEventArgs e)
        {

            Dispose(true);
        }


        #endregion MainView_FormClosed

        #region button1_Click

        private void button1_Click(object sender, EventArgs e)
        {

            // Opens the file dialog in the application folder under SettingsManager.UserDirectory.
            // The chosen file is handled in openFileDialog1_FileOk.
            openFileDialog1.InitialDirectory = SettingsManager.UserDirectory + "Norsavik CNC\\";
            openFileDialog1.ShowDialog();

        }

        #endregion button1_Click

        #region openFileDialog1_FileOk
        /// <summary>
        /// Makes the chosen template available in the application folder and shows only its file
        /// name in the template box.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // GetDirectoryName returns the folder without a trailing backslash, so the
                // comparison uses the folder path without one. A file picked from the application
                // folder itself is not copied onto itself.
                if (Path.GetDirectoryName(openFileDialog1.FileName) != SettingsManager.UserDirectory + "Norsavik CNC")
                {
                    // Copies with overwrite, for example C:\x\t.xlsx becomes <app folder>\t.xlsx
                    // and replaces any older t.xlsx.
                    File.Copy(openFileDialog1.FileName, SettingsManager.UserDirectory + "Norsavik CNC\\" + Path.GetFileName(openFileDialog1.FileName), true);
                }
                exceltemplatebox.Text = Path.GetFileName(openFileDialog1.FileName);

            }
            catch (System.Exception ex)
            {
                // Copy failures such as a locked or missing file are shown to the user, and the
                // template box keeps its previous text.
                MessageBox.Show(ex.Message);
            }


        }
        #endregion openFileDialog1_FileOk

        #region button2_Click
        private void button2_Click(object sender, EventArgs e)
        {

            var exchange = new Exchange_Items();
            // Moves the selected list-view items into the grid as columns. Exchange_Items does the
            // actual transfer between the two controls.
            exchange.toDataGridView(listView2, dataGridView2);



        }

        #endregion button2_Click

        #region button4_Click
        private void button4_Click(object sender, EventArgs e)
        {

            // Passes the report folder path to Process.Start, which opens the folder through the
            // shell.
            Process.Start(reportdirbox.Text);

        }
        #endregion button4_Click

        #region comboBox_projection_title_TextChanged
        /// <summary>
        /// Shared TextChanged handler for the title combo boxes. It fills the paired value box with
        /// the text that globalvars.itemsDict maps to the chosen title.
        /// </summary>
        private void comboBox_projection_title_TextChanged_1(object sender, EventArgs e)
        {
            var cbox = (ComboBox)sender;
            string value = "";
            globalvars.itemsDict.TryGetValue(cbox.Text, out value);
            // The paired box is found by name, for example comboBox_customer_title becomes
            // comboBox_customer_value, and Title_Boxes.cbox returns that control.
            if (cbox.Name.Contains("title"))
            {
                Title_Boxes.cbox(cbox.Name.Replace("title", "value")).Text = value;
            }


        }
        #endregion comboBox_projection_title_TextChanged

        #region button3_Click
        private void button3_Click(object sender, EventArgs e)
        {


            Exchange_Items exchange = new Exchange_Items();
            // Moves the selected grid columns back into the list view.
            exchange.toDataListView(listView2, dataGridView2);

        }

        #endregion button3_Click

        #region button6_Click
        private void button6_Click(object sender, EventArgs e)
        {

            Exchange_Items exchange = new Exchange_Items();
            // Moves every list-view item into the grid at once.
            exchange.ALLtoDataGridView(listView2, dataGridView2);



        }

        #endregion button6_Click

        #region button5_Click
        private void button5_Click(object sender, EventArgs e)
        {

            Exchange_Items exchange = new Exchange_Items();
            // Moves every grid column back into the list view.
            exchange.ALLtoDataListView(listView2, dataGridView2);

        }

        #endregion button5_Click

        #region button8_Click
        /// <summary>
        /// Moves each selected visible column one display position to the left. Nothing moves when
        /// the leftmost visible column is part of the selection.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            DataGridViewColumn firstVisible = dataGridView2.Columns.GetFirstColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);

            // A null result means the grid has no visible columns, so there is nothing to move.
            if (firstVisible == null)
            {
                return;
            }




            List<DataGridViewColumn> selectedColumns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn item in dataGridView2.SelectedColumns)
            {
                if (item.Visible == true)
                {
                    selectedColumns.Add(item);

                }

            }

            // Columns are moved in ascending display order, each into its left neighbour's slot.
            // For example, selected columns at 2 and 3 go 2→1 and then 3→2, so the block keeps its
            // shape.
            selectedColumns = selectedColumns.OrderBy(c => c.DisplayIndex).ToList();



            // If the leftmost column is selected, the block is already at the edge. Moving it
            // would reorder the selection, so the handler does nothing.
            if (firstVisible.Selected == false)
            {
                foreach (DataGridViewColumn item in selectedColumns)
                {

                    item.DisplayIndex -= 1;
                }



            }




        }
        #endregion button8_Click

        #region button7_Click
        /// <summary>
        /// Mirror of button8_Click: moves the selected visible columns one position to the right
        /// unless the rightmost visible column is selected.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            DataGridViewColumn lastVisible = dataGridView2.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);

            if (lastVisible == null)
            {
                return;
            }



            List<DataGridViewColumn> selectedColumns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn item in dataGridView2.SelectedColumns)
            {
                if (item.Visible == true)
                {
                    selectedColumns.Add(item);

                }

            }

            // Descending order moves the rightmost selected column first, for example 4→5 and then
            // 3→4, so neighbouring selected columns do not swap.
            selectedColumns = selectedColumns.OrderByDescending(c => c.DisplayIndex).ToList();



            if (lastVisible.Selected == false)
            {
                foreach (DataGridViewColumn item in selectedColumns)
                {
                    item.DisplayIndex += 1;
                }



            }


        }
        #endregion button7_Click

        #region button9_Click
        /// <summary>
        /// Lets the user pick the report folder. If the dialog is cancelled, the current path stays
        /// as it is.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    reportdirbox.Text = fbd.SelectedPath;
                }
            }



        }
        #endregion button9_Click

        #region checkBox_maliyetsaat_CheckedChanged
        private void checkBox_maliyetsaat_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion checkBox_maliyetsaat_CheckedChanged

        #region checkBox_takimmaliyet_CheckedChanged
        /// <summary>
        /// Enables the tool-cost amount and its currency box only while tool cost is checked.
        /// </summary>
        private void checkBox_takimmaliyet_CheckedChanged(object sender, EventArgs e)
        {
            takimmaliyet.Enabled = ((CheckBox)sender).Checked;
            parabirimT.Enabled = ((CheckBox)sender).Checked;
        }

        #endregion checkBox_takimmaliyet_CheckedChanged

        #region checkBox_malzememaliyet_CheckedChanged
        /// <summary>
        /// Enables the material cost, its currency box and the density field together, following
        /// the material-cost check box.
        /// </summary>
        private void checkBox_malzememaliyet_CheckedChanged(object sender, EventArgs e)
        {
            malzememaliyet.Enabled = ((CheckBox)sender).Checked;
            parabirimKG.Enabled = ((CheckBox)sender).Checked;
            yogunluk.Enabled = ((CheckBox)sender).Checked;

        }
        #endregion checkBox_malzememaliyet_CheckedChanged

        #region CopyDirectory

        /// <summary>
        /// Copies all files from sourceDir into destinationDir, overwriting files of the same name,
        /// and creates the destination if needed.
        /// </summary>
        private static void CopyDirectory(string sourceDir, string destinationDir, bool recursive)
        {
            var dir = new DirectoryInfo(sourceDir);


            if (!dir.Exists)
            {
                // A missing source stops the copy before anything is created at the destination.
                throw new DirectoryNotFoundException("Source directory not found: " + dir.FullName);
            }

            // Subfolders are listed before the destination is created. A destination placed inside
            // the source is therefore not part of this list.
            DirectoryInfo[] dirs = dir.GetDirectories();

            Directory.CreateDirectory(destinationDir);

            foreach (FileInfo file in dir.GetFiles())
            {
                string targetFilePath = Path.Combine(destinationDir, file.Name);
                file.CopyTo(targetFilePath, true);
            }

            if (recursive)
            {
                foreach (DirectoryInfo subDir in dirs)
                {
                    // Subfolders named config, list or liste (any letter case) are skipped. The
                    // recursive call passes false, so only one level of subfolders is copied: for
                    // src\a\b, a's files are copied but b is not.
                    if (subDir.Name.ToLower() == "config" || subDir.Name.ToLower() == "list" || subDir.Name.ToLower() == "liste") { continue; };
                    string newDestinationDir = Path.Combine(destinationDir, subDir.Name);
                    CopyDirectory(subDir.FullName, newDestinationDir, false);
                }
            }
        }

        #endregion CopyDirectory

        #region deleteRecentFiles

        /// <summary>
        /// Keeps the most recently written subfolders of pathDir and deletes the rest recursively.
        /// </summary>
        private void deleteRecentFiles(string pathDir)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(pathDir);
            // Sorted newest first by LastWriteTime, so Skip(5) leaves the five newest folders.
            List<DirectoryInfo> folders = directoryInfo.GetDirectories().OrderByDescending(f => f.LastWriteTime).ToList();

            // Deletion runs only when there are more than six folders. With eight folders, for
            // example, the three oldest are deleted; with six, none are.
            if (folders.Count > 6)
            {
                foreach (var folder in folders.Skip(5))
                {
                    // A failure on one folder is logged to the console and the loop goes on with
                    // the next one.
                    try
                    {
                        folder.Delete(true);
                        Console.WriteLine("Deleted: " + folder.FullName);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Error deleting file " + folder.FullName + ": " + ex.Message);
                    }
                }
            }
            else
            {
                Console.WriteLine("There are 6 or fewer files, no deletion required.");
            }
        }

        #endregion deleteRecentFiles

        #region ExtractAndCopyFilesFromFolder

        /// <summary>
        /// Writes every embedded resource whose name starts with folderName into targetDirectory.
        /// Each file keeps the part of the resource name that follows the prefix.
        /// </summary>
        private static void ExtractAndCopyFilesFromFolder(string folderName, string targetDirectory)
        {
            var assembly = Assembly.GetExecutingAssembly();
            var allResourceNames = assembly.GetManifestResourceNames()
                                           .Where(name => name.StartsWith(folderName))
                                           .ToList();

            // When no resource matches, the method returns before creating the target directory.
            if (allResourceNames.Count == 0)
            {
                return;
            }



            Directory.CreateDirectory(targetDirectory);






            foreach (string resourceName in allResourceNames)
            {
                // Drops the prefix and its trailing dot, for example
                // "CNCReportPlus.Resources.Headers.a.txt" becomes "a.txt". Resource names use dots
                // rather than path separators, so GetFileName leaves that string as it is.
                string relativePath = resourceName.Substring(folderName.Length + 1);
                relativePath = Path.GetFileName(relativePath);
                string targetFilePath = Path.Combine(targetDirectory, relativePath);

                using (var resourceStream = assembly.GetManifestResourceStream(resourceName))
                {
                    if (resourceStream == null)
                        continue;

                    // FileMode.Create overwrites an existing file with the same name in the target
                    // directory.
                    using (var fileStream = new FileStream(targetFilePath, FileMode.Create, FileAccess.Write))
                    {
                        resourceStream.CopyTo(fileStream);
                    }
                }
            }
        }

        #endregion ExtractAndCopyFilesFromFolder

        #endregion HEADER
        #region button10_Click
        /// <summary>
        /// Restores default settings after confirmation, then reopens the form so every control
        /// shows the reset values.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {

            // Version and language are read before Reset so they can be written back afterwards;
            // Reset alone would return them to their defaults.
            string version = Properties.Settings.Default.Version;
            string lang = Properties.Settings.Default.Language;
            if (MessageBox.Show(translate_Lang.translate_to_English("Varsayılan ayarları yüklemek istediğinizden emin misiniz?"), translate_Lang.translate_to_English("Varsayılan"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                try
                {
                    // File.Delete does not throw when a file is simply absent. The two folders are
                    // checked with Exists before the recursive delete.
                    System.IO.File.Delete(userdir + "Norsavik CNC\\excel_report.xlsx");
                    System.IO.File.Delete(userdir + "Norsavik CNC\\coefficients.dat");
                    System.IO.File.Delete(userdir + "Norsavik CNC\\pconsumption.dat");
                    System.IO.File.Delete(userdir + "Norsavik CNC\\library.mat");
                    System.IO.File.Delete(userdir + "Norsavik CNC\\NorsavikCNC.png");
                    System.IO.File.Delete(userdir + "Norsavik CNC\\blank_img.Bmp");
                    if (System.IO.Directory.Exists(userdir + "Norsavik CNC\\RPX Templates"))
                    {
                        System.IO.Directory.Delete(userdir + "Norsavik CNC\\RPX Templates", true);
                    }
                    if (System.IO.Directory.Exists(userdir + "Norsavik CNC\\Tools"))
                    {
                        System.IO.Directory.Delete(userdir + "Norsavik CNC\\Tools", true);
                    }
                    // The language setting chooses which embedded header set is extracted into the
                    // Liste folder: "EN" uses Headers, any other value uses TRHeaders.
                    if (lang == "EN")
                    {
                        ExtractAndCopyFilesFromFolder("CNCReportPlus.Resources.Headers", userdir + "Norsavik CNC\\Liste");

                    }
                    else
                    {
                        ExtractAndCopyFilesFromFolder("CNCReportPlus.Resources.TRHeaders", userdir + "Norsavik CNC\\Liste");

                    }
                }
                catch (Exception ex)
                {
                    // On any file error the user sees the message, and the method returns before
                    // the settings are reset.
                    MessageBox.Show(ex.Message);
                    return;
                }



                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Version = version;
                Properties.Settings.Default.Language = lang;


                // Save writes the reset values to disk, so the new form instance loads them
                // through retrievesettings.
                Properties.Settings.Default.Save();

                MessageBox.Show(translate_Lang.translate_to_English("Varsayılan Ayarlar Yüklendi"));

                // The current form is closed and a new MainView is shown as a modeless child of
                // the Mastercam main window, centred on the screen.
                Close();
                MainView newMainView = new MainView() { TopLevel = true };
                Control window = Control.FromHandle(MastercamWindow.GetHandle().Handle);

                // Registers the new form with ModelessDialogTabsHandler before it is shown.
                new ModelessDialogTabsHandler(newMainView);

                newMainView.StartPosition = FormStartPosition.CenterScreen;

                newMainView.Show(window);
                (Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"] as TreeView).Focus();
                (Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"] as TreeView).SelectedNode = (Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"] as TreeView).Nodes[0];
            }

        }

        #endregion button10_Click

        #region button_quit_Click
        private void button_quit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion button_quit_Click
        #region textbox cost kim key press
        /// <summary>
        /// Allows only digits, '.' and Backspace; marking any other key as handled stops it
        /// reaching the box. The same filter is used for takimmaliyet and malzememaliyet.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (!(e.KeyChar == '.' || e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        #endregion textbox cost kim key press

        #region takimmaliyet_KeyPress
        private void takimmaliyet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (!(e.KeyChar == '.' || e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        #endregion takimmaliyet_KeyPress

        #region malzememaliyet_KeyPress
        private void malzememaliyet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (!(e.KeyChar == '.' || e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        #endregion malzememaliyet_KeyPress

        #region yogunluk_KeyPress
        /// <summary>
        /// Unlike the cost boxes, the yogunluk box does not accept '.', only digits and Backspace.
        /// </summary>
        private void yogunluk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
            {

                if (!(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }

        }
        #endregion yogunluk_KeyPress

        #region button_kurdonustur_Click
        private void button_kurdonustur_Click(object sender, EventArgs e)
        {
            // Opens form_kurdonusum as a modal dialog, which blocks this form until the dialog is
            // closed.
            form_kurdonusum form_Kurdonusum = new Views.form_kurdonusum();

            form_Kurdonusum.ShowDialog();
        }
        #endregion button_kurdonustur_Click

        #region checkBox_hazirlik_CheckedChanged
        private void checkBox_hazirlik_CheckedChanged(object sender, EventArgs e)
        {
            textBox_hazirlik.Enabled = ((CheckBox)sender).Checked;

        }

        #endregion checkBox_hazirlik_CheckedChanged

        #region checkBox_bekleme_CheckedChanged
        private void checkBox_bekleme_CheckedChanged(object sender, EventArgs e)
        {
            textBox_bekleme.Enabled = ((CheckBox)sender).Checked;
        }

        #endregion checkBox_bekleme_CheckedChanged

        private void button11_Click(object sender, EventArgs e)
        {
            // Looks up an already open form by the name malzemelistesi, so only one instance is
            // created.
            if (Application.OpenForms["malzemelistesi"] == null)
            {
                malzemelistesi malzemelistesi = new malzemelistesi();

                malzemelistesi.ShowDialog();
                malzemelistesi.Focus();
            }
            else
            {
                Application.OpenForms["malzemelistesi"].BringToFront();
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
        }

        #region reportFormat_SelectedIndexChanged
        /// <summary>
        /// Sets the extension label from the format name, ignoring letter case. Text other than
        /// html, excel or pdf leaves the label unchanged.
        /// </summary>
        private void reportFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbox = (ComboBox)sender;

            if (cbox.Text.ToLower() == "html")
            {
                label_reportext.Text = ".html";
            }
            else if (cbox.Text.ToLower() == "excel")
            {
                label_reportext.Text = ".xlsx";
            }
            else if (cbox.Text.ToLower() == "pdf")
            {
                label_reportext.Text = ".pdf";
            }
        }
        #endregion reportFormat_SelectedIndexChanged


        #region reportFormat_SelectionChangeCommitted
        /// <summary>
        /// Same mapping as reportFormat_SelectedIndexChanged, run when the user commits a choice in
        /// the list.
        /// </summary>
        private void reportFormat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var cbox = (ComboBox)sender;

            if (cbox.Text.ToLower() == "html")
            {
                label_reportext.Text = ".html";
            }
            else if (cbox.Text.ToLower() == "excel")
            {
                label_reportext.Text = ".xlsx";
            }
            else if (cbox.Text.ToLower() == "pdf")
            {
                label_reportext.Text = ".pdf";
            }
        }

        #endregion reportFormat_SelectionChangeCommitted

        #region formatCheckChanged
        /// <summary>
        /// Builds the extension label from the three format check boxes. Each combination with at
        /// least one box checked has its own branch.
        /// </summary>
        private void formatCheckChanged()
        {
            if (checkbox_html.Checked == true && checkbox_excel.Checked == true && checkBox_pdf.Checked == true)
            {
                label_reportext.Text = ".html, .xlsx, .pdf";
            }
            else if (checkbox_excel.Checked == true && checkbox_html.Checked == false && checkBox_pdf.Checked == false)
            {
                label_reportext.Text = ".xlsx";
            }
            else if (checkbox_html.Checked == true && checkbox_excel.Checked == false && checkBox_pdf.Checked == false)
            {
                label_reportext.Text = ".html";
            }
            else if (checkBox_pdf.Checked == true && checkbox_excel.Checked == false && checkbox_html.Checked == false)
            {
                label_reportext.Text = ".pdf";
            }
            else if (checkbox_html.Checked == false && checkbox_excel.Checked == true && checkBox_pdf.Checked == true)
            {
                label_reportext.Text = ".xlsx, .pdf";
            }
            else if (checkbox_html.Checked == true && checkbox_excel.Checked == true && checkBox_pdf.Checked == false)
            {
                label_reportext.Text = ".html, .xlsx";
            }
            else if (checkbox_html.Checked == true && checkbox_excel.Checked == false && checkBox_pdf.Checked == true)
            {
                label_reportext.Text = ".html, .pdf";
            }
            // With no format checked, the PDF box is checked. That raises
            // checkBox_pdf_CheckedChanged, which runs this method again and sets the label to
            // ".pdf", so at least one format always stays selected.
            if (checkbox_html.Checked == false && checkbox_excel.Checked == false && checkBox_pdf.Checked == false)
            {
                checkBox_pdf.Checked = true;
            }
        }
        #endregion formatCheckChanged


        /// <summary>
        /// All three format check boxes go through formatCheckChanged, so the label and the
        /// at-least-one rule stay in one place.
        /// </summary>
        private void checkbox_excel_CheckedChanged(object sender, EventArgs e)
        {
            formatCheckChanged();
        }

        private void checkbox_html_CheckedChanged(object sender, EventArgs e)
        {
            formatCheckChanged();
        }

        private void checkBox_pdf_CheckedChanged(object sender, EventArgs e)
        {
            formatCheckChanged();
        }

        #region checkBox_digermaliyetler_CheckedChanged
        private void checkBox_digermaliyetler_CheckedChanged(object sender, EventArgs e)
        {
            textBox_digermaliyetler.Enabled = ((CheckBox)sender).Checked;

        }

        #endregion checkBox_digermaliyetler_CheckedChanged

        #region newLevel


        /// <summary>
        /// Sets up the fixed Mastercam level 130001 for the add-in: it gets a name, is hidden and
        /// is made the main level.
        /// </summary>
        private void newLevel()
        {
            Mastercam.IO.LevelsManager.SetLevelName(130001, "CNC ReportPlus " + translate_Lang.translate_to_English("Kutuk"));
            Mastercam.IO.LevelsManager.SetLevelVisible(130001, false);
            Mastercam.IO.LevelsManager.SetMainLevel(130001);
            // RefreshLevelsManager makes the Mastercam level manager show the new name and
            // visibility.
            Mastercam.IO.LevelsManager.RefreshLevelsManager();

        }

        #endregion newLevel
    }

}
