/*
 * Prepares the report form when it loads inside Mastercam, checks a license, and saves the form's
 * values into the application settings. On load, MainView_Load checks the user type, switches lira
 * labels to euro for English, and calls copytemplates to write default templates and data files
 * into the user and main folders. It then reads stored settings and shows the title logo. cl
 * validates a license string, calls InitializeComponent when loading and checking it throw no
 * exception, and sets shared flags in globalvars. savesettings copies control values into
 * Settings.Default, lets saveUser add the value of any row titled "User", and saves them in one
 * call.
 */
#pragma warning disable SMLib002 
#pragma warning disable CS0105 // duplicate using
using Mastercam.IO;
using Mastercam.Support;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Portable.Licensing;
using Portable.Licensing.Validation;
using Mastercam.Database.Types;
using CNCReportPlus.Properties;
using CNCReportPlus.Views;

namespace CNCReportPlus
{
    public partial class MainView : Form
    {
        #region private fields

        /// <summary>
        /// Asks the machine definition manager in the fixed order Mill, Lathe, Wire, Router and
        /// returns the first match. If none match, it returns the four-letter string "null" rather
        /// than a null reference, so callers can call ToLower on the result without a null check.
        /// </summary>
        private string get_MechGroupDef()
        {
            // Check for Mill.
            if (MachineDefManager.IsCurrentMachineGroupMill())
            {
                return "Mill";
            }
            // Check for Lathe.
            if (MachineDefManager.IsCurrentMachineGroupLathe())
            {
                return "Lathe";
            }
            // Check for Wire.
            if (MachineDefManager.IsCurrentMachineGroupWire())
            {
                return "Wire";
            }
            // Check for Router.
            if (MachineDefManager.IsCurrentMachineGroupRouter())
            {
                return "Router";
            }
            return "null";
        }

        #endregion private fields

