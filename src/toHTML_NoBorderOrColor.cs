/*
 * Builds a borderless HTML report from a DataGridView and report values held in globalvars, and
 * copies each image it shows into an images_ folder named after the report file. from_datagridview
 * builds the page as one string: a logo row, a thin stripe, a details-and-costs block with a part
 * preview and a file-path row, then a table mirroring the grid. copy_images_to_root does each copy
 * and returns the copied path used as an img src. The file is written once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace CNCReportPlus
{
    class toHTML_NoBorderOrColor
    {

        /// <summary>
        /// Returns report folder + images_ + report name + the source's file name after copying the
        /// file there with overwrite. Example: t1.png for C:\out\a.html lands at
        /// C:\out\images_a\t1.png. A missing source file throws to the caller.
        /// </summary>
        private string copy_images_to_root(string file_to_copy, string file_target_path)
        {
            string report_directory = Path.GetDirectoryName(file_target_path);
            string report_file_name;
            report_file_name = Path.GetFileNameWithoutExtension(file_target_path);
            string target_file_directory = report_directory + "\\images_" + report_file_name;
            Directory.CreateDirectory(target_file_directory);
            File.Copy(file_to_copy, target_file_directory + "\\" + Path.GetFileName(file_to_copy), true);
            return target_file_directory + "\\" + Path.GetFileName(file_to_copy);
        }
        /// <summary>
        /// The whole page accumulates in html_string, and nothing is written to html_file_path
        /// unless every step before the final write succeeds.
        /// </summary>
        public void from_datagridview(DataGridView datagridview, string html_file_path)
        {
            string dosya_yolu_etiket = "";
            string dosya_yolu = "";
            string report_file_name = Path.GetFileNameWithoutExtension(html_file_path);
            List<KeyValuePair<string, string>> temp_report_list = new List<KeyValuePair<string, string>>();
            // Keeps only keys whose second character is '_' and drops their first two characters.
            // A key of fewer than two characters throws IndexOutOfRangeException here, and nothing
            // in this method catches it.
            foreach (KeyValuePair<string, string> item in globalvars.dlgitems)
            {
                if (item.Key[1] == '_')
                {
                    // The MC-Dosya Yolu entry is held back for the closing file-path row, and with
                    // several matches the last one wins.
                    if (item.Key.Contains("MC-Dosya Yolu"))
                    {
                        dosya_yolu_etiket = item.Key.Remove(0, 2);
                        dosya_yolu = item.Value;
                        continue;
                    }
                    temp_report_list.Add(new KeyValuePair<string, string>(item.Key.Remove(0, 2), item.Value));
                }

            }
            // A blank separator pair, followed by blank padding rows so the details column has
            // cells beside the cost rows, until it is as long as the cost list.
            temp_report_list.Add(new KeyValuePair<string, string>(" ", " "));
            while (temp_report_list.Count < globalvars.html_maliyet_listesi.Count)
            {
                temp_report_list.Add(new KeyValuePair<string, string>(" ", " "));
            }
            // Every table, th, tr and td gets a 0px border, so lines appear only where an inline
            // style sets one, such as the heading underlines and the preview frame.
            string html_string = "<!DOCTYPE html>" +
                "<html lang=" + "'tr'" + ">" +
                "<head>" +
                "<meta http-equiv=" + "'Content-Type'" +
                " content=" + "'text/html;" +
                " charset=utf-8'" + "/>" + "<title>" + report_file_name + " CNC Raporu (CNC Reports+)</title>" +
                "<style>" +
                "table, table th, table tr,table td{" + "border: 0px solid #D6D6D6;" + "border-collapse:" + "collapse;" + "}" +
                "</style>" +
                "</head>";
            // The report block uses a cellpadding of 8, and the tool table below uses 0.
            html_string += "<body>" +
                "<table table-layout='fixed' width='1530px' cellpadding='8' cellspacing='0' " +
                "style='" +
                "font-size: 11pt;" +
                "font-family:calibri" + "'>";

            Directory.CreateDirectory(Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name);
            // The form and text box must exist. A null from either lookup makes the following
            // member access throw NullReferenceException.
            TextBox textBoxhtml = (TextBox)Application.OpenForms["MainView"].Controls["textBox_image_title_file_name"];
            // The title image is copied from the Mastercam user directory. The logo cell links it
            // by textBoxhtml.Text, which names the copy only while the text is a bare file name.
            copy_images_to_root(Mastercam.IO.SettingsManager.UserDirectory + "Norsavik CNC\\" + textBoxhtml.Text, html_file_path);
            // Each logo is saved as a PNG under a fixed name, replacing any earlier file. The logo
            // cells below link two of them by those names.
            using (System.Drawing.Bitmap logo = Properties.Resources.NorsavikCNC) logo.Save(Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name + "\\Ses3000CNC.png");
            using (System.Drawing.Bitmap logo = Properties.Resources.ReportPlus) logo.Save(Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name + "\\ReportsPlus.png");
            using (System.Drawing.Bitmap logo = Properties.Resources.Mastercam) logo.Save(Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name + "\\Mastercam.png");

            // The logo row spans 3 + 1 + 2 + 1 + 1 = 8 columns, the width every later row of this
            // table keeps.
            html_string += "<th colspan='3' style='padding:0px; " +
            "padding-left:20px; " +
            "border:0px; width:13%;" +
            " text-align:left; " +
            "vertical-align: bottom; " + "'>" +
            "<img width=" + "193px height=" + "49" + " src='" + Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name + "\\" + textBoxhtml.Text + "'" + " />" +
            "</th>";
            html_string += "<th style='border:0px; " +
            " width:4% " + "'>" + "</th>";
            html_string += "<th colspan='2' style='padding:0px; " +
                "border:0px; " +
                " text-align:right;" +
                " vertical-align: bottom;" +
                " " + "'>" + "<img width=" + "148px height=" + "57" + " src='" + Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name + "\\ReportsPlus.png" + "'" + " />" + "</th>";
            html_string += "<th style='border:0px;" + "'>" + "</th>";


            html_string += "<th style='padding:0px; " +
            "padding-right:17px; " +
            "border:0px; " +
            " text-align:right; " +
            "vertical-align: bottom; " + "'>" +
            "<img width=" + "191px height=" + "53" + " src='" + Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name + "\\Mastercam.png" + "'" + " />" +
            "</th>";

            html_string += "<tr>";




            // A 2px stripe spans all eight columns.
            html_string += "<th colspan='8' style='" +
           "height:2px; " +
                "background-color:#DC0041;" +
                "'>" + "</th>";

            html_string += "<tr>";


            int rp_i = 0;

            // One row per cost entry. If html_maliyet_listesi is empty, the heading row and
            // preview are skipped and only the file-path row follows the stripe.
            foreach (KeyValuePair<string, string> item in globalvars.html_maliyet_listesi)
            {
                if (rp_i == 0)// first loop
                {
                    // On the first pass a heading row of 2 + 1 + 1 + 2 + 1 + 1 = 8 columns is
                    // closed before the first data row starts.
                    html_string += "<th colspan='2' style='" +
                    "width:16%; " +
                    "border-bottom: 2px solid #000000" +
                    "'>" + "RAPOR BİLGİSİ</th>";
                    html_string += "<th style='border:0px; '></th>";
                    html_string += "<th style='border:0px; '></th>";
                    html_string += "<th colspan='2' style='" +
                   "width:16%; " +
                   "border-bottom: 2px solid #000000" +
                   "'>" + "MALİYET RAPORU" + "</th>";
                    html_string += "<th style='border:0px; '></th>";
                    html_string += "<th style='border:0px; '>" + "PARÇA ÖNİZLEME" + "</th>";

                    html_string += "</tr>";

                }
                // Because padding made temp_report_list at least as long as the cost list, this is
                // true on every pass. Extra detail entries past the last cost row are not shown.
                if (rp_i < temp_report_list.Count)// add temp_report_list to 9 rows
                {

                    // The net effect of these tests is that a non-blank key becomes key + ':' and
                    // a blank padding key gives an empty label.
                    string temp_report_list_key = "";
                    if (!string.IsNullOrWhiteSpace(temp_report_list[rp_i].Key))
                    {
                        if (!string.IsNullOrWhiteSpace(temp_report_list[rp_i].Key))
                        {
                            if (!string.IsNullOrWhiteSpace(temp_report_list[rp_i].Key))
                            {
                                temp_report_list_key = temp_report_list[rp_i].Key + ":";
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(temp_report_list[rp_i].Key))
                                {
                                    if (!string.IsNullOrWhiteSpace(temp_report_list[rp_i].Key))
                                    {
                                        temp_report_list_key = temp_report_list[rp_i].Key;
                                    }
                                }
                            }
                        }
                    }
                    html_string += ("<th style='" +
                        "text-align:left; " +
                        "width:8%;" +
                        "  " +
                        "'>" + temp_report_list_key
                        + "</th>");

                    html_string += ("<th colspan='2' " +
                        "style='" +
                        "font-weight:normal;" +
                        "border-right:0px; " +
                        "text-align:left; " +
                        "width:23%;" +
                        "  " +
                        "'>" + temp_report_list[rp_i].Value
                        + "</th>");
                }

                // Each cost row has seven cells: label, two-column value, this spacer, key, value
                // and an empty cell. The preview supplies the eighth column.
                html_string += "<th style='" + "border:0px; '" + ">" + "</th>";
                // The first Contains match picks the style. CNC Maliyeti gets a colon and is
                // left-aligned, and the Hazırlık, Bekleme and Diğer entries are normal weight and
                // right-aligned. Other keys keep the bold th default.
                if (item.Key.Contains("CNC Maliyeti"))
                {
                    html_string += ("<th style='" +
                        "text-align:left; " +
                        "width:10%;'" +
                        ">" + item.Key + ":"
                        + "</th>");
                }
                else
                {
                    if (item.Key.Contains("Hazırlık Maliyeti"))
                    {
                        html_string += ("<th style='" +
                        "font-weight:normal;" +
                        "text-align:right; " +
                        "width:10%;'" +
                        ">" + item.Key
                        + "</th>");
                    }
                    else
                    {
                        if (item.Key.Contains("Bekleme Maliyeti"))
                        {
                            html_string += ("<th style='" +
                            "font-weight:normal;" +
                            "text-align:right; " +
                            "width:10%;'" +
                            ">" + item.Key
                            + "</th>");
                        }

                        else
                        {
                            if (item.Key.Contains("Diğer Maliyetler"))
                            {
                                html_string += ("<th style='" +
                           "font-weight:normal;" +
                           "text-align:right; " +
                           "width:10%;'" +
                           ">" + item.Key
                           + "</th>");
                            }
                            else
                            {
                                html_string += ("<th style='" +
                        "text-align:left; " +
                        "width:10%;'" +
                        ">" + item.Key
                        + "</th>");

                            }

                        }


                    }

                }

                // Passes whenever the key contains Maliyet. Those values get ' ₺' appended at 10%
                // width, and the rest are written unchanged at 8%.
                if (item.Key.Contains("Maliyeti") || item.Key.Contains("Maliyetler") || item.Key.Contains("Maliyet"))
                {
                    html_string += ("<th style='" +
                       "font-weight:normal; " +
                       "text-align:left; " +
                       "width:10%;'" +
                       ">" + item.Value + " ₺"
                       + "</th>");
                }
                else
                {
                    html_string += ("<th style='" +
                    "font-weight:normal; " +
                    "text-align:left; " +
                    " width:8%;'" +
                    ">" + item.Value
                    + "</th>");
                }

                html_string += "<th style=" + "' border-right:1px black'" + ">" + "</th>";


                // The preview is written only with the first row and spans nine rows. Copying
                // globalvars.imagepath is not guarded, so a missing file aborts the report.
                if (rp_i == 0)// first loop
                {
                    html_string += "<td rowspan='9' style='" +
                        "width:19%; " +
                        "border: 1px solid #000000'" +
                        ">"
                        + "<img height=250px" + " width=515px" +
                        " src='"
                        + copy_images_to_root(globalvars.imagepath, html_file_path)
                        + "'" + " /></td>";

                }


                html_string += "</tr>";
                rp_i += 1;
            }

            // Both tests are true exactly when the label has at least one character, so without an
            // MC-Dosya Yolu entry the row shows no colon.
            string dosya_yolu_colon = (!string.IsNullOrEmpty(dosya_yolu_etiket) || !string.IsNullOrWhiteSpace(dosya_yolu_etiket)) ? ":" : "";

            // The closing row pairs a label cell with a value cell spanning seven columns, eight
            // in all.
            html_string += "<th style='" +
                "text-align:left; height:14px;  " +
                "'>" + dosya_yolu_etiket + dosya_yolu_colon +
                "</th>";
            html_string += "<th colspan='7' style='" +
              "font-weight:normal;" +
                "text-align:left;" +
                " height:14px;  " +
                "'>" + dosya_yolu +
                "</th>";
            html_string += "</tr>";

            html_string += "</table>";
            //**************************************
            html_string += "<body>"
                        + "<table table-layout='fixed' width='1530px' " +
                        "cellpadding='0' cellspacing='0' style='" +
                        "font-size: 11pt;" +
                        "font-family:calibri" + "'>";
            //add empty line to under the headers
            if (datagridview.Columns.Count > 12)
            {
                // With more than 12 grid columns the stripe gets Count cells, one per grid column,
                // so 15 columns give 15 cells. Otherwise a single cell spans 12 columns.
                for (int temp_i = 1; temp_i <= datagridview.Columns.Count; temp_i++)
                {
                    html_string += "<td style='height:18px; background-color:#DC0041; border: 0px solid #DC0041'></td>";
                }
            }
            else
            {
                html_string += "<td colspan='12' style='width:100%; height:18px; background-color:#DC0041; border: 0px solid #D6D6D6'></td>";

            }


            html_string += "<tr>";
            // The TOOLIMAGE header reads Takım at 120px, and every other header shows its text at
            // 127px. Setting both width and min-width keeps columns from narrowing below these
            // sizes.
            foreach (DataGridViewColumn column in datagridview.Columns)
            {
                if (column.HeaderText == "TOOLIMAGE")
                {

                    html_string += "<th style='" +
                    "width:120px;min-width:120px;height:42px; border-bottom: 2px solid #000000'>Takım</th>";

                }
                else
                {
                    html_string +=
                    "<th style='" +
                    "width:127px;min-width:127px;height:42px; border-bottom: 2px solid #000000'>" + column.HeaderText +
                    "</th>";
                }

            }
            html_string += "</tr>";
            foreach (DataGridViewRow row in datagridview.Rows)
            {
                html_string += "<tr>";
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // A failing cell, such as one with a null value or an image that cannot be
                    // copied, is written empty, so the cells after it keep their columns.
                    try
                    {
                        // A column whose header contains TOOLIMAGE or Takım Yolu holds image file
                        // paths. Each file is copied into the images folder and shown at 100x100
                        // by its copied path.
                        if (cell.OwningColumn.HeaderText.Contains("TOOLIMAGE") || cell.OwningColumn.HeaderText.Contains("Takım Yolu"))
                        {

                            html_string += "<td style='text-align:center;  '>" +
                                "<img height=100px" + " width=100px" +
                                " src='" + copy_images_to_root(cell.Value.ToString(), html_file_path) + "'" +
                                " /></td>";

                        }
                        else
                        {
                            html_string += "<td style='font-weight:normal; text-align:center;  '>" + cell.Value.ToString() + "</td>";
                        }
                    }
                    catch
                    {
                        html_string += "<td style='font-weight:normal; text-align:center;  '>" + "</td>";
                    }


                }
                html_string += "</tr>";

            }
            html_string += "</table>"
                            + "</body>"
                            + "</html>";
            // The finished page replaces any file at html_file_path and is written as UTF-8, the
            // charset named in the head.
            File.WriteAllText(html_file_path, html_string);
        }
    }
}
