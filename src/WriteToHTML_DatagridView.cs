/*
 * Builds the cost and time summary for the MainView report and starts the HTML/PDF export. The
 * constructor reads four MainView controls, so the form must be open when an instance is created.
 * copyto calls writemaintitlestoexcel, which walks globalvars.dlgitems into per-title fields and
 * then rebuilds globalvars.html_maliyet_listesi in a fixed order. copyto then passes the grid to
 * toHTML and opens the output that matches the format checkboxes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;

namespace CNCReportPlus
{
     class WriteToHTML_DatagridView
    {
        /// <summary>
        /// Field initializers look up MainView by name, so creating this class with no MainView
        /// open throws a NullReferenceException.
        /// </summary>
        TextBox textbox_digermaliyetler = Application.OpenForms["MainView"].Controls["textBox_digermaliyetler"] as TextBox;
        CheckBox checkBox_digermaliyetler = Application.OpenForms["MainView"].Controls["checkBox_digermaliyetler"] as CheckBox;
        CheckBox checkBox_hazirlik = Application.OpenForms["MainView"].Controls["checkBox_hazirlik"] as CheckBox;
        CheckBox checkBox_bekleme = Application.OpenForms["MainView"].Controls["checkBox_bekleme"] as CheckBox;

        /// <summary>
        /// Each entry stays ("", "") unless writemaintitlestoexcel finds its title, so absent
        /// titles still add blank rows to the cost list.
        /// </summary>
        KeyValuePair<string, string>
            html_toplamsure = new KeyValuePair<string, string>("", ""),
            html_toplamsure2 = new KeyValuePair<string, string>("", ""),
            html_toplammaliyet2 = new KeyValuePair<string, string>("", ""),
            html_mcdosyayolu = new KeyValuePair<string, string>("", ""),
            html_takimmaliyeti = new KeyValuePair<string, string>("", ""),
            html_malzememaliyeti = new KeyValuePair<string, string>("", ""),
            html_elektrikmaliyeti = new KeyValuePair<string, string>("", ""),
            html_iscilikbedeli = new KeyValuePair<string, string>("", ""),
            html_toplammaliyet = new KeyValuePair<string, string>("", ""),
            html_digermaliyetler = new KeyValuePair<string, string>("", "");

        /// <summary>
        /// Holds every non-blank title that matches none of the special cases, in the order it
        /// appears in dlgitems.
        /// </summary>
        List<KeyValuePair<string,string>> html_list__othertitles = new List<KeyValuePair<string, string>>();
        public void copyto()
        {
            TextBox reportdirboxform =
            Application.OpenForms["MainView"].Controls["reportdirbox"] as TextBox;
            TextBox xlsboxform =
            Application.OpenForms["MainView"].Controls["exceltemplatebox"] as TextBox;
            TextBox textbox_reportname =
            Application.OpenForms["MainView"].Controls["textbox_reportname"] as TextBox;

            // The report path is the report folder plus the report name with no extension. The
            // exporter adds ".html", and the code below assumes a ".pdf" is written beside it.
            string prog_name = reportdirboxform.Text + "\\" + textbox_reportname.Text;
            DataGridView dgv = Application.OpenForms["MainView"].Controls["dataGridView1"] as DataGridView;
            int startrow = 1;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
            }
            
            for (int i = 0; i < dgv.Rows.Count - 1; i++)
            {
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                }
            }
            // Must run before from_datagridview, because it refills
            // globalvars.html_maliyet_listesi, which the exporter is expected to read.
            writemaintitlestoexcel();
            Control reportformat =
            Application.OpenForms["MainView"].Controls["reportFormat"];
            CheckBox checkbox_excel = Application.OpenForms["MainView"].Controls["checkbox_excel"] as CheckBox;
            CheckBox checkbox_html = Application.OpenForms["MainView"].Controls["checkbox_html"] as CheckBox;
            CheckBox checkbox_pdf = Application.OpenForms["MainView"].Controls["checkbox_pdf"] as CheckBox;
            toHTML toHTML = new toHTML();
            toHTML.from_datagridview(dgv, prog_name + ".html", checkbox_html.Checked, checkbox_pdf.Checked);


            // What gets opened depends only on the checkboxes. With Excel unchecked, HTML-only or
            // nothing checked opens the .html file, PDF-only opens the .pdf, and both together
            // select the .pdf in Explorer. With Excel checked, nothing is opened.
            if (!checkbox_excel.Checked)
            {
                if (!checkbox_pdf.Checked)
                {
                    System.Diagnostics.Process.Start(prog_name + ".html");
                    return;
                }
            }
            if (!checkbox_excel.Checked)
            {
                if (!checkbox_html.Checked)
                {
                    System.Diagnostics.Process.Start(prog_name + ".pdf");
                    return;
                }
            }
            if (!checkbox_excel.Checked)
            {
                if (checkbox_html.Checked)
                {
                    if (checkbox_pdf.Checked)
                    {

                        Process.Start("explorer.exe", @"/select," + prog_name + ".pdf");
                    }
                }
            }


        }

        /// <summary>
        /// Writes the embedded excel_report resource to the target path, overwriting any file
        /// there, and records that path in globalvars.excelfilepath.
        /// </summary>
        private void copyResourceFiletoDisk(string TargetFile)
        {

            globalvars.excelfilepath = TargetFile;


            File.WriteAllBytes(globalvars.excelfilepath, global::CNCReportPlus.Properties.Resources.excel_report);
        }
        /// <summary>
        /// Turns each dlgitems entry into a display title ending in ":" and sorts it into a cost
        /// field, the total-time pair, the file-path field or the general list. It then rebuilds
        /// globalvars.html_maliyet_listesi from those fields.
        /// </summary>
        private void writemaintitlestoexcel()
        {
            TextBox parabirimform = Application.OpenForms["MainView"].Controls["parabirim"] as TextBox;
            int datagridviewanahtar = 0;

            for (int i = 0; i < globalvars.dlgitems.Count; i++)
            {
                string key = globalvars.dlgitems.ElementAt(i).Key;
                string value = globalvars.dlgitems.ElementAt(i).Value;

                // Every key needs at least two characters, or key[1] throws. A key whose second
                // character is "_" loses its first two characters, so "a_Name" becomes "Name:".
                if (key[1] == '_')
                {
                    key = globalvars.dlgitems.ElementAt(i).Key.Remove(0, 2) + ":";
                    // A prefixed key with only spaces after its prefix turns its colon into a
                    // space. The result is all whitespace, so it matches no branch below and is
                    // skipped.
                    if (key.Replace(" ", "") == ":")
                    {
                        key = key.Replace(":", " ");
                    }
                }
                else
                {
                    key = globalvars.dlgitems.ElementAt(i).Key + ":";
                }

                // A key starting with "%" is a cost entry. Only the four names below are stored
                // here; "%CNC Maliyeti" is read later through TryGetValue.
                if (key[0] == '%')
                {
                    int rowoffset=-3;
                    if (key.Contains("%Takım Maliyeti") || key.Contains("%Malzeme Maliyeti") || key.Contains("%Elektrik Maliyeti") || key.Contains("%İşçilik Bedeli"))
                    {
                        rowoffset = rowoffset + 3;
                    }
                    key = key.Remove(0, 1);

                    if (key == "Takım Maliyeti:")
                    {
                        html_takimmaliyeti = new KeyValuePair<string, string>(key, value);
                    }
                    if (key == "Malzeme Maliyeti:")
                    {
                        html_malzememaliyeti = new KeyValuePair<string, string>(key, value);
                    }
                    if (key == "Elektrik Maliyeti:")
                    {
                        html_elektrikmaliyeti = new KeyValuePair<string, string>(key, value);
                    }
                    if (key == "İşçilik Bedeli:")
                    {
                        html_iscilikbedeli = new KeyValuePair<string, string>(key, value);
                    }
                }

                else if (key.Contains("Toplam Süre"))
                {
                    // The value is expected as "H:M:S" with integer parts; a missing part or
                    // non-number throws. The parts are normalised, so "1:75:30" gives 8130 seconds
                    // and the text "02:15:30".
                    int hours = int.Parse(value.Split(':')[0]);
                    int minutes = int.Parse(value.Split(':')[1]);
                    int seconds = int.Parse(value.Split(':')[2]);
                    TimeSpan time = TimeSpan.FromSeconds(hours * 3600 + minutes * 60 + seconds);
                    var result = string.Format("{0:00}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
                    
                    // Extra minutes count only when their checkbox is both checked and enabled;
                    // otherwise they are zeroed in the shared globals.
                    if (!checkBox_bekleme.Checked || !checkBox_bekleme.Enabled) { globalvars.var_bekleme_maliyet = 0; }
                    if (!checkBox_hazirlik.Checked || !checkBox_hazirlik.Enabled) { globalvars.var_hazirlik_maliyet = 0; }
                    // A blank piece count defaults to 1. A non-numeric count makes Convert.ToInt32
                    // throw.
                    if (String.IsNullOrEmpty(globalvars.adet) || String.IsNullOrWhiteSpace(globalvars.adet))
                    { globalvars.adet = "1"; }
                    int adet = (Convert.ToInt32(globalvars.adet));

                    double
                        valuetakimMaliyeti = 0,
                        valuemalzemeMaliyeti = 0,
                        valueCNCMaliyeti = 0,
                        valueelektrikMaliyeti = 0,
                        valueiscilikBedeli = 0;

                    string temp = "";
                    string temp1 = "";
                    string temp2 = "";
                    string temp3 = "";
                    string temp4 = "";
                    // A missing key leaves the string null, and TryParse then yields 0, so absent
                    // costs add nothing. Parsing uses the current culture's decimal separator.
                    globalvars.dlgitems.TryGetValue("%CNC Maliyeti", out temp);
                    globalvars.dlgitems.TryGetValue("%Takım Maliyeti", out temp1);
                    globalvars.dlgitems.TryGetValue("%Malzeme Maliyeti", out temp2);
                    globalvars.dlgitems.TryGetValue("%Elektrik Maliyeti", out temp4);
                    globalvars.dlgitems.TryGetValue("%İşçilik Bedeli", out temp3);

                    double.TryParse(temp, out valueCNCMaliyeti);
                    double.TryParse(temp1, out valuetakimMaliyeti);
                    double.TryParse(temp2, out valuemalzemeMaliyeti);
                    double.TryParse(temp4, out valueelektrikMaliyeti);
                    double.TryParse(temp3, out valueiscilikBedeli);


                    double total = valueCNCMaliyeti + valuetakimMaliyeti + valuemalzemeMaliyeti + valueelektrikMaliyeti + valueiscilikBedeli;
                    // Multiplied by the piece count: 10 + 5 with count 3 gives 45.
                    total = (total * adet);

                    int totalhours = int.Parse(value.Split(':')[0]);
                    // Extra minutes are added to the minutes part before conversion. Example:
                    // "0:10:00" with 5 and 0 extra minutes gives 900 seconds, against 600 seconds
                    // for time.
                    double totalminutes = int.Parse(value.Split(':')[1])+ double.Parse(globalvars.var_bekleme_maliyet.ToString()) + double.Parse(globalvars.var_hazirlik_maliyet.ToString());
                    int totalseconds = int.Parse(value.Split(':')[2]);
                    TimeSpan total_time = TimeSpan.FromSeconds(totalhours * 3600 + totalminutes * 60 + totalseconds);
                    // Toplam Mantık
                    if (total_time == time)
                    {
                        total_time = TimeSpan.FromSeconds(globalvars.timeINT);
                    }
                    // (int)TotalHours lets hours pass 24, so 90000 seconds gives "25:00:00" rather
                    // than wrapping.
                    var total_result = string.Format("{0:00}:{1:00}:{2:00}", (int)total_time.TotalHours, total_time.Minutes, total_time.Seconds);
                    // Example: 900 seconds times a count of 3 gives 2700 seconds, shown as
                    // "00:45:00".
                    TimeSpan total_time_adet = TimeSpan.FromSeconds(total_time.TotalSeconds * adet);
                    html_toplammaliyet2 = new KeyValuePair<string, string>("Toplam Maliyet x " + globalvars.adet + ":", total.ToString());
                    
                    html_toplamsure2 = new KeyValuePair<string, string>("Toplam Süre x " + globalvars.adet + ":", string.Format("{0:00}:{1:00}:{2:00}", (int)total_time_adet.TotalHours, total_time_adet.Minutes, total_time_adet.Seconds));
                    
                    html_toplamsure = new KeyValuePair<string, string>("Toplam Süre:", total_result);
                    
                }
                else if (key == "MC-Dosya Yolu:")
                {
                    html_mcdosyayolu = new KeyValuePair<string, string>(key, value);

                }
                else if (!String.IsNullOrWhiteSpace(key))
                {
                    // datagridviewanahtar is set to the first such index and then increases by one
                    // for each general title.
                    if (datagridviewanahtar == 0)
                    {
                        datagridviewanahtar = i;
                    }
                    datagridviewanahtar++;
                    
                    html_list__othertitles.Add(new KeyValuePair<string, string>(key, value));
                }


            }
            TextBox paraformatkg = Application.OpenForms["MainView"].Controls["parabirim"] as TextBox;
            TextBox paraformatg = Application.OpenForms["MainView"].Controls["parabirimT"] as TextBox;
            TextBox parabirimKG = Application.OpenForms["MainView"].Controls["parabirimKG"] as TextBox;
            CheckBox checkBox_maliyetsaat = Application.OpenForms["MainView"].Controls["checkBox_maliyetsaat"] as CheckBox;
            CheckBox checkBox_takimmaliyeti = Application.OpenForms["MainView"].Controls["checkBox_takimmaliyet"] as CheckBox;
            CheckBox checkBox_malzememaliyeti = Application.OpenForms["MainView"].Controls["checkBox_malzememaliyet"] as CheckBox;

            double
                valuetakimMaliyetq = 0,
                valuemalzemeMaliyetq = 0,
                valueCNCMaliyetq = 0,
                valueelektrikMaliyetq = 0,
                valueiscilikBedeliq = 0;

            string temps = "";
            string temps1 = "";
            string temps2 = "";
            string temps3 = "";
            string temps4 = "";
            globalvars.dlgitems.TryGetValue("%CNC Maliyeti", out temps);
            globalvars.dlgitems.TryGetValue("%Takım Maliyeti", out temps1);
            globalvars.dlgitems.TryGetValue("%Malzeme Maliyeti", out temps2);
            globalvars.dlgitems.TryGetValue("%Elektrik Maliyeti", out temps4);
            globalvars.dlgitems.TryGetValue("%İşçilik Bedeli", out temps3);


            double.TryParse(temps, out valueCNCMaliyetq);
            double.TryParse(temps1, out valuetakimMaliyetq);
            double.TryParse(temps2, out valuemalzemeMaliyetq);
            double.TryParse(temps4, out valueelektrikMaliyetq);
            double.TryParse(temps3, out valueiscilikBedeliq);

            // The same five costs as above are summed here without the piece count, giving the
            // per-piece total.
            double totals = valueCNCMaliyetq + valuetakimMaliyetq + valuemalzemeMaliyetq + valueelektrikMaliyetq + valueiscilikBedeliq;
            html_toplammaliyet = new KeyValuePair<string, string>("Toplam Maliyet:", totals.ToString());

            // The other-costs text is used as typed only when its checkbox is checked and enabled
            // and the text is not empty; otherwise "0" is used.
            if (checkBox_digermaliyetler.Checked && checkBox_digermaliyetler.Enabled && textbox_digermaliyetler.Text != "") {

                html_digermaliyetler = new KeyValuePair<string, string>("Diğer Maliyetler:", textbox_digermaliyetler.Text);
            }
            else
            {
                html_digermaliyetler = new KeyValuePair<string, string>("Diğer Maliyetler:", "0");
            }

            // The list is cleared first so that each call leaves exactly twelve entries, in this
            // fixed display order.
            globalvars.html_maliyet_listesi.Clear();

            // A missing "%CNC Maliyeti" gives 0, as with the TryGetValue calls above.
            globalvars.dlgitems.TryGetValue("%CNC Maliyeti", out string cncMaliyeti);
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>("CNC Maliyeti", cncMaliyeti ?? "0"));
            // Preparation and waiting costs are rounded to two decimals; the other values keep the
            // text or default formatting they already have.
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string> ("Hazırlık Maliyeti:", Math.Round(globalvars.hazirlik_cost,2).ToString()));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string> ("Bekleme Maliyeti:", Math.Round(globalvars.bekleme_cost, 2).ToString()));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_digermaliyetler.Key, html_digermaliyetler.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_takimmaliyeti.Key, html_takimmaliyeti.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_malzememaliyeti.Key, html_malzememaliyeti.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_elektrikmaliyeti.Key, html_elektrikmaliyeti.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_iscilikbedeli.Key, html_iscilikbedeli.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_toplammaliyet.Key, html_toplammaliyet.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_toplamsure.Key, html_toplamsure.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_toplammaliyet2.Key, html_toplammaliyet2.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_toplamsure2.Key, html_toplamsure2.Value));
        }

        /// <summary>
        /// Scales the image to the given size in a new Bitmap; the caller owns it and should
        /// dispose it.
        /// </summary>
        public static System.Drawing.Image resizeImage(System.Drawing.Image imgToResize, System.Drawing.Size size)
        {
            return new System.Drawing.Bitmap(imgToResize, size);
        }

        /// <summary>
        /// Two calls within the same second return the same string.
        /// </summary>
        public static string datetimestring()
        {
            // Parts are zero-padded, so different moments give different strings.
            return "__" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }


}