        /// <summary>
        /// Runs the form's start-up sequence in order: user-type check, currency labels, tooltip
        /// translation, the report name, default files, stored settings, material density, the
        /// title logo, and finally the tree selection.
        /// </summary>
        private void MainView_Load(object sender, EventArgs e)
        {
            // A beginner user type closes the form unless rlabel is 2, and loading stops there.
            if (Configuration.GetUserType() == UserType.Beginner && rlabel != 2)
            {
                Dispose();
                return;
            }
            // With English chosen and lira still stored as the currency, the euro sign is written
            // to the setting, the radio button and every currency label, and it is saved at once
            // so the next load finds euro and skips this block.
            if (Settings.Default.Language == "EN" && Settings.Default.Currency == "₺")
            {

                Settings.Default.Currency = "€";
                radioButton_Euro.Checked = true;


                parabirim.Text = "€";
                parabirimKG.Text = "€";
                parabirimT.Text = "€";
                TextBox5.Text = "€";
                textBox_iscilikparabirim.Text = "€";
                textBox_masspb.Text = "€";
                textBox_duraklamapb.Text = "€";
                Settings.Default.Save();
            }

            if (!this.Enabled)
            {
                this.Enabled = true;
            }
            globalvars.stockVolume = -3;


            toolStripButton_Default.ToolTipText = translate_Lang.translate_to_English(toolStripButton_Default.ToolTipText);
            toolStripButton_Open.ToolTipText = translate_Lang.translate_to_English(toolStripButton_Open.ToolTipText);
            toolStripButton_Save.ToolTipText = translate_Lang.translate_to_English(toolStripButton_Save.ToolTipText);
            toolStripLabel2.Text = translate_Lang.translate_to_English(toolStripLabel2.Text);
            toolStripComboBox1.Items[0] = translate_Lang.translate_to_English(toolStripComboBox1.Items[0].ToString());
            toolStripComboBox1.Items[1] = translate_Lang.translate_to_English(toolStripComboBox1.Items[1].ToString());
            ANYPropertychanged(this);

            // Takes the report name from the open Mastercam file, so a current file
            // "C:\parts\bracket.mcam" gives "bracket".
            textbox_reportname.Text = Path.GetFileNameWithoutExtension(FileManager.CurrentFileName).Trim();
            // copytemplates runs before retrievesettings and the logo checks below, so the default
            // files already exist in the user folder when those steps look for them.
            copytemplates();
            Title_Boxes title_boxes = new Title_Boxes();



            title_boxes.add_items();
            combobox_default_item();

            retrievesettings();
            get_material_density();
            // Falls back to the default logo file name only when the stored image file is missing
            // and the Excel checkbox is disabled.
            if (!File.Exists(
                    userdir + "Norsavik CNC\\" + textBox_image_title_file_name.Text) && !checkbox_excel.Enabled)
            {
                textBox_image_title_file_name.Text = "NorsavikCNC.png";
            }

            // Disposes the previous image before replacing it, so its image resources are released
            // rather than left to the garbage collector.
            if (pictureBox5.Image != null)
            {
                pictureBox5.Image.Dispose();
                pictureBox5.Image = null;
            }
            if (!File.Exists(
                    userdir + "Norsavik CNC\\" + textBox_image_title_file_name.Text))
            {
                MessageBox.Show("HTML Başlığı için Resim Dosyası Bulunamadı");
            }
            else
            {
                // Reads the file into memory and copies the bitmap, so the image shown depends on
                // neither the file nor the stream once the using block disposes the first bitmap.
                using (Bitmap bitmap1 = new Bitmap(new MemoryStream(File.ReadAllBytes(
                                     userdir + "Norsavik CNC\\" + textBox_image_title_file_name.Text)))) //// RESIM LOGO
                {
                    pictureBox5.Image = new Bitmap(bitmap1);
                }
            }

            // if a node has children, it needs to be set after childrens
            treeView2.SelectedNode = treeView2.Nodes[0];
            // select second section - cost
            treeView2.SelectedNode = treeView2.Nodes["Node_cost"];

            // select first section - general
            treeView2.SelectedNode = treeView2.Nodes[0];

            treeView2.Refresh();
            treeView2.Focus();
        }
        /// <summary>
        /// Picks the RPX template path from the machine group and appends the group to the window
        /// title, for example "(Lathe)". It creates both folders and writes each bundled resource
        /// only when its file is absent, so existing files on disk are left as they are.
        /// </summary>
        public void copytemplates()
        {
            string path = userdir + "Norsavik CNC";
            string path2 = maindir + "Norsavik CNC" + "\\RPX Templates";
            // Only a lathe group gets the lathe template; mill, wire, router and the "null" result
            // all use the mill template.
            if (get_MechGroupDef().ToLower() == "lathe")
            {
                globalvars.rpxfilepath = path2 + "\\setup_sheet_lathe.rpx";
            }
            else
            {
                globalvars.rpxfilepath = path2 + "\\setup_sheet_mill.rpx";
            }
            this.Text = this.Text + " (" + get_MechGroupDef() + ")";
            // IsNullOrWhiteSpace already covers the empty case, so a blank or space-only box gets
            // the default Excel template name.
            if (string.IsNullOrEmpty(this.exceltemplatebox.Text) || string.IsNullOrWhiteSpace(this.exceltemplatebox.Text))
            {
                this.exceltemplatebox.Text = "excel_report.xlsx";
            }
            // CreateDirectory does nothing when the folder already exists, so these calls can run
            // on every load before the writes below.
            Directory.CreateDirectory(path2);
            Directory.CreateDirectory(path);
            if (!File.Exists(path2 + "\\setup_sheet_mill.rpx"))
            {
                File.WriteAllBytes(path2 + "\\setup_sheet_mill.rpx", Properties.Resources.setup_sheet_mill);
            }
            if (!File.Exists(path2 + "\\setup_sheet_lathe.rpx"))
            {
                File.WriteAllBytes(path2 + "\\setup_sheet_lathe.rpx", Properties.Resources.setup_sheet_lathe);
            }
            if (!File.Exists(path2 + "\\setup_sheet_mt.rpx"))
            {
                File.WriteAllBytes(path2 + "\\setup_sheet_mt.rpx", Properties.Resources.setup_sheet_mt);
            }
            if (!File.Exists(path + "\\excel_report.xlsx"))
            {
                File.WriteAllBytes(path + "\\excel_report.xlsx", Properties.Resources.excel_report);
            }
            if (!File.Exists(path + "\\coefficients.dat"))
            {
                File.WriteAllBytes(path + "\\coefficients.dat", Properties.Resources.coefficients);
            }
            if (!File.Exists(path + "\\pconsumption.dat"))
            {
                File.WriteAllBytes(path + "\\pconsumption.dat", Properties.Resources.pconsumption);
            }
            if (!File.Exists(
                         path + "\\" + "NorsavikCNC.png") && Directory.Exists(path))
            {
                using (FileStream logoFile = File.Create(path + "\\" + "NorsavikCNC.png")) Properties.Resources.NorsavikCNC.Save(
                    logoFile, System.Drawing.Imaging.ImageFormat.Png);
                Properties.Resources.NorsavikCNC.Dispose();
            }
            if (!File.Exists(path + "\\library.mat"))
            {
                File.WriteAllBytes(path + "\\library.mat", Properties.Resources.library);
                
            }
        }
        /// <summary>
        /// Loads the license text and validates it with Portable.Licensing. The expiry date is
        /// checked only for trial licenses, then the SoftwareId attribute is compared with
        /// Norsavikcnc.HDID(true), then the signature is checked. Any failure or exception ends
        /// with exit_lic set, the form disposed and the Lisans dialog shown.
        /// </summary>
        public void cl(string fileContents)
        {
            var msg = "";
            try
            {
                License license = License.Load(fileContents);
                // AssertValidLicense returns the failures instead of throwing, and ToList collects
                // them, so an empty list means every check passed.
                var result = LicenseValidationExtensions.Validate(license).ExpirationDate()
                     .When(lic => lic.Type == LicenseType.Trial).And().AssertThat(lic => lic.AdditionalAttributes.Get("SoftwareId") == Norsavikcnc.HDID(true), new GeneralValidationFailure { Message = "Software ID does not match!" }).And()
                     .Signature("MIIBKjCB4wYHKoZIzj0COLKA7uCUDUSuThklrchEFTYCEhWI/////vXGOEYYVSVTOQKCYECJZDQ///////////////2pRkMr/////uFNCDOHSNGDALELNOROGGI///////////////bXPKyRIsltXiVga+d8PHoRgdfsPFpnoPJr0whXYV1y6kRZXmGDmI20GLidNGLhEqstR12tf8EdzrKQYJBpT9Rw5JfEM/q39wTvrXIodgM1hK0tN1S7bFsL0TqRcpRfHP////4HUDYX//////////+96bxincaahSH5zpX0TaFNVfLYN6JKGM2D6MHfZspYEsRuI95TDdzf93n6Hd1YwlI3B6qfRHIfHNLgmy/+BfBkPrJkvvBvXzVynkHZlGWY8fGi8YB/3/l=").AssertValidLicense().ToList();

                // The form's controls are built only after License.Load and the validation chain
                // return without an exception; an exception jumps to the catch block, and
                // InitializeComponent is never reached.
                InitializeComponent();


                // Builds a comparison string from seven characters of the HDID value, taken at
                // fixed positions and appended in this order, and compares it with the license's
                // "Purchase Module" feature. A match sets globalvars.MR; otherwise MR is false and
                // the stored cost-report checkbox setting is cleared.
                var licattr = license.ProductFeatures;
                StringBuilder sb = new StringBuilder();
                var hd = Norsavikcnc.HDID(true);
                sb.Append(hd[17]);
                sb.Append(hd[8]);
                sb.Append(hd[8]);
                sb.Append(hd[2]);
                sb.Append(hd[13]);
                sb.Append(hd[16]);
                sb.Append(hd[10]);
                String strx = sb.ToString();
                if (licattr.Get("Purchase Module") == strx)
                {
                    globalvars.MR = true;
                }
                else
                {
                    Settings.Default.checkbox_maliyet_raporu = false;
                    globalvars.MR = false;

                }

                // Shows the remaining trial days. TimeSpan.Days truncates, so 2 days and 20 hours
                // left gives 2.
                if (license.Type.ToString() == "Trial")
                {
                    globalvars.days = translate_Lang.translate_to_English(" (Kalan Süre ") +
                                      (license.Expiration - DateTime.Now).Days + translate_Lang.translate_to_English(" Gün)");
                }

                // A SoftwareId mismatch only builds the message here, and the check after the
                // catch block shows it. Any other failure shows its own message box at once.
                foreach (IValidationFailure failure in result)
                {
                    if (failure.Message == "Software ID does not match!")
                    {
                        msg = "Lisans Hatası \n\rNORSAVIK CNC Teknik Destek Birimiyle iletişime geçiniz.\n\r" +
                              "Tel: (0000) 000 00 00 \n\r" +
                              "E - mail:support@vendor.example    \n\r";

                        msg = msg + "\n\r    Seri numarası bu lisans için geçerli değil \n\r " + failure.HowToResolve + "\n\r";

                        globalvars.exit_lic = true;
                        Dispose();
                    }
                    else
                    {
                        MessageBox.Show("Error:" + failure.Message);
                        Dispose();
                    }
                    globalvars.exit_lic = true;
                    Dispose();
                }
            }
            catch (Exception exception)
            {
                if (msg == "")
                {
                    msg = "Lisans Hatası \n\rNORSAVIK CNC Teknik Destek Birimiyle iletişime geçiniz.\n\r" +
                          "Tel: (0000) 000 00 00 \n\r" +
                          "E - mail:support @vendor.example    \n\r";
                }

                msg = msg + "Generic error:" + exception.Message;
                MessageBox.Show(msg);

                globalvars.exit_lic = true;
                Dispose();
            }

            // A message built inside the try block is shown here. exit_lic then triggers the
            // license dialog whether it was set by a failure, by the exception path, or already
            // earlier.
            if (msg != "")
            {
                globalvars.exit_lic = true;
                MessageBox.Show(msg);
                Dispose();
            }

            if (globalvars.exit_lic == true)
            {
                Lisans lisans = new Lisans();
                lisans.ShowDialog();
            }
        }
        /// <summary>
        /// Rebuilds the shared dlgitems collection from the eight title and value combo-box pairs.
        /// It returns "no_error" on success or the exception message after showing it.
        /// </summary>
        private string dlgitemstodict()
        {
            // Clearing first lets each call start from an empty collection, so re-running it does
            // not add the same keys twice.
            globalvars.dlgitems.Clear();
            try
            {
                // The numeric prefix gives each row a distinct key, so two rows with the same
                // title, for example "1_Note" and "6_Note", are still added separately.
                globalvars.dlgitems.Add("1_" + comboBox_projection_title.Text, comboBox_projection_value.Text);
                globalvars.dlgitems.Add("2_" + comboBox_customer_title.Text, comboBox_customer_value.Text);
                globalvars.dlgitems.Add("3_" + comboBox_programmer_title.Text, comboBox_programmer_value.Text);
                globalvars.dlgitems.Add("4_" + comboBox_drawing_title.Text, comboBox_drawing_value.Text);
                globalvars.dlgitems.Add("5_" + comboBox_revision_title.Text, comboBox_revision_value.Text);
                globalvars.dlgitems.Add("6_" + comboBox_not1_title.Text, comboBox_not1_value.Text);
                globalvars.dlgitems.Add("7_" + comboBox_not2_title.Text, comboBox_not2_value.Text);
                globalvars.dlgitems.Add("8_" + comboBox_not3_title.Text, comboBox_not3_value.Text);
                return "no_error";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "----");
                return e.Message;
            }
        }
        private void combobox_default_item()
        {
        }
        /// <summary>
        /// Copies every setting control into Settings.Default. saveUser runs just before the single
        /// Save call, so its User1 value is persisted by the same call.
        /// </summary>
        private void savesettings()
        {
            // Each title and value pair is stored as one string joined by '%', so title "Customer"
            // and value "Part A" are stored as "Customer%Part A". A title or value that itself
            // contains '%' puts more than one separator into the stored string.
            char splitChar = '%';
            Settings.Default.cbox_projection = comboBox_projection_title.Text + splitChar +
                                               comboBox_projection_value.Text;
            Settings.Default.cbox_customer = comboBox_customer_title.Text + splitChar + comboBox_customer_value.Text;
            Settings.Default.cbox_programmer = comboBox_programmer_title.Text + splitChar +
                                               comboBox_programmer_value.Text;
            Settings.Default.cbox_drawing = comboBox_drawing_title.Text + splitChar + comboBox_drawing_value.Text;
            Settings.Default.cbox_revision = comboBox_revision_title.Text + splitChar + comboBox_revision_value.Text;
            Settings.Default.cbox_not1 = comboBox_not1_title.Text + splitChar + comboBox_not1_value.Text;
            Settings.Default.cbox_not2 = comboBox_not2_title.Text + splitChar + comboBox_not2_value.Text;
            Settings.Default.cbox_not3 = comboBox_not3_title.Text + splitChar + comboBox_not3_value.Text;
            Settings.Default.checkbox_excel = checkbox_excel.Checked;
            Settings.Default.checkbox_html = checkbox_html.Checked;
            Settings.Default.checkbox_pdf = checkBox_pdf.Checked;
            Settings.Default.textbox_title_image = textBox_image_title_file_name.Text;
            // The list is rebuilt from an empty string, and each item is prefixed with a comma, so
            // items "A" and "B" give ",A,B" and an empty list gives "".
            Settings.Default.listitems = "";
            foreach (ListViewItem itm in listView2.Items)
            {
                Settings.Default.listitems += "," + itm.Text;
            }
            Settings.Default.datagridviewitems = "";
            // Only visible columns are kept, and they are sorted by DisplayIndex, so the stored
            // header list follows the on-screen order rather than the order of the Columns
            // collection.
            var columnList = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column1 in dataGridView2.Columns)
            {
                if (column1.Visible)
                    columnList.Add(column1);
            }

