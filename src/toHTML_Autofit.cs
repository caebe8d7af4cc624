/*
 * Turns a DataGridView and report values held in globalvars into a standalone HTML page with
 * bordered tables, and copies each image the page shows into an images_ folder named after the
 * report file. from_datagridview builds the page as one string. It writes a first table with a
 * logo row, a colored stripe, a block pairing globalvars.dlgitems details with
 * globalvars.html_maliyet_listesi cost rows beside a part preview, and a file-path row. It then
 * writes a second table that mirrors the grid's headers and cells. copy_images_to_root copies each
 * image and returns the copied path, which becomes an absolute local img src.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace CNCReportPlus
{
    class toHTML_Autofit
    {
        /// <summary>
        /// Copies file_to_copy into the images_ folder beside file_target_path and returns the
        /// copy's full path. Example: for D:\img\t1.png and C:\out\part1.html the result is
        /// C:\out\images_part1\t1.png. CreateDirectory leaves an existing folder as it is, and
        /// File.Copy overwrites a file of the same name, so a later report under the same name
        /// reuses the folder. A missing source file makes File.Copy throw to the caller.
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
        /// Appends each part of the page to html_string in document order and writes the file only
        /// at the end. An exception from any earlier step leaves html_file_path untouched, though
        /// images already copied stay in the images folder.
        /// </summary>
        public void from_datagridview(DataGridView datagridview, string html_file_path)
        {
            // The size chosen here is used only by the tool table. With 24 grid columns it prints
            // at 9pt and with 23 at 11pt, while the report block above stays at 11pt.
            int report_font_size = 11;
            if (datagridview.Columns.Count > 23)
            {
                report_font_size = 9;
            }
            string dosya_yolu_etiket = "";
            string dosya_yolu = "";
            string report_file_name = Path.GetFileNameWithoutExtension(html_file_path);
            List<KeyValuePair<string, string>> temp_report_list = new List<KeyValuePair<string, string>>();
            // Only keys whose second character is '_' are shown, with their first two characters
            // removed, so 'a_Name' becomes the label 'Name'. A key shorter than two characters
            // makes Key[1] throw IndexOutOfRangeException, which nothing here catches.
            foreach (KeyValuePair<string, string> item in globalvars.dlgitems)
            {
                if (item.Key[1] == '_')
                {
                    // The key containing MC-Dosya Yolu goes to the file-path row under the cost
                    // block instead of the details list. If several keys match, the last one is
                    // kept.
                    if (item.Key.Contains("MC-Dosya Yolu"))
                    {
                        dosya_yolu_etiket = item.Key.Remove(0, 2);
                        dosya_yolu = item.Value;
                        continue;
                    }
                    temp_report_list.Add(new KeyValuePair<string, string>(item.Key.Remove(0, 2), item.Value));
                }

            }
            // This blank pair is added even when no entry qualified, so the list is never empty.
            temp_report_list.Add(new KeyValuePair<string, string>(" ", " "));
            // Pads the details list with blank pairs so the left-hand column has cells beside the
            // cost rows, until it is as long as the cost list.
            while (temp_report_list.Count < globalvars.html_maliyet_listesi.Count)
            {
                temp_report_list.Add(new KeyValuePair<string, string>(" ", " "));
            }
            // The stylesheet borders only table and td elements. The th cells, which make up most
            // of the report block, get borders only from their inline styles.
            string html_string = "<!DOCTYPE html>" +
                "<html lang=" + "'tr'" + ">" +
                "<head>" +
                "<meta http-equiv=" + "'Content-Type'" +
                " content=" + "'text/html;" +
                " charset=utf-8'" + "/>" + "<title>" + report_file_name + " CNC Raporu (CNC Reports+)</title>" +
                "<style>" +
                "table, table td{" + "border: 1px solid black;" + "border-collapse:" + "collapse;" + "}" +
                "</style>" +
                "</head>";
            html_string += "<body>" +
                "<table table-layout='fixed' width='1530px' cellpadding='3' cellspacing='0' " +
                "style='border-right:0px;" +
                "border-left:0px;" +
                "border-top:0px;" +
                "border-bottom:0px;" +
                "font-size:11pt;" +
                "font-family:calibri" + "'>";

            Directory.CreateDirectory(Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name);
            // The title image's file name comes from a text box on the open MainView form. If that
            // form is not open, OpenForms returns null and the Controls access throws. If the
            // control is missing, reading Text throws.
            TextBox textBoxhtml = (TextBox)Application.OpenForms["MainView"].Controls["textBox_image_title_file_name"];
            // The logo cell below links this copy by a path built from textBoxhtml.Text. That path
            // equals the copied file's path as long as the text is a bare file name without
            // folders.
            copy_images_to_root(Mastercam.IO.SettingsManager.UserDirectory + "Norsavik CNC\\" + textBoxhtml.Text, html_file_path);
            // The embedded logos are written as PNG files so the report can link to them by path,
            // and each bitmap is disposed once saved. The first one is saved as Ses3000CNC.png.
            using (System.Drawing.Bitmap logo = Properties.Resources.NorsavikCNC) logo.Save(Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name + "\\Ses3000CNC.png");
            using (System.Drawing.Bitmap logo = Properties.Resources.ReportPlus) logo.Save(Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name + "\\ReportsPlus.png");
            using (System.Drawing.Bitmap logo = Properties.Resources.Mastercam) logo.Save(Path.GetDirectoryName(html_file_path) + "\\images_" + report_file_name + "\\Mastercam.png");

            // The logo row's cells span 3 + 1 + 2 + 1 + 1 = 8 columns, the same count as the
            // stripe and each row of the report block, so the columns stay aligned.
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



            // A 12px stripe spanning all eight columns sits between the logos and the report
            // block.
            html_string += "<th colspan='8' style='" +
           "height:12px; " +
                "background-color:#DC0041;" +
                "'>" + "</th>";

            html_string += "<tr>";


            // rp_i counts cost rows and indexes temp_report_list in step with them, pairing the
            // nth detail with the nth cost entry.
            int rp_i = 0;

            // Each cost entry yields one table row. With an empty html_maliyet_listesi, neither
            // the heading row nor the preview is written, imagepath is never copied, and the
            // file-path row follows the stripe directly.
            foreach (KeyValuePair<string, string> item in globalvars.html_maliyet_listesi)
            {
                if (rp_i == 0)// first loop
                {
                    // The heading row is written once and spans 2 + 1 + 1 + 2 + 1 + 1 = 8 columns.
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
                // Padding made temp_report_list at least as long as the cost list, so this test
                // holds on every pass. Detail entries beyond the number of cost rows are never
                // written.
                if (rp_i < temp_report_list.Count)// add temp_report_list to 9 rows
                {

                    // The nested tests come to one rule: a key that is not null or whitespace gets
                    // a trailing colon, and a blank padding key leaves the label cell empty.
                    // Example: 'Name' gives 'Name:' and ' ' gives ''.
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

                html_string += "<th style='" + "border:0px; '" + ">" + "</th>";
                // The key cell's style is picked by Contains in this order, and the first match
                // wins. CNC Maliyeti is bold, left-aligned and gets a colon. Hazırlık, Bekleme and
                // Diğer entries are normal weight and right-aligned. Any other key is bold by the
                // th default, left-aligned and has no colon.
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

                // The test is true exactly when the key contains Maliyet, since the other two
                // texts both contain it. Such values get a space and the lira sign at 10% width,
                // and other values are written as they are at 8%.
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

                // With this cell a cost row fills 1 + 2 + 1 + 1 + 1 + 1 = 7 columns. The preview
                // cell written on the first pass supplies the eighth column for the rows it spans.
                html_string += "<th style=" + "' border-right:1px black'" + ">" + "</th>";


                // The preview is added once, spanning nine rows. Its image is copied from
                // globalvars.imagepath outside any try, so a missing file throws out of the method
                // before the report is written.
                if (rp_i == 0)// first loop
                {
                    html_string += "<td rowspan='9' style='" +
                        "width:19%; " +
                        "border: 1px solid #000000'" +
                        ">"
                        + "<img height=" + "250px" + " width=" + "515px" +
                        " src='"
                        + copy_images_to_root(globalvars.imagepath, html_file_path)
                        + "'" + " /></td>";

                }


                html_string += "</tr>";
                rp_i += 1;
            }

            // The label gets a colon only when it is non-empty. Both tests are true exactly when
            // dosya_yolu_etiket has at least one character.
            string dosya_yolu_colon = (!string.IsNullOrEmpty(dosya_yolu_etiket) || !string.IsNullOrWhiteSpace(dosya_yolu_etiket)) ? ":" : "";
            // The file-path row has a label cell plus a seven-column value cell, eight columns in
            // all. It is written even with no MC-Dosya Yolu entry, and then both cells are empty.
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
                        "cellpadding='1' cellspacing='0' style='" +
                        "border:0px; " +
                        "font-size: " + report_font_size + "pt;" +
                        "font-family:calibri" + "'>";
            //add empty line to under the headers
            if (datagridview.Columns.Count > 12)
            {
                // With more than 12 grid columns the stripe has one cell per column. The loop
                // writes Count - 1 cells and the next line writes the last one, whose right border
                // takes the stripe color. Example: 15 columns give 14 + 1 = 15 cells. With 12 or
                // fewer columns, one cell spanning 12 columns is written instead.
                for (int temp_i = 1; temp_i <= datagridview.Columns.Count - 1; temp_i++)
                {
                    html_string += "<td style='height:16px; background-color:#DC0041; border: 0px solid #D6D6D6;border-bottom:1px solid black;'></td>";
                }
                html_string += "<td style='height:16px; background-color:#DC0041; border: 0px solid #D6D6D6;border-bottom:1px solid black;border-right:1px solid #DC0041;'></td>";
            }
            else
            {
                html_string += "<td colspan='12' style='width:100%; height:16px; background-color:#DC0041; border: 0px solid #D6D6D6;border-bottom:1px solid black;border-right:1px solid #DC0041;'></td>";
            }


            html_string += "<tr>";
            // In the header row the TOOLIMAGE column is titled Takım, Takım Yolu also gets a left
            // border, and other columns show their own header text. These tests compare exact
            // text.
            foreach (DataGridViewColumn column in datagridview.Columns)
            {
                if (column.HeaderText == "TOOLIMAGE")
                {

                    html_string += "<th style='" +
                    "height:42px;" +
                    "border-right: 1px solid #000000; border-bottom: 2px solid #000000'>Takım</th>";

                }
                else
                {
                    if (column.HeaderText == "Takım Yolu")
                    {
                        html_string +=
                        "<th style='" +
                        "height:42px;" +
                        "border-left: 1px solid #000000;" +
                        "border-right: 1px solid #000000; border-bottom: 2px solid #000000'>" + column.HeaderText +
                        "</th>";
                    }
                    else
                    {
                        html_string +=
                       "<th style='" +
                       "height:42px;" +
                       "border-right: 1px solid #000000; border-bottom: 2px solid #000000'>" + column.HeaderText +
                       "</th>";

                    }

                }

            }
            html_string += "</tr>";
            foreach (DataGridViewRow row in datagridview.Rows)
            {
                html_string += "<tr>";
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Any failure in a cell, such as a null Value or an image file that cannot be
                    // copied, leaves that cell empty, so the row keeps its column count.
                    try
                    {
                        // Contains is used here, so any column whose header includes TOOLIMAGE or
                        // Takım Yolu is an image column. Its value is taken as a file path, and
                        // the file is copied into the images folder and shown at 100x100.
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
            // File.WriteAllText creates or replaces the file and writes UTF-8, matching the
            // charset declared in the head.
            File.WriteAllText(html_file_path, html_string);
        }
    }
}
