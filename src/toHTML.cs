/*
 * Builds a CNC report as one HTML string from a DataGridView of operations, the shared globalvars
 * values and controls on the open "MainView" form, then writes it to an HTML file, a PDF, or both.
 * from_datagridview appends the markup in a fixed order: head and styles, a header row with logo
 * or title text, an info table driven by globalvars.html_maliyet_listesi with an optional part
 * preview, an optional cost table, and one table row per grid row. Every image is read from disk
 * and inlined as a base64 PNG data URI, so the output needs no separate image files.
 * ConvertHtmlPDF renders the finished string with SelectPdf's HtmlToPdf. The form controls are
 * looked up by name when a toHTML is constructed, so the MainView form must already be open at
 * that point.
 */
using Mastercam.IO;
using Mastercam.Operations;
using SelectPdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CNCReportPlus
{
    class toHTML
    {
		/// <summary>
		/// Nothing in the class assigns this field, so only the true branch of each autofit choice
		/// runs: collapsed 1px black borders and bordered header cells, never the fixed 120px
		/// columns.
		/// </summary>
		bool autofit = true;
		/// <summary>
		/// These initializers run when toHTML is constructed. If no form named "MainView" is open,
		/// construction throws. Controls[name] searches only the form's direct children, and `as`
		/// yields null for a missing or differently typed control, which throws later when its Text
		/// or Checked is read.
		/// </summary>
		TextBox textbox_hazirlik = Application.OpenForms["MainView"].Controls["textBox_hazirlik"] as TextBox;
        TextBox textbox_bekleme = Application.OpenForms["MainView"].Controls["textBox_bekleme"] as TextBox;
        TextBox textbox_digermaliyetler = Application.OpenForms["MainView"].Controls["textBox_digermaliyetler"] as TextBox;
        /// <summary>
        /// The field name and the control key differ. The value feeds the cost report as cncsaat, a
        /// number of minutes that scales the preparation and waiting hourly rates.
        /// </summary>
        TextBox textbox_duraklamaMaliyet = Application.OpenForms["MainView"].Controls["textBox_beklemesaatMaliyet"] as TextBox;
        CheckBox checkBox_MaliyetRaporu = Application.OpenForms["MainView"].Controls["checkBox_MaliyetRaporu"] as CheckBox;
        CheckBox checkBox_image_at_top = Application.OpenForms["MainView"].Controls["checkBox_image_at_top"] as CheckBox;
        TextBox textbox_volume = Application.OpenForms["MainView"].Controls["textBox_Volume"] as TextBox;
        TextBox textbox_mass = Application.OpenForms["MainView"].Controls["textBox_mass"] as TextBox;
        TextBox textbox_harcama = Application.OpenForms["MainView"].Controls["textBox_eharcama"] as TextBox;
        TextBox textbox_ekatsayi = Application.OpenForms["MainView"].Controls["textBox_ekatsayi"] as TextBox;
        TextBox textbox_efiyat = Application.OpenForms["MainView"].Controls["textBox_efiyat"] as TextBox;
        TextBox textbox_malzememaliyet = Application.OpenForms["MainView"].Controls["malzememaliyet"] as TextBox;
        TextBox textbox_yogunluk = Application.OpenForms["MainView"].Controls["yogunluk"] as TextBox;
        TextBox textbox_brutmaas = Application.OpenForms["MainView"].Controls["textBox_brutmaas"] as TextBox;
        TextBox textbox_aylikmesai = Application.OpenForms["MainView"].Controls["textBox_aylikmesai"] as TextBox;
        TextBox textBox_saatucret = Application.OpenForms["MainView"].Controls["textBox_saatucret"] as TextBox;
        /// <summary>
        /// Looked up under the key "textBox1". Its text is taken as an hourly CNC rate: the cost
        /// report divides it by 3600 and multiplies by the cycle seconds, and also prints it
        /// verbatim.
        /// </summary>
        TextBox textbox_rawCNCCost = Application.OpenForms["MainView"].Controls["textBox1"] as TextBox;
        CheckBox checkBox_landscape0 = Application.OpenForms["MainView"].Controls["checkBox_landscape"] as CheckBox;
        TextBox textBox_baslik_asText = Application.OpenForms["MainView"].Controls["textBox_baslik_asText"] as TextBox;


        /// <summary>
        /// These three settings are copied once, at construction, so a change made later is not
        /// seen by this instance. cb_toolpreviews, cb_advTool, Language and Currency are read fresh
        /// each time they are used.
        /// </summary>
        bool images_on = Properties.Settings.Default.images_on;
		bool partimage_on = Properties.Settings.Default.partimage_on;
		bool htmllogo_on = Properties.Settings.Default.htmllogo_on;
		/// <summary>
		/// Encodes the image in the requested format into memory and returns the whole buffer as
		/// base64. The caller supplies the data URI prefix.
		/// </summary>
		public string ImageToBase64(Image image, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
        /// <summary>
        /// The image is embedded as a PNG data URI so the report does not need separate image
        /// files. The target path parameter is not used. The loaded Image is disposed once encoded.
        /// </summary>
        private string copy_images_to_root(string file_to_copy, string file_target_path)
        {
            // The file is read fully into memory before decoding, so its handle is already closed
            // while the image is encoded. A missing or unreadable file throws here, and the
            // exception reaches the caller.
            using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file_to_copy))))
                return "data:image/png;base64," + ImageToBase64(image, System.Drawing.Imaging.ImageFormat.Png);

        }
        /// <summary>
        /// html_file_path supplies the page title, the HTML output path and the PDF path, which
        /// uses the same folder and base name with ".pdf". generatehtml and generatepdf are
        /// independent: with both false the markup is built but nothing is written.
        /// </summary>
        public void from_datagridview(DataGridView datagridview, string html_file_path, bool generatehtml, bool generatepdf)
        {
            // One fixed pixel size is used for every table that this method opens.
            int font_size = 18;
            // The width comes straight from a settings string and is inserted unquoted into each
            // grid image tag. A height of auto keeps the aspect ratio.
            string img_width = Properties.Settings.Default.tbar_imgSize;
            string img_height = "auto";

            string file_name = Path.GetFileNameWithoutExtension(html_file_path);


            List<KeyValuePair<string, string>> dime = new List<KeyValuePair<string, string>>();
            // Only dialog entries whose key has '_' as its second character are kept, with those
            // first two characters removed, so "a_Name" becomes "Name". A key shorter than two
            // characters throws at the index check.
            foreach (var item in globalvars.dlgitems)
            {
                if (item.Key[1] == '_')
                {
                    dime.Add(new KeyValuePair<string, string>(item.Key.Remove(0, 2), item.Value));
                }
            }
            // One blank pair is always added, then more until dime is as long as
            // html_maliyet_listesi. That makes the last three rows of the info table line up with
            // the three time rows written below. If dime is already longer, padding_count is negative and the
            // loop adds nothing.
            dime.Add(new KeyValuePair<string, string>(" ", " "));
            int padding_count = globalvars.html_maliyet_listesi.Count - dime.Count;
            for (int i = 0; i < padding_count; i++)
            {
                dime.Add(new KeyValuePair<string, string>(" ", " "));
            }


            string html = "";
            // With autofit, table cells get collapsed 1px black borders. The other branch would
            // draw 0px grey borders.
            if (autofit)
            {
                html = "<!DOCTYPE html><html lang='tr'><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'/>" +
                    "<title>" + file_name + " CNC Raporu (CNC Reports+)" + "</title><style>" +
                     "table, table td{" + "border: 1px solid black;border-collapse:collapse;}</style></head>";
            }
            else
            {

                html = "<!DOCTYPE html><html lang='tr'><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'/>" +
                     "<title>" + file_name + " CNC Raporu (CNC Reports+)" + "</title><style>" +
                     "table, table th, table tr,table td{" + "border: 0px solid #D6D6D6;border-collapse:collapse;}</style></head>";
            }


            // All three branches emit the same opening tag, so partimage_on and the cost checkbox
            // do not change this table's markup. This table holds the header cells and the info
            // rows.
            if (partimage_on && !checkBox_MaliyetRaporu.Checked)
            {
                html += "<body><table table-layout='fixed' width='100%' cellpadding='0' cellspacing='0' style='word-wrap: normal;font-size:" + font_size.ToString() + "px;" +
                    "border: 0px; font-family:calibri'>";
            }
            else if (partimage_on && checkBox_MaliyetRaporu.Checked)
            {
                html += "<body><table table-layout='fixed' width='100%' cellpadding='0' cellspacing='0' style='word-wrap: normal;font-size:" + font_size.ToString() + "px;" +
                    "border: 0px; font-family:calibri'>";
            }
            else
            {
               
                html += "<body><table table-layout='fixed' width='100%' cellpadding='0' cellspacing='0' style='word-wrap: normal;font-size:" + font_size.ToString() + "px;" +
                    "border: 0px; font-family:calibri'>";
            }


            // This box is read at call time rather than held as a field. Its text is a file name
            // inside a fixed subfolder of SettingsManager.UserDirectory, and that file becomes the
            // left logo.
            TextBox textbox_image_title_file_name = Application.OpenForms["MainView"].Controls["textBox_image_title_file_name"] as TextBox;
            // Both branches write five header cells: a two-column left cell, two narrow spacers
            // and a two-column right cell. The logo branch inlines two images. The other branch
            // writes the title box text and a link.
            if (htmllogo_on)
            {
                html += "<th colspan='2' style='padding:0px; padding-left:10px; border:0px; " + " text-align:left; vertical-align: bottom; '>" +
                    "<img width=193px height=49 src='" + copy_images_to_root(SettingsManager.UserDirectory + "Norsavik CNC\\" +
                    textbox_image_title_file_name.Text, html_file_path) + "' /></th>";
                html += "<th style='width:2px; border:0px;  '></th>";
                html += "<th style='width:2px; border:0px;  '></th>";
                // The logo is encoded straight from the resource bitmap, which is disposed after.
                using (Bitmap reportPlus = Properties.Resources.ReportPlus)
                    html += "<th colspan='2' style='padding:0px; padding-right:10px; border:0px; " + " text-align:right; vertical-align: bottom;  '>" +
                        "<img width=148px height=57 src='data:image/png;base64," + ImageToBase64(reportPlus, ImageFormat.Png) + "' /></th>";
            }
            else
            {
                html += "<th colspan='2' style='padding:0px; padding-left:0px; border:0px; " + " text-align:left; vertical-align: bottom;'>" +
                    textBox_baslik_asText.Text + "</th>";
                html += "<th style='width:1px; border:0px;  '></th>";
                html += "<th style='width:1px; border:0px;  '></th>";
                html += "<th colspan='2' style='padding:0px; padding-right:10px; border:0px; " + " text-align:right; vertical-align: bottom;'>" +
                    "<a href='https://www.norsavik.com' target='_blank'>CNC Reports+</a></th>";
            }
            // Info values normally span 2 columns. When the part image sits full-width at the top,
            // there is no side preview column, so the values span 8 columns and stretch across the
            // page.
            string colmax = "2";
            // The top image is used only when the side preview is off. It goes in its own
            // 10-column row at 1024px, and the side preview cell further down is skipped because
            // partimage_on is false.
            if (!partimage_on && checkBox_image_at_top.Checked)
            {
                html += "<tr>";
                html += "<th colspan='10' style='border: 1px solid #000000'>" + "<img height=auto width=1024px src='" + copy_images_to_root(globalvars.imagepath, html_file_path) + "' /></th>";
                html += "</tr>";
                colmax = "8";
            }
            html += "<tr>";
            html += "</tr>";

            // i7 indexes dime while the loop runs once per html_maliyet_listesi entry; the loop
            // variable itself is not read. Example: 5 kept dialog entries plus the blank give 6,
            // and a list of 12 pads dime to 12. Rows 0–8 then come from dime and rows 9–11 are the
            // three time rows. If dime already had 14 entries, the loop ends at index 11, which is
            // dime.Count-3, so only the CNC time row appears.
            int i7 = 0;
            foreach (var item in globalvars.html_maliyet_listesi)
            {
                // Before the first entry, a title row is written: the report heading cell, an
                // empty spanning cell, spacers and, with partimage_on, the preview heading. It is
                // closed here, so entry 0 starts a new row.
                if (i7 == 0)
                {
                    html += "<th style='width:10%;min-width:10%; border-top: 1px solid #000000;border-left:1px solid #000000;" + "white-space: nowrap; text-align:left;border-bottom:1px solid #000000; '>" +
                         translate_Lang.translate_to_English("RAPOR BİLGİSİ") + "</th>";
                    html += "<th colspan='" + colmax + "' style='min-width:200px; border:0px; border-top: 1px solid #000000;border-right:1px solid #000000;border-bottom:1px solid #000000;'></th>";
                    html += "<th style='border:0px; '></th>";
                    if (partimage_on)
                    {
                        html += "<th style='border:0px; '></th>";
                    }
                    if (partimage_on)
                    {
                        html += "<th style='border:0px;border-top:1px solid #000000;border-right:1px solid #000000;border-left:1px solid #000000;" +
                            "text-align:left;border-bottom: hidden; '>" + translate_Lang.translate_to_English("PARÇA ÖNİZLEME") + "</th>";
                    }
                    html += "</tr>";
                }

                // Padding makes dime at least as long as the list, so this check only guards the
                // indexing.
                if (i7 < dime.Count)
                {
                    string key_label = "";
                    // Padding pairs hold " ", so they get no label and no trailing colon.
                    if (!string.IsNullOrWhiteSpace(dime[i7].Key))
                    {
                        key_label = dime[i7].Key + ":";
                    }
                    if (i7 == dime.Count - 3)
                    {
                        // timeINT is taken as seconds. Days are folded into hours, so 93784 s
                        // becomes 1 day 2:03:04 and is shown as 26 hours, 3 minutes and 4 seconds.
                        var timespan = TimeSpan.FromSeconds(globalvars.timeINT);
                        var cycle_time_text = string.Format(translate_Lang.translate_to_English("{0} saat, {1} dakika, {2} saniye"), (timespan.Days * 24) + timespan.Hours, timespan.Minutes, timespan.Seconds);
                        html += "<th style='text-align:left; border-left:1px solid #000000;border-top:1px solid #000000 ; white-space: nowrap; vertical-align:bottom; height:0px;'>" + translate_Lang.translate_to_English("CNC İşleme Süresi") + ":</th>";
                        html += "<th colspan='" + colmax + "' style=';font-weight:normal;border-right:1px solid #000000 ;" +
                            "border-top:1px solid #000000 ;  text-align:left; vertical-align:bottom; '>" + cycle_time_text + "</th>";
                    }
                    else if (i7 == dime.Count - 2)
                    {
                        html += "<th style='text-align:left; border-left:1px solid #000000;" +
                            "  white-space: nowrap; vertical-align:bottom; height:0px;'>" + translate_Lang.translate_to_English("Duraklama Süresi") + ":</th>";
                        // The preparation and waiting values are combined and shown with a minutes
                        // unit. The cost table also shows each of them separately in its "dk."
                        // labels.
                        html += "<th colspan='" + colmax + "' style=';font-weight:normal;border-right:1px solid #000000 ;" + " text-align:left; vertical-align:bottom; '>" + (globalvars.var_hazirlik_maliyet + globalvars.var_bekleme_maliyet) + " " + translate_Lang.translate_to_English("dakika") + "</th>";
                    }
                    else if (i7 == dime.Count - 1)
                    {
                        html += "<th style='text-align:left; border-left:1px solid #000000; border-bottom:1px solid #000000 ; white-space: nowrap; vertical-align:bottom; height:0px;'>" + translate_Lang.translate_to_English("Toplam Süre") + ":</th>";
                        // The total time is parsed from the first list entry whose key contains
                        // "Toplam Süre:", and its value must look like "h:m:s". For example,
                        // "2:05:30" gives 2, 5 and 30. A missing entry throws
                        // InvalidOperationException, fewer than three parts throw
                        // IndexOutOfRangeException, and a non-integer part throws FormatException.
                        int hour = int.Parse(globalvars.html_maliyet_listesi.First(k => k.Key.Contains("Toplam Süre:")).Value.Split(':')[0].Trim());
                        int minute = int.Parse(globalvars.html_maliyet_listesi.First(k => k.Key.Contains("Toplam Süre:")).Value.Split(':')[1].Trim());
                        int second = int.Parse(globalvars.html_maliyet_listesi.First(k => k.Key.Contains("Toplam Süre:")).Value.Split(':')[2].Trim());
                        html += "<th colspan='" + colmax + "' style=';font-weight:normal;border-right:1px solid #000000 ;" +
                            "border-bottom:1px solid #000000 ;  text-align:left; vertical-align:bottom; '>" +
                            string.Format(translate_Lang.translate_to_English("{0} saat, {1} dakika, {2} saniye"), hour, minute, second) + "</th>";
                    }
                    else
                    {
                        // Index 8 is dropped when it is an ordinary row. Nothing is written for
                        // it: no cells, spacers or closing tag. i7 is advanced before continue so
                        // that later rows still read the matching dime entry.
                        if (i7 == 8)
                        {
                            i7++;
                            continue;
                        }
                        html += "<th style='text-align:left; border-left:1px solid #000000; white-space: nowrap; vertical-align:top;'>" + key_label + "</th>";
                        html += "<th colspan='" + colmax + "' style=';font-weight:normal;border-right:1px solid #000000 ;" + " text-align:left; vertical-align:top; '>" + dime[i7].Value + "</th>";
                    }
                }
                // Every info row ends with a borderless spacer, plus one more cell when the side
                // preview column exists.
                html += "<th style='border:0px; '></th>";
                if (partimage_on)
                {
                    html += "<th style=' border-right:1px black'></th>";
                }
                if (i7 == 0 && partimage_on)
                {
                    // Only on the first entry, the part preview is placed beside the info rows,
                    // spanning 11 rows at 515px wide.
                    html += "<th rowspan='11' style='width:19%;padding: 2px; border: 1px solid #000000'>" + "<img height=auto width=515px src='" + copy_images_to_root(globalvars.imagepath, html_file_path) + "' /></th>";
                }
                html += "</tr>";

                i7++;

            }
            // A 4px empty cell and row close the info table.
            html += "<th style='font-weight:normal;text-align:left; height:4px;  '></th>";
            html += "</tr>";
            html += "</table>";




            html += "<tr>";

            // Both branches open the same table, which holds the cost report when it is enabled.
            if (partimage_on)
            {
               html += "<body><table table-layout='fixed' width='100%' cellpadding='0' cellspacing='0' style='font-size:" + font_size.ToString() + "px;" +
                    "border-top:0px solid black;border-bottom:0px solid black;font-family:calibri;'>";
            }
            else
            {
                html += "<body><table table-layout='fixed' width='100%' cellpadding='0' cellspacing='0' style='font-size:" + font_size.ToString() + "px;" +
                    "border-top:0px solid black;border-bottom:0px solid black;font-family:calibri;'>";
            }
            // Most figures here come precomputed from html_maliyet_listesi by exact key. First
            // throws InvalidOperationException when a key is absent, and double.Parse throws
            // FormatException when a value is not a number in the current culture.
            if (checkBox_MaliyetRaporu.Checked)
            {
                html += "<tr>";
                html += "<td colspan='9' style='font-weight:normal; text-align:center;" +
                    "  font-weight:bold;'>MALİYET RAPORU</td>";

                // cnccost collects only the preparation and waiting parts computed from the form.
                // The precomputed list values are printed separately.
                double cnccost = 0;

                // TryParse leaves 0 when a box is empty or not a number in the current culture, so
                // such a field counts as zero in the sums below.
                double.TryParse(textbox_hazirlik.Text, out var hazirlik_saat_cost);
                double.TryParse(textbox_bekleme.Text, out var bekleme_saat_cost);
                double.TryParse(textbox_digermaliyetler.Text, out var digermaliyetler);
                double.TryParse(textbox_duraklamaMaliyet.Text, out var cncsaat);
                double.TryParse(textbox_rawCNCCost.Text, out var rawcost);

                // Each enabled rate is per hour and cncsaat is in minutes. Example: preparation
                // 120, waiting 60 and cncsaat 30 give 120 × 0.5 + 60 × 0.5 = 90. A disabled box
                // adds nothing.
                if (textbox_hazirlik.Enabled)
                {
                    cnccost += hazirlik_saat_cost * (cncsaat / 60);
                }
                if (textbox_bekleme.Enabled)
                {
                    cnccost += bekleme_saat_cost * (cncsaat / 60);
                }
                // A disabled other-costs box is forced to 0, even if it still holds text.
                if (!textbox_digermaliyetler.Enabled)
                {
                    digermaliyetler = 0;
                }
                
                // The hourly rate is spread over the cycle seconds. Example: rate 90, timeINT
                // 1800, other costs 10 and cnccost 90 give 45 + 10 + 90 = 145. This figure appears
                // under the first heading, "CNC Maliyeti".
                var toplam = (rawcost / 3600) * globalvars.timeINT + digermaliyetler + cnccost;
                // The help text names the report headings that feed the tool cost. The text
                // depends on cb_advTool and is shown in a grey cell spanning 8 rows under the tool
                // cost heading.
                var advtool_help_text = "İgili rapor başlıkları: TM Uç Fiyatı, TM Köşe Ömrü, TM Köşe Sayısı, TM Uç Sayısı, Takım Maliyeti";
                if (!Properties.Settings.Default.cb_advTool)
                {
                    advtool_help_text = "İgili rapor başlıkları: TM Takım Ömrü, TM Takım Fiyatı, Takım Maliyeti";
                }
                html += "</tr>";
                html += "<tr>";
                // These eight headings fix the column order. The value row below follows it, and
                // after that, label rows and value rows alternate. Cells with rowspan make some
                // later rows shorter.
                html += "<td style='font-weight:bold; text-align:center; border-bottom: hidden;width: 13%;'>CNC Maliyeti</td>";
                html += "<td style='font-weight:bold; text-align:center; border-bottom: hidden;width: 12%;'>Takım Maliyeti</td>";
                html += "<td style='font-weight:bold; text-align:center; border-bottom: hidden;width: 13%;'>Malzeme Maliyeti</td>";
                html += "<td style='font-weight:bold; text-align:center; border-bottom: hidden;width: 13%;'>Elektrik Maliyeti</td>";
                html += "<td style='font-weight:bold; text-align:center; border-bottom: hidden;width: 13%;'>İşçilik Bedeli</td>";
                html += "<td style='font-weight:bold; text-align:center; border-bottom: hidden;'>Toplam Maliyet</td>";
                html += "<td style='font-weight:bold; text-align:center; border-bottom: hidden;'>Toplam Süre</td>";
                html += "<td style='font-weight:bold; text-align:center;border-bottom: hidden; width:13% '>Üretim Adedi</td>";
                html += "</tr>";
                html += "<tr>";
                // Values are rounded to two places, away from zero at the midpoint, so 145.125 is
                // shown as 145.13. The currency text from settings is prefixed directly, with no
                // space.
                html += "<td style='font-weight:normal; text-align:center; '>" +
                    Properties.Settings.Default.Currency + Math.Round(toplam, 2, MidpointRounding.AwayFromZero) + "</td>";
                html += "<td  style='font-weight:normal; text-align:center; '>" +
                    Properties.Settings.Default.Currency + globalvars.html_maliyet_listesi.First(item => item.Key == "Takım Maliyeti:").Value;
                html += "</td>";
                html += "<td style='font-weight:normal; text-align:center; '>" +
                    Properties.Settings.Default.Currency + globalvars.html_maliyet_listesi.First(item => item.Key == "Malzeme Maliyeti:").Value;
                html += "</td>";
                html += "<td style='font-weight:normal; text-align:center; '>" +
                    Properties.Settings.Default.Currency + Math.Round(double.Parse(globalvars.html_maliyet_listesi.First(item => item.Key == "Elektrik Maliyeti:").Value), 2, MidpointRounding.AwayFromZero);
                html += "</td>";
                html += "<td style='font-weight:normal; text-align:center; '>" +
                    Properties.Settings.Default.Currency + globalvars.html_maliyet_listesi.First(item => item.Key == "İşçilik Bedeli:").Value;
                html += "</td>";
                // Total cost and total time each span 9 rows, so the rows below have no cells in
                // those two columns.
                html += "<td rowspan='9' style='font-weight:normal; text-align:center; '>" +
                    Properties.Settings.Default.Currency + Math.Round(double.Parse(globalvars.html_maliyet_listesi.First(item => item.Key == "Toplam Maliyet:").Value), 2, MidpointRounding.AwayFromZero);
                html += "</td>";
                html += "<td rowspan='9' style='font-weight:normal; text-align:center; '>" +
                    globalvars.html_maliyet_listesi.First(item => item.Key == "Toplam Süre:").Value;
                html += "</td>";
                html += "<td style='font-weight:normal; text-align:center; font-style: italic;'>" + globalvars.adet + "</td>";
                html += "</tr>";
                html += "<tr>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "CNC İşleme Maliyeti/Saat</td>";
                // This cell spans the remaining 8 rows of the tool cost column, so the label rows
                // below skip that column.
                html += "<td rowspan='8' style='font-weight:normal; text-align:center; padding:3px; color:gray; '>" + advtool_help_text + "</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Malzeme Maliyeti/" + translate_Lang.translate_to_English("kg") + "</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Elektrik Maliyeti/kWh" + "</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "İşçilik Bedeli/Saat" + "</td>";
                // The "x" total is labelled here, with its bottom border hidden, and its value
                // cell below spans 3 rows.
                html += "<td style='font-weight:normal; text-align:center;border-bottom: hidden;font-style: italic; '>" + "xToplam Maliyet" + "</td>";
                html += "</tr>";
                html += "<tr>";
                html += "<td style='font-weight:normal; text-align:right; border-top: hidden;background-color:#F2F2F2;'>" +
                   Properties.Settings.Default.Currency + textbox_rawCNCCost.Text + "</td>";
                html += "<td style='font-weight:normal; text-align:right; border-top: hidden;background-color:#F2F2F2;'>" +
                   Properties.Settings.Default.Currency + textbox_malzememaliyet.Text + "</td>";
                html += "<td style='font-weight:normal; text-align:right;border-top: hidden; background-color:#F2F2F2;'>" +
                   Properties.Settings.Default.Currency + textbox_efiyat.Text + "</td>";
                // An empty hourly wage box leaves a blank, unshaded cell rather than a bare
                // currency sign. The salary and monthly hours boxes below are handled the same
                // way.
                if (string.IsNullOrEmpty(textBox_saatucret.Text))
                {
                    html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '></td>";
                }
                else
                {
                    html += "<td style='font-weight:normal; text-align:right;border-top: hidden; background-color:#F2F2F2;'>" + Properties.Settings.Default.Currency + textBox_saatucret.Text + "</td>";
                }
                html += "<td rowspan='3' style='font-weight:normal; text-align:center; '>" +
                    Properties.Settings.Default.Currency + Math.Round(double.Parse(globalvars.html_maliyet_listesi.First(item => item.Key.Contains("Toplam Maliyet x")).Value), 2, MidpointRounding.AwayFromZero);
                html += "</td>";
                html += "</tr>";
                html += "<tr>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Hazırlık Maliyeti (" + globalvars.var_hazirlik_maliyet + "dk.)</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Kütük Kütlesi" + "</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Etkin Tüketim" + "</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Brüt Maaş" + "</td>";
                html += "</tr>";
                html += "<tr>";
                html += "<td style='font-weight:normal; text-align:right; border-top: hidden;'>" + Properties.Settings.Default.Currency +
                    globalvars.html_maliyet_listesi.First(item => item.Key == "Hazırlık Maliyeti:").Value; ;
                html += "</td>";
                // An empty or invalid mass box shows as 0, and the mass is rounded to three
                // places.
                double.TryParse(textbox_mass.Text, out var kutle);
                html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '>" + Math.Round(kutle, 3, MidpointRounding.AwayFromZero) + " " + translate_Lang.translate_to_English("kg") + "</td>";

                // Effective consumption assumes 30% of rated power is a base load and the other
                // 70% is scaled by the power coefficient, over the cycle time in hours. Example:
                // 10 kW with a coefficient of 0.5 for 3600 s gives (3 + 3.5) × 1 = 6.5 kWh. Like the
                // fields above, an empty power or coefficient box counts as 0.
                double.TryParse(textbox_harcama.Text, out var harcama);
                double.TryParse(textbox_ekatsayi.Text, out var ekatsayi);
                var etkin_tuketim = ((harcama * 0.30) + (0.70 * harcama * ekatsayi)) * (OperationsManager.CalcCycleTime(false) / 3600);
                // Math.Round without a mode rounds halves to even here, unlike the away-from-zero
                // rounding in the cost cells.
                html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '>" + Math.Round(etkin_tuketim, 3) + " kWh</td>";
                if (string.IsNullOrEmpty(textbox_brutmaas.Text))
                {
                    html += "<td style='font-weight:normal; text-align:center;border-top: hidden; '></td>";
                }
                else
                {
                    html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '>" + Properties.Settings.Default.Currency + textbox_brutmaas.Text + "</td>";
                }
                html += "</tr>";
                html += "<tr>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Bekleme Maliyeti (" + globalvars.var_bekleme_maliyet + "dk.)</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Kütük Hacmi" + "</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Makine Gücü" + "</td>";
                html += "<td style='font-weight:normal; text-align:left;'>" + "Aylık Mesai Süresi" + "</td>";
                html += "<td style='font-weight:normal; text-align:center;border-bottom: hidden;font-style: italic; '>" + "xToplam Süre" + "</td>";
                html += "</tr>";
                html += "<tr>";
                html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '>" +
                    Properties.Settings.Default.Currency + globalvars.html_maliyet_listesi.First(item => item.Key == "Bekleme Maliyeti:").Value;
                html += "</td>";
                // An empty volume box is written back as "0" on the form itself, so the change
                // stays visible after the report is built.
                if (textbox_volume.Text.Trim() == "")
                {
                    textbox_volume.Text = "0";
                }
                html += "<td style='font-weight:normal; text-align:right; border-top: hidden;'>" + textbox_volume.Text + " " + translate_Lang.translate_to_English("m3") + "</td>";
                html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '>" + textbox_harcama.Text + " kW</td>";
                if (string.IsNullOrEmpty(textbox_aylikmesai.Text))
                {
                    html += "<td style='font-weight:normal; text-align:center;border-top: hidden; '></td>";
                }
                else
                {
                    html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '>" + textbox_aylikmesai.Text + " Saat</td>";
                }
                // The total time multiplied by the quantity is found by substring match, like the
                // cost total above, and spans 3 rows.
                html += "<td rowspan='3' style='font-weight:normal; text-align:center; '>" +
                    globalvars.html_maliyet_listesi.First(item => item.Key.Contains("Toplam Süre x")).Value;
                html += "</td>";

                html += "</tr>";
                html += "</tr>";

                html += "<tr>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Diğer Maliyetler" + "</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Malzeme Yoğunluğu" + "</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "Güç Katsayısı" + "</td>";
                html += "<td style='font-weight:normal; text-align:left; '>" + "" + "</td>";
                html += "</tr>";
                html += "<tr>";
                html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '>" + Properties.Settings.Default.Currency +
                    globalvars.html_maliyet_listesi.First(item => item.Key == "Diğer Maliyetler:").Value;
                html += "</td>";
                html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '>" + textbox_yogunluk.Text + " " + translate_Lang.translate_to_English("kg/m3") + "</td>";
                html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '>" + textbox_ekatsayi.Text + "</td>";
                html += "<td style='font-weight:normal; text-align:right;border-top: hidden; '></td>";
                html += "</tr>";

                html += "<tr>";
            }

            // The replacements cover only the markup built so far: header, info table and cost
            // table. The operations table appended below relies only on translate_to_English for
            // its headers.
            if (Properties.Settings.Default.Language == "EN")
            {
                html = replacestringinHtml(html);
            }

            if (partimage_on)
            {
                html += "<body><table table-layout='fixed' width='100%' cellpadding='0' cellspacing='0' style='font-size:" + font_size.ToString() + "px;" +
                    "border-top:0px solid black;font-family:calibri'>";
            }
            else
            {

                html += "<body><table table-layout='fixed' width='100%' cellpadding='0' cellspacing='0' style='font-size:" + font_size.ToString() + "px;" +
                    "border-top:0px solid black;font-family:calibri'>";
            }

            bool autolandscape = false;

            // The marker is added only for a landscape cost report going to PDF. It is removed
            // again for the HTML file and replaced by an empty break for the PDF.
            if (checkBox_MaliyetRaporu.Checked && checkBox_landscape0.Checked && generatepdf)
            {
                autolandscape = true;
                html += "<br>PDF_Format_Checked__</br>";
            }
            html += "<tr>";
            // Image columns get a header only when their setting is on. The cell loop below must
            // skip the same columns so that cells stay under their headers.
            foreach (DataGridViewColumn column in datagridview.Columns)
            {
                string autofitstring = "";
                if (autofit)
                {
                    autofitstring = "border-right:1px solid black;";
                }
                else
                {
                    autofitstring = "width:120px;min-width:120px;";
                }

                if (column.HeaderText == "TOOLIMAGE")
                {
                    if (Properties.Settings.Default.cb_toolpreviews)
                    {
                        html += "<th style='" + autofitstring + "height:41px;border-bottom: 1px solid #000000;border-top: 1px solid #000000;'>" + translate_Lang.translate_to_English("Takım") + "</th>";
                    }
                }
                else if (column.HeaderText == "Takım Yolu")
                {
                    if (images_on)
                    {
                        html += "<th style='" + autofitstring + "height:41px;border-left:1px solid black; border-bottom: 1px solid #000000;border-top: 1px solid #000000;'>" + translate_Lang.translate_to_English("Takım Yolu") + "</th>";
                    }
                }
                else
                {
                    html += "<th style='" + autofitstring + "height:41px; border-bottom: 1px solid #000000;border-top: 1px solid #000000;'>" + translate_Lang.translate_to_English(column.HeaderText) + "</th>";
                }
            }
            html += "</tr>";

            foreach (DataGridViewRow row in datagridview.Rows)
            {
                // The last grid row is skipped when all its cell values join to empty or
                // whitespace, as with the DataGridView new-row placeholder. An exception while
                // reading it is ignored, and the row is then written.
                if (row.Index == datagridview.Rows.Count - 1)
                {
                    try
                    {
                        string lastrow = "";
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            lastrow += cell.Value?.ToString();
                        }
                        if (string.IsNullOrEmpty(lastrow) || string.IsNullOrWhiteSpace(lastrow))
                        {
                            continue;
                        }
                    }
                    catch
                    {

                    }

                }
                html += "<tr>";
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null)
                    {
                        try
                        {
                            // In image columns, the cell value is an image file path whose
                            // contents are inlined. When the column's setting is off, nothing is
                            // written, which matches the missing header.
                            if (cell.OwningColumn.HeaderText.Contains("TOOLIMAGE") || cell.OwningColumn.HeaderText.Contains("Takım Yolu"))
                            {
                                if (cell.OwningColumn.HeaderText.Contains("TOOLIMAGE"))
                                {
                                    if (Properties.Settings.Default.cb_toolpreviews)
                                    {
                                        html += "<td style='padding: 1px; text-align:center;'>" + "<img height=" + img_height + " width=" + img_width + " src='" + copy_images_to_root(
                                            cell.Value.ToString(), html_file_path) + "' /></td>";
                                    }
                                }
                                if (cell.OwningColumn.HeaderText.Contains("Takım Yolu"))
                                {
                                    if (images_on)
                                    {
                                        // The tool path image gets a CSS filter that shifts hue
                                        // and saturation and then applies full grayscale, so it
                                        // renders grey.
                                        html += "<td style='padding: 1px; text-align:center;  '>" + "<img style='-webkit-filter: hue-rotate(45deg)  saturate(1500) grayscale(1);' height=" + img_height + " width=" + img_width + " src='" + copy_images_to_root(
                                            cell.Value.ToString(), html_file_path) + "' /></td>";
                                    }
                                }
                            }
                            else
                            {
                                // Text values are written as they are, with no HTML encoding.
                                html += "<td style='font-weight:normal; text-align:center;  '>" + cell.Value.ToString() + "</td>";
                            }
                        }
                        catch
                        {
                            
                            html += "<td style='font-weight:normal; text-align:center;  '>" + "</td>";
                        }

                    }
                    // An empty cell is written too, but not for an image column whose header is left
                    // out.
                    else if (!(cell.OwningColumn.HeaderText.Contains("TOOLIMAGE") && !Properties.Settings.Default.cb_toolpreviews) && !(cell.OwningColumn.HeaderText.Contains("Takım Yolu") && !images_on))
                    {
                        
                        html += "<td style='font-weight:normal; text-align:center;  '>" + "</td>";
                    }
                }
                html += "</tr>";
            }

            html += "</table></body></html>";

            // File.WriteAllText replaces any existing file and writes UTF-8, which matches the
            // charset meta tag.
            if (generatehtml)
            {
                if (autolandscape)
                {
                    string htmlcopyforhtml = html.Replace("<br>PDF_Format_Checked__</br>", "");
                    File.WriteAllText(html_file_path, htmlcopyforhtml);
                }
                else
                {
                    File.WriteAllText(html_file_path, html);
                }
            }

            if (generatepdf)
            {
                ConvertHtmlPDF convert = new ConvertHtmlPDF();
                string reportoutputfolder = Path.GetDirectoryName(html_file_path);
                string pdf_file_name = Path.GetFileNameWithoutExtension(html_file_path) + ".pdf";
                // For the PDF, the marker becomes an empty line break instead of being removed.
                if (autolandscape)
                {
                    string htmlpdfreplace = html.Replace("<br>PDF_Format_Checked__</br>", "<br></br>");
                    convert.ConvertHtmltoPdf(htmlpdfreplace, reportoutputfolder + "\\" + pdf_file_name);
                }
                else
                {
                    convert.ConvertHtmltoPdf(html, reportoutputfolder + "\\" + pdf_file_name);
                }
            }
        }
        public class ConvertHtmlPDF
        {
            /// <summary>
            /// Orientation follows the landscape checkbox at conversion time, whether or not the
            /// cost report is on. Images and text blocks are kept from splitting across pages.
            /// Failures throw, and otherwise the method returns true.
            /// </summary>
            public bool ConvertHtmltoPdf(string html, string pdffile)
            {
                CheckBox checkBox_landscape = Application.OpenForms["MainView"].Controls["checkBox_landscape"] as CheckBox;

                HtmlToPdf pdf = new HtmlToPdf();
                if (checkBox_landscape.Checked)
                {
                    pdf.Options.PdfPageOrientation = PdfPageOrientation.Landscape;
                }
                pdf.Options.KeepImagesTogether = true;
                pdf.Options.KeepTextsTogether = true;
                // The document is saved and then closed, which releases it. Any existing file at
                // the same path is replaced on save.
                PdfDocument doc = pdf.ConvertHtmlString(html);
                doc.Save(pdffile);
                doc.Close();

                return true;
            }
        }

        /// <summary>
        /// Each pair replaces every occurrence of its key, in the order that words yields them.
        /// Each pass runs on the result of the one before, so a replacement value that contains a
        /// later key is replaced again.
        /// </summary>
        public string replacestringinHtml(string html)
        {
            foreach (var item in translate_Lang.words)
            {
                html = html.Replace(item.Key, item.Value);
            }
            return html;
        }

    }
}