            var columnList2 = columnList.OrderBy(c => c.DisplayIndex).ToList();
            foreach (DataGridViewColumn column in columnList2)
            {
                Settings.Default.datagridviewitems += "," + column.HeaderText;
            }
            Settings.Default.tb_freetimecost = globalvars.freetimeCost;
            Settings.Default.maliyet_saat = textBox1.Text;
            Settings.Default.rpxfilebox = exceltemplatebox.Text;

            Settings.Default.takim_maliyet = takimmaliyet.Text;
            Settings.Default.malzeme_maliyet = malzememaliyet.Text;
            Settings.Default.yogunluk = yogunluk.Text;
            Settings.Default.takim_maliyet = takimmaliyet.Text;
            Settings.Default.parabirimi = parabirim.Text;
            Settings.Default.parabirimt = parabirimT.Text;
            Settings.Default.parabirimkg = parabirimKG.Text;
            


            Settings.Default.checkboxmaliyetsaat = checkBox_maliyetsaat.Checked;
            Settings.Default.checkboxtakimmaliyet = checkBox_takimmaliyet.Checked;
            Settings.Default.checkboxmatmaliyet = checkBox_malzememaliyet.Checked;
            Settings.Default.reportfiledir = reportdirbox.Text;
            Settings.Default.checkbox_maliyet_raporu = checkBox_MaliyetRaporu.Checked;
            Settings.Default.cb_landscape = checkBox_landscape.Checked;
            Settings.Default.cb_hazirlik = checkBox_hazirlik.Checked;
            Settings.Default.cb_bekleme = checkBox_bekleme.Checked;
            Settings.Default.cb_diger = checkBox_digermaliyetler.Checked;
            Settings.Default.tb_hazirlik = textBox_hazirlik.Text;
            Settings.Default.tb_bekleme = textBox_bekleme.Text;
            Settings.Default.tb_diger = textBox_digermaliyetler.Text;
            Settings.Default.tb_eharcama = textBox_eharcama.Text;
            Settings.Default.tb_efiyat = textBox_efiyat.Text;
            Settings.Default.tb_ekatsayi = textBox_ekatsayi.Text;
            Settings.Default.images_on = checkbox_previews.Checked;
            Settings.Default.cb_toolpreviews = checkBox_toolPreviews.Checked;

            Settings.Default.partimage_on = checkBox_partPrev.Checked;
            Settings.Default.cb_prev_at_top = checkBox_image_at_top.Checked;
            Settings.Default.htmllogo_on = checkBox_HTMLIMG.Checked;
            Settings.Default.tb_baslikastext = textBox_baslik_asText.Text;
            Settings.Default.checkbox_minbbox = checkBox_minBBox.Checked;
            Settings.Default.checkbox_RBBox = checkBox_RBBox.Checked;
            Settings.Default.checkbox_CBBox = checkBox_CBBox.Checked;
            Settings.Default.checkbox_multibody = checkBox_multibody.Checked;
            Settings.Default.tb_eparabirim = textBox_eparabirim.Text;
            Settings.Default.tb_iscilikparabirim = textBox_iscilikparabirim.Text;
            Settings.Default.tb_masspb = textBox_masspb.Text;

            Settings.Default.tb_saatucret = textBox_saatucret.Text;
            Settings.Default.tb_brutmaas = textBox_brutmaas.Text;
            Settings.Default.tb_aylikmesai = textBox_aylikmesai.Text;
            Settings.Default.tbar_imgSize = trackBar_imgSize.Value.ToString();
            // Looks up the combo box by name in the tool strip and stores its selected index,
            // which is -1 when nothing is selected.
            Settings.Default.cbs_toollist =
                ((ToolStripComboBox) this.toolStrip1.Items["toolStripComboBox1"]).SelectedIndex;
            Settings.Default.Euro = textBox_c_euro.Text;
            Settings.Default.Dolar = textBox_c_dolar.Text;
            Settings.Default.textbox_beklemesaatmaliyet = textBox_beklemesaatMaliyet.Text;

            // The quantity is written to globalvars as well as to the settings, so other code
            // reading globalvars.adet sees the saved value without reloading.
            globalvars.adet = textBox_Adet.Text;
            Settings.Default.adet = globalvars.adet;
            saveUser();
            Settings.Default.Save();
        }
        /// <summary>
        /// For each of the eight rows, if the title combo box reads exactly "User", its value is
        /// stored in the User1 setting. When several rows are titled "User", the last one in the
        /// array order overwrites the others.
        /// </summary>
        private void saveUser()
        {
            var textboxes = new[] { "projection", "customer", "programmer", "drawing", "revision", "not1", "not2", "not3" };
            foreach (string s1 in textboxes )
            {
                // The string indexer on Controls finds a control by its Name among the form's
                // direct child controls, so these names must match the designer names of the combo
                // boxes.
                if (Controls["comboBox_"+ s1 +"_title"].Text == "User")
                {
                    Settings.Default["User1"] = Controls["comboBox_" + s1 + "_value"].Text;
                }
            }
        }
    }
}
