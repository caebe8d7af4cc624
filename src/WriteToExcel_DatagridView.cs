/*
 * Builds a spreadsheet report from the main form's grid and from shared globals. copyto copies a
 * template workbook next to the report name and opens it with ClosedXML. It then lays out the
 * logo, title and part picture on the "Rapor" sheet, removes or translates the cost block, and
 * writes the grid headers and rows with optional pictures, starting at row 30 (or row 19 when the
 * cost block is deleted). It then calls writemaintitlestoexcel to fill the summary and cost cells
 * and to rebuild globalvars.html_maliyet_listesi. Finally it saves, and when HTML or PDF output is
 * checked it runs WriteToHTML_DatagridView.copyto before disposing the workbook. The instance
 * fields read controls of the open "MainView" form when the object is built, so an instance must
 * be created while that form is open.
 */
using ClosedXML.Excel;
using Mastercam.IO;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace CNCReportPlus
{
    /// <summary>
    /// A fresh instance is needed per report. The html_ fields and html_list__othertitles are
    /// filled while a report is written and are never reset, so a reused instance would carry the
    /// previous run's pairs into the next one.
    /// </summary>
    class WriteToExcel_DatagridView
    {
        /// <summary>
        /// Each initializer looks up a control by name in the open form "MainView" when the object
        /// is constructed. Application.OpenForms returns null for an unknown form name, so
        /// construction throws if that form is not open. The as cast yields null when a control is
        /// missing or has another type.
        /// </summary>
        TextBox textbox_rawCNCCost = Application.OpenForms["MainView"].Controls["textBox1"] as TextBox;
        TextBox textbox_digermaliyetler = Application.OpenForms["MainView"].Controls["textBox_digermaliyetler"] as TextBox;
        CheckBox checkBox_digermaliyetler = Application.OpenForms["MainView"].Controls["checkBox_digermaliyetler"] as CheckBox;
        CheckBox checkBox_takimmaliyeti = Application.OpenForms["MainView"].Controls["checkBox_takimmaliyet"] as CheckBox;
        CheckBox checkBox_malzememaliyeti = Application.OpenForms["MainView"].Controls["checkBox_malzememaliyet"] as CheckBox;
        CheckBox checkBox_maliyetsaat_ = Application.OpenForms["MainView"].Controls["checkBox_maliyetsaat"] as CheckBox;
        CheckBox checkBox_MaliyetRaporu = Application.OpenForms["MainView"].Controls["checkBox_MaliyetRaporu"] as CheckBox;
        TextBox textbox_yogunluk = Application.OpenForms["MainView"].Controls["yogunluk"] as TextBox;
        TextBox textbox_mass = Application.OpenForms["MainView"].Controls["textBox_mass"] as TextBox;
        TextBox textbox_volume = Application.OpenForms["MainView"].Controls["textBox_Volume"] as TextBox;
        TextBox textbox_ekatsayi = Application.OpenForms["MainView"].Controls["textBox_ekatsayi"] as TextBox;
        TextBox textbox_harcama = Application.OpenForms["MainView"].Controls["textBox_eharcama"] as TextBox;
        TextBox textbox_brutmaas = Application.OpenForms["MainView"].Controls["textBox_brutmaas"] as TextBox;
        TextBox textbox_aylikmesai = Application.OpenForms["MainView"].Controls["textBox_aylikmesai"] as TextBox;
        TextBox textbox_durklMaliyet = Application.OpenForms["MainView"].Controls["textBox_beklemesaatMaliyet"] as TextBox;
        TextBox textbox_hazirlik = Application.OpenForms["MainView"].Controls["textBox_hazirlik"] as TextBox;
        TextBox textbox_bekleme = Application.OpenForms["MainView"].Controls["textBox_bekleme"] as TextBox;
        TextBox textbox_malzememaliyet = Application.OpenForms["MainView"].Controls["malzememaliyet"] as TextBox;
        TextBox textBox_efiyat = Application.OpenForms["MainView"].Controls["textBox_efiyat"] as TextBox;
        TextBox textBox_saatucret = Application.OpenForms["MainView"].Controls["textBox_saatucret"] as TextBox;
        CheckBox checkBox_image_at_top = Application.OpenForms["MainView"].Controls["checkBox_image_at_top"] as CheckBox;
        /// <summary>
        /// This is the folder that holds the template and logo files: the user directory plus a
        /// fixed subfolder name. It ends in a backslash so that a file name can be appended
        /// directly.
        /// </summary>
        string norsavikuserdir = SettingsManager.UserDirectory + @"Norsavik CNC"+@"\";
    /// <summary>
    /// These pairs start empty and are replaced in writemaintitlestoexcel only when the matching
    /// label or time item is met. Any pair left untouched goes into globalvars.html_maliyet_listesi
    /// with an empty key and value.
    /// </summary>
    KeyValuePair<string, string> html_toplamsure = new KeyValuePair<string, string>("", "");
        KeyValuePair<string, string> html_cncislemesuresi = new KeyValuePair<string, string>("", "");
        KeyValuePair<string, string> html_mcdosyayolu = new KeyValuePair<string, string>("", "");
        KeyValuePair<string, string> html_takimmaliyeti = new KeyValuePair<string, string>("", "");
        KeyValuePair<string, string> html_malzememaliyeti = new KeyValuePair<string, string>("", "");
        KeyValuePair<string, string> html_elektrikmaliyeti = new KeyValuePair<string, string>("", "");
        KeyValuePair<string, string> html_iscilikbedeli = new KeyValuePair<string, string>("", "");
        KeyValuePair<string, string> html_toplammaliyet = new KeyValuePair<string, string>("", "");
        KeyValuePair<string, string> html_digermaliyetler = new KeyValuePair<string, string>("", "");

        /// <summary>
        /// Collects every left-column label/value pair that writemaintitlestoexcel writes to the
        /// sheet. Entries are only appended.
        /// </summary>
        List<KeyValuePair<string, string>> html_list__othertitles = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Writes the whole workbook in a fixed order: copy and open the template, place the header
        /// and images, handle the cost block, write the table, write the titles and costs, then
        /// save. The table start row depends on whether the cost block was deleted, so that step
        /// must come before the table is written.
        /// </summary>
        public void copyto()
        {
            TextBox reportdir = Application.OpenForms["MainView"].Controls["reportdirbox"] as TextBox;
            TextBox exceltemplate = Application.OpenForms["MainView"].Controls["exceltemplatebox"] as TextBox;
            TextBox reportname = Application.OpenForms["MainView"].Controls["textbox_reportname"] as TextBox;
            // The report path has no extension. The template's extension is appended when copying,
            // while the later explorer calls append ".xlsx" themselves.
            string path = reportdir.Text + @"\" + reportname.Text;

            // The template is copied out so that the original stays untouched. File.Copy without
            // an overwrite flag throws when a report with the same name already exists.
            File.Copy(
                norsavikuserdir + exceltemplate.Text,
                                path + Path.GetExtension(exceltemplate.Text));

            XLWorkbook wb;
            // The workbook is opened on the copy, and every later change lands in the report file
            // when Save is called.
            wb = new XLWorkbook(path + Path.GetExtension(exceltemplate.Text));


            // The template must contain a sheet named "Rapor". All later cell addresses assume
            // that template's fixed layout.
            IXLWorksheet wrksht = wb.Worksheet("Rapor");
            TextBox fileimagename = Application.OpenForms["MainView"].Controls["textBox_image_title_file_name"] as TextBox;
            TextBox baslik_astext = Application.OpenForms["MainView"].Controls["textBox_baslik_asText"] as TextBox;
            // With the logo setting on, the logo file from the user folder is anchored at A1 with
            // a small pixel offset. Otherwise G1 is cleared, H1 gets an underlined product label,
            // and A1 gets the title text from the form.
            if (CNCReportPlus.Properties.Settings.Default.htmllogo_on)
            { wrksht.AddPicture(SettingsManager.UserDirectory +"Norsavik CNC"+@"\"+ fileimagename.Text).MoveTo(wrksht.Cell(1, 1), new System.Drawing.Point(7, 6)); }
            else { //eğer Logo aktif degilse

            wrksht.Cell(1, 7).Clear(XLClearOptions.All);
                wrksht.Cell(1, 8).Value = "CNC Reports+";  wrksht.Cell(1, 8).Style.Font.SetUnderline();
                wrksht.Row(1).AdjustToContents();
                wrksht.Cell(1, 1).Value=baslik_astext.Text;
            }
            
            // The sheet is renamed through the translator. Later code keeps using the wrksht
            // reference, so the new name does not affect any lookup.
            wrksht.Name = translate_Lang.translate_to_English("Rapor");
            DataGridView dgv = Application.OpenForms["MainView"].Controls["dataGridView1"] as DataGridView;
            // Scrolling to the first cell, dropping selections and activating A1 make the report
            // open at its top-left corner.
            wrksht.SheetView.TopLeftCellAddress = wrksht.FirstCell().Address;
            wrksht.SelectedRanges.RemoveAll();
            wrksht.FirstCell().SetActive();

            //resimler
            if (CNCReportPlus.Properties.Settings.Default.partimage_on)
            {

                // The part picture is anchored at E7 and scaled so that its width spans columns E
                // to H. The factor is the summed column width divided by the picture width, times
                // 7.26. For example, four columns of width 10 and a 400-pixel picture give 40 /
                // 400 * 7.26 = 0.726, applied relative to the current size.
                var picy = wrksht.AddPicture(globalvars.imagepath)
                .MoveTo(wrksht.Cell(7, 5),
                        new System.Drawing.Point(1, 1));
                double modelcell_colums = wrksht.Column(5).Width + wrksht.Column(6).Width + wrksht.Column(7).Width + wrksht.Column(8).Width;
                picy.Scale(modelcell_colums / picy.Width * 7.26, false);
            }
            else
            {
                // Without a part picture, the E4:H15 picture area is cleared and given uniform row
                // heights, and the borders are redrawn so that the block stays closed on all
                // sides.
                wrksht.Range("E4", "H15").Clear(XLClearOptions.All);//cell hucresini temizle
                wrksht.Rows(5, 15).Height = 18.75;
                wrksht.Range("D4", "D15").Style.Border.RightBorder = XLBorderStyleValues.None;
                wrksht.Range("A13", "H13").Style.Border.TopBorder = XLBorderStyleValues.Thin;
                wrksht.Range("E15", "H15").Style.Border.BottomBorder = XLBorderStyleValues.Thin;
                wrksht.Range("H4", "H15").Style.Border.RightBorder = XLBorderStyleValues.Thin;
                wrksht.Range("E4", "H4").Style.Border.TopBorder = XLBorderStyleValues.Thin;
                wrksht.Range("A4", "H4").Merge(); wrksht.Range("A4", "H4").Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;

                // For the row of each cell in B5:H15, columns B to H are merged with
                // shrink-to-fit. This lets the values written into column B later use the width
                // that the picture area freed.
                foreach (IXLCell c in wrksht.Range("B5", "H15").Cells())
                {
                    wrksht.Range("B" + c.Address.RowNumber, "H" + c.Address.RowNumber).Merge();
                    wrksht.Range("B" + c.Address.RowNumber, "H" + c.Address.RowNumber).Style.Alignment.SetShrinkToFit(true);
                    c.Style.Alignment.ShrinkToFit = false;
                }
                // When the picture goes at the top instead, row 2 is unhidden and the picture is
                // scaled across columns A to H. The row height is then set to the scaled picture
                // height times 0.76 so that the row encloses it.
                if (checkBox_image_at_top.Checked)
                {
                    wrksht.Row(2).Unhide();
                    var picy = wrksht.AddPicture(globalvars.imagepath)
.MoveTo(wrksht.Cell(2, 1),
        new System.Drawing.Point(2, 2));
                    double modelcellwidth = wrksht.Column(1).Width + wrksht.Column(2).Width + wrksht.Column(3).Width + wrksht.Column(4).Width + wrksht.Column(5).Width + wrksht.Column(6).Width + wrksht.Column(7).Width + wrksht.Column(8).Width;
                    picy.Scale((modelcellwidth) / picy.Width * 7.26, false);
                    wrksht.Row(2).Height = picy.Height*.76;
                    wrksht.Range("A2", "H2").Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                }
            }
            //MALIYET RAPORUNU KAPALI KONUMA GETİR
            if (checkBox_MaliyetRaporu.Checked == false)
            {
                // Deleting A18:I28 with an upward shift removes the 11-row cost block, and
                // everything below moves up by 11 rows. That is why the table starts at row 19
                // instead of row 30 further down.
                wrksht.Range("A18", "I28").Delete(XLShiftDeletedCells.ShiftCellsUp);
                wrksht.Rows(20, 29).Height = 87;
                wrksht.Rows(17, 18).Height = 0;
            }
            else
            {// if MaliyetRaporu is ON
                // With the cost block kept, each cell in columns A to H of rows 18 to 28 is passed
                // through the translator.
                for (int i = 1; i < 9; i++)
                {
                    for (int j = 18; j < 29; j++)
                    {
                        wrksht.Cell(j, i).Value = translate_Lang.translate_to_English(wrksht.Cell(j, i).Value.ToString());
                    }
                }
            }
            wrksht.Cell(4, 1).Value = translate_Lang.translate_to_English(wrksht.Cell(4, 1).Value.ToString());
            wrksht.Cell(4, 5).Value = translate_Lang.translate_to_English(wrksht.Cell(4, 5).Value.ToString());
            wrksht.SheetView.ZoomScale = 80;
            //BAŞLIĞA VERI YERLESTIRME//
            int start_cell_col = 1;
            // This is the header row of the table. Data rows start one row below it, and the bold
            // header range starts one row above it.
            int start_cell_row = 30;
            if (checkBox_MaliyetRaporu.Checked == false)
            { start_cell_row = 19; }
            //localdatagridview arrangements              
            if (dgv.Columns.Count < 1)
            {
                // When the grid has no columns, eight blank ones are added. The header and data
                // ranges then still get a width, though they hold no text.
                for (int i = 0; i < 8; i++)
                {
                    dgv.Columns.Add("", "");
                }
            }
            double ImageSizeValue = 1.0;
            int imagecolsize = 1;
            int initial_colspan = 1;
            int images_picture_offset = 0;
            // The extra picture columns are computed here. Only the first character of the image
            // size setting is parsed. Values 1 and 2 map directly to imagecolsize, 3 maps to 2,
            // and 4 or more map to 3. initial_colspan is the number of extra columns per picture,
            // and images_picture_offset is the number of picture kinds shown: 2 for both, 1 for
            // one. With neither kind on, both values stay at their defaults.
            if (CNCReportPlus.Properties.Settings.Default.images_on || CNCReportPlus.Properties.Settings.Default.cb_toolpreviews)
            {
                if (double.TryParse(Properties.Settings.Default.tbar_imgSize[0].ToString(), out double v))
                {
                    ImageSizeValue = v;
                }
                else
                {
                    ImageSizeValue = 1;
                }

                imagecolsize = (int)ImageSizeValue;
                if (ImageSizeValue == 3) { imagecolsize = 2; }
                if (ImageSizeValue >= 4) { imagecolsize = 3; }
                initial_colspan = imagecolsize - 1;
                if (CNCReportPlus.Properties.Settings.Default.images_on && CNCReportPlus.Properties.Settings.Default.cb_toolpreviews) { images_picture_offset = 2; }
                else { images_picture_offset = 1; }
            }

            // Both arrays are widened by the extra picture columns. For example, with 8 grid
            // columns, imagecolsize 2 and both picture kinds, the width is 8 + 1 * 2 = 10.
            object[,] headertexts = new object[dgv.Rows.Count, dgv.Columns.Count + (initial_colspan) * images_picture_offset];
            var excelworksheetHeaderTextRangeSel = wrksht.Range(wrksht.Cell(start_cell_row - 1, start_cell_col), wrksht.Cell(start_cell_row, dgv.Columns.Count + start_cell_col - 1 + (initial_colspan) * images_picture_offset));

            // The conditional formats add top and bottom borders only to header cells that end up
            // non-blank, so blank spill-over columns get no lines.
            wrksht.Range(wrksht.Cell(start_cell_row, start_cell_col), wrksht.Cell(start_cell_row, dgv.Columns.Count + start_cell_col - 1 + (initial_colspan) * images_picture_offset)).AddConditionalFormat().WhenNotBlank().Border.TopBorder = XLBorderStyleValues.Thin;
            wrksht.Range(wrksht.Cell(start_cell_row, start_cell_col), wrksht.Cell(start_cell_row, dgv.Columns.Count + start_cell_col - 1 + (initial_colspan) * images_picture_offset)).AddConditionalFormat().WhenNotBlank().Border.BottomBorder = XLBorderStyleValues.Thin;

            excelworksheetHeaderTextRangeSel.Style.Font.Bold = true;

            // ######################################
            // # GATHER HEADER TEXTS AND WRITE TO ARRAY  # 
            // ######################################
            int takim_col = -1;
            int image_col = -1;
            // Ordinary headers are shifted right by the extra picture columns. The TOOLIMAGE
            // header keeps its unshifted index and gets the translated "Takım" label. takim_col
            // records the shifted index of the column headed "Takım Yolu".
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].HeaderText == "Takım Yolu")
                {
                    takim_col = i + (initial_colspan) * images_picture_offset;
                }

                if (!dgv.Columns[i].HeaderText.Contains("TOOLIMAGE"))
                {
                    headertexts[0, i + (initial_colspan) * images_picture_offset] = translate_Lang.translate_to_English(dgv.Columns[i].HeaderText);
                }
                // Gather the index where TOOLIMAGE exists
                else
                {
                    headertexts[0, i] = translate_Lang.translate_to_English("Takım");
                    image_col = i;
                }
            }

            // Swap header texts when the image column comes before the toolpath column
            if (takim_col >= 0 && image_col >= 0 && image_col < takim_col)
            {
                // For example, with initial_colspan 1 and offset 2, an image column at 0 and
                // "Takım Yolu" at 1 give takim_col 3, so the texts at indexes 0 and 3 are
                // exchanged.
                var temp = headertexts[0, takim_col];
                headertexts[0, takim_col] = headertexts[0, image_col];
                headertexts[0, image_col] = temp;
            }

            var excelworksheetHeaderTextRange = wrksht.Range(wrksht.Cell(start_cell_row, start_cell_col), wrksht.Cell(start_cell_row, dgv.Columns.Count + start_cell_col - 1 + (initial_colspan) * images_picture_offset));
            // The header range is a single row, so the inner loop runs once per column. Column i
            // of the range takes element i of the first header row.
            for (int i = 0; i < excelworksheetHeaderTextRange.ColumnCount(); i++)
            {
                for (int j = 0; j < excelworksheetHeaderTextRange.RowCount(); j++)
                {
                    string text = (string)headertexts[0, i];
                    excelworksheetHeaderTextRange.Cell(j + 1, i + 1).Value = text;
                }
            }
            // The header titles are merged over the columns that the pictures span. Each title is
            // read first and then written onto the merged range, so it survives whichever cell
            // held it. With one picture kind, cells 1–2 or 1–3 are merged. With two kinds, the
            // toolpath span (cells 1–2 or 1–3) and the tool span (3–4 or 4–6) are merged
            // separately.
            if (images_picture_offset == 2 || images_picture_offset == 1)
            {
                // fix header title merge

                if (imagecolsize > 1)
                {
                    if (images_picture_offset == 1)
                    {
                        if (imagecolsize == 2)
                        {
                            XLCellValue existing_or_not_held_text = string.IsNullOrEmpty(excelworksheetHeaderTextRange.Cell(1, 1).Value.ToString()) ? excelworksheetHeaderTextRange.Cell(1, 2).Value : excelworksheetHeaderTextRange.Cell(1, 1).Value;
                            var excelworksheetmerged_head = wrksht.Range(excelworksheetHeaderTextRange.Cell(1, 1), excelworksheetHeaderTextRange.Cell(1, 2)).Merge();
                            excelworksheetmerged_head.Value = existing_or_not_held_text;
                            excelworksheetmerged_head.Style.Border.TopBorder = XLBorderStyleValues.Thin;
                            excelworksheetmerged_head.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
                        }
                        else if (imagecolsize == 3)
                        {
                            XLCellValue existing_or_not_held_text = string.IsNullOrEmpty(excelworksheetHeaderTextRange.Cell(1, 3).Value.ToString()) ? excelworksheetHeaderTextRange.Cell(1, 1).Value : excelworksheetHeaderTextRange.Cell(1, 3).Value;
                            var excelworksheetmerged_head = wrksht.Range(excelworksheetHeaderTextRange.Cell(1, 1), excelworksheetHeaderTextRange.Cell(1, 3)).Merge();
                            excelworksheetmerged_head.Value = existing_or_not_held_text;
                            excelworksheetmerged_head.Style.Border.TopBorder = XLBorderStyleValues.Thin;
                            excelworksheetmerged_head.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
                        }
                    }
                    else
                    {
                        if (imagecolsize == 2)
                        {
                            XLCellValue existing_or_not_held_text = excelworksheetHeaderTextRange.Cell(1, 3).Value;
                            var excelworksheetmerged_head = wrksht.Range(excelworksheetHeaderTextRange.Cell(1, 3), excelworksheetHeaderTextRange.Cell(1, 4));
                            excelworksheetmerged_head.Merge();
                            excelworksheetmerged_head.Value = existing_or_not_held_text;
                            excelworksheetmerged_head.Style.Border.TopBorder = XLBorderStyleValues.Thin;
                            excelworksheetmerged_head.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
                            existing_or_not_held_text = excelworksheetHeaderTextRange.Cell(1, 2).Value;
                            excelworksheetmerged_head = wrksht.Range(excelworksheetHeaderTextRange.Cell(1, 1), excelworksheetHeaderTextRange.Cell(1, 2));
                            excelworksheetmerged_head.Merge();
                            excelworksheetmerged_head.Value = existing_or_not_held_text;
                            excelworksheetmerged_head.Style.Border.TopBorder = XLBorderStyleValues.Thin;
                            excelworksheetmerged_head.Style.Border.BottomBorder = XLBorderStyleValues.Thin;

                        }
                        else if (imagecolsize == 3)
                        {
                            XLCellValue existing_or_not_held_text = excelworksheetHeaderTextRange.Cell(1, 5).Value;
                            var excelworksheetmerged_head = wrksht.Range(excelworksheetHeaderTextRange.Cell(1, 4), excelworksheetHeaderTextRange.Cell(1, 6));
                            excelworksheetmerged_head.Merge();
                            excelworksheetmerged_head.Value = existing_or_not_held_text;
                            excelworksheetmerged_head.Style.Border.TopBorder = XLBorderStyleValues.Thin;
                            excelworksheetmerged_head.Style.Border.BottomBorder = XLBorderStyleValues.Thin;

                            existing_or_not_held_text = excelworksheetHeaderTextRange.Cell(1, 2).Value;
                            excelworksheetmerged_head = wrksht.Range(excelworksheetHeaderTextRange.Cell(1, 1), excelworksheetHeaderTextRange.Cell(1, 3));
                            excelworksheetmerged_head.Merge();
                            excelworksheetmerged_head.Value = existing_or_not_held_text;
                            excelworksheetmerged_head.Style.Border.TopBorder = XLBorderStyleValues.Thin;
                            excelworksheetmerged_head.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
                        }
                    }
                }
            }
            // #############################
            // # GIVE VALUES TO ARRAY      # 
            // #############################
            object[,] tablevalues = new object[dgv.Rows.Count, dgv.Columns.Count + (initial_colspan) * images_picture_offset];

            // The loop stops one row short of dgv.Rows.Count, so the last grid row gets no values
            // or pictures.
            for (int i = 0; i < dgv.Rows.Count - 1; i++)
            {
                if (CNCReportPlus.Properties.Settings.Default.images_on && CNCReportPlus.Properties.Settings.Default.cb_toolpreviews)
                {
                        // With both picture kinds, both grid columns must exist, and the TOOLIMAGE
                        // path must form a valid path and exist on disk. The IMAGE picture goes in
                        // the first column. The tool picture is anchored at start_cell_col + 1 +
                        // initial_colspan, just after the toolpath span; for example, with colspan
                        // 1 that is column 3.
                        if(dgv.Columns["TOOLIMAGE"] != null && dgv.Columns["IMAGE"] != null)
                    { if(IsValidPath(dgv.Rows[i].Cells["TOOLIMAGE"].Value.ToString()) && PathExists(dgv.Rows[i].Cells["TOOLIMAGE"].Value.ToString()))
                    {
                        // Data row i is written at i + 1 + start_cell_row, the row right below the
                        // header. The fixed height of 87 only holds until the height is recomputed
                        // from the scaled picture below.
                        wrksht.Row(i + 1 + start_cell_row).Height = 87;
                        var toolpicture = wrksht.AddPicture(dgv.Rows[i].Cells["TOOLIMAGE"].Value.ToString()).MoveTo(wrksht.Cell(i + 1 + start_cell_row, start_cell_col + 1 + initial_colspan), new System.Drawing.Point()
                        { X = 1, Y = 1 }).WithPlacement(ClosedXML.Excel.Drawings.XLPicturePlacement.Move);
                        var toolpathpicture = wrksht.AddPicture(dgv.Rows[i].Cells["IMAGE"].Value.ToString()).MoveTo(wrksht.Cell(i + 1 + start_cell_row, start_cell_col), new System.Drawing.Point()
                        { X = 1, Y = 1 }).WithPlacement(ClosedXML.Excel.Drawings.XLPicturePlacement.Move);
                        // toolpicture (tool image) is sized to the column after the first, toolpathpicture (IMAGE)
                        // to the first column, each widened to 2 or 3 columns by image size.
                        double toolscale = wrksht.Column(start_cell_col + 1).Width/ toolpicture.Width * 7.26;
                        double toolpathscale = (wrksht.Column(start_cell_col).Width) / toolpathpicture.Width * 7.26;
                        // For example, with imagecolsize 3 and all columns of width 10, toolscale
                        // = (10 + 10 + 10) / picture width * 7.26. A 600-pixel tool picture is
                        // therefore scaled by 0.363.
                        if (imagecolsize > 1)
                        {
                            if (imagecolsize > 2)
                            {
                                toolscale = (wrksht.Column(start_cell_col + 3).Width + wrksht.Column(start_cell_col + 4).Width + wrksht.Column(start_cell_col + 5).Width) / toolpicture.Width * 7.26;
                                toolpathscale = (wrksht.Column(start_cell_col).Width + wrksht.Column(start_cell_col + 1).Width + wrksht.Column(start_cell_col + 2).Width) / toolpathpicture.Width * 7.26;
                            }
                            else if (imagecolsize < 3)
                            {
                                toolscale = (wrksht.Column(start_cell_col + 2).Width + wrksht.Column(start_cell_col + 3).Width) / toolpicture.Width * 7.26;
                                toolpathscale = (wrksht.Column(start_cell_col).Width + wrksht.Column(start_cell_col + 1).Width) / toolpathpicture.Width * 7.26;
                            }
                        }
                        toolpicture.Scale(toolscale, false);
                        toolpathpicture.Scale(toolpathscale, false);
                        // The row height follows the scaled tool picture. The toolpath picture is
                        // then re-anchored with a vertical offset of half the leftover space. For
                        // example, a row height of 80 and a picture height of 60 give an offset of
                        // 10.
                        wrksht.Row(i + 1 + start_cell_row).Height = toolpicture.Height *.76;
                        toolpathpicture.MoveTo(wrksht.Cell(i + 1 + start_cell_row, start_cell_col), new System.Drawing.Point
                        { Y = Math.Abs((int)(Math.Floor((wrksht.Row(i + 1 + start_cell_row).Height - toolpathpicture.Height) / 2))) });
                    }
}
                }
                else if (CNCReportPlus.Properties.Settings.Default.cb_toolpreviews || CNCReportPlus.Properties.Settings.Default.images_on)
                {
                    // With only one picture kind, IMAGE is used whenever images_on is set, and
                    // TOOLIMAGE otherwise. The picture sits in the first column and is scaled over
                    // 1, 2 or 3 columns by imagecolsize; the row height then follows it.
                    string xlsxtoolphoto = "TOOLIMAGE";
                    if (CNCReportPlus.Properties.Settings.Default.images_on)
                    {
                        xlsxtoolphoto = "IMAGE";
                    }

                    if (dgv.Columns[xlsxtoolphoto] != null)
                    {
                        if(IsValidPath(dgv.Rows[i].Cells[xlsxtoolphoto].Value.ToString()) && PathExists(dgv.Rows[i].Cells[xlsxtoolphoto].Value.ToString()))
                        {
                        wrksht.Row(i + 1 + start_cell_row).Height = 87;
                        var picy = wrksht.AddPicture(dgv.Rows[i].Cells[xlsxtoolphoto].Value.ToString()).MoveTo(wrksht.Cell(i + 1 + start_cell_row, start_cell_col), new System.Drawing.Point()
                        { X = 1, Y = 1 }).WithPlacement(ClosedXML.Excel.Drawings.XLPicturePlacement.Move);
                        double modelcellwidth = wrksht.Column(start_cell_col).Width / picy.Width * 7.26;
                        if (imagecolsize > 1)
                        {
                            if (imagecolsize > 2)
                            {
                                modelcellwidth = (wrksht.Column(start_cell_col).Width + wrksht.Column(start_cell_col + 1).Width + wrksht.Column(start_cell_col + 2).Width) / picy.Width * 7.26;
                            }
                            else if (imagecolsize < 3)
                            {
                                modelcellwidth = (wrksht.Column(start_cell_col).Width + wrksht.Column(start_cell_col + 1).Width) / picy.Width * 7.26;
                            }
                        }
                        picy.Scale(modelcellwidth, false);
                        wrksht.Row(i + 1 + start_cell_row).Height = picy.Height*.76;
                    }
            }

            }
    // REST OF THE COLS IN TABLE
    for (int j = 0; j < dgv.Columns.Count; j++)
    {
        // Grid values are copied with the same right shift as their headers. Cells of the
        // TOOLIMAGE and "Takım Yolu" columns are skipped, so the picture area stays empty in the
        // array.
        if ((dgv.Rows[i].Cells[j].OwningColumn.HeaderText != "TOOLIMAGE")&& (dgv.Rows[i].Cells[j].OwningColumn.HeaderText != "Takım Yolu"))
        {
            tablevalues[i, j + initial_colspan * images_picture_offset] = dgv.Rows[i].Cells[j].Value;
        }
    }
}


            // The data range spans dgv.Rows.Count rows below the header. Its last row corresponds
            // to the grid row the loop skipped, so it is filled with empty strings.
            IXLRange excelworksheetCommentsRangeSel = wrksht.Range(wrksht.Cell(1 + start_cell_row, start_cell_col), wrksht.Cell(dgv.Rows.Count + 1 + start_cell_row - 1, dgv.Columns.Count + start_cell_col - 1 + (initial_colspan) * images_picture_offset));
            // center the first data cell
            excelworksheetCommentsRangeSel.Cell(1, 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
            excelworksheetCommentsRangeSel.Cell(1, 1).Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
            for (int i = 0; i < excelworksheetCommentsRangeSel.ColumnCount(); i++)
            {
                for (int j = 0; j < excelworksheetCommentsRangeSel.RowCount(); j++)
                {
                    // Null array entries (picture columns, skipped cells and the last row) become
                    // empty strings. Every other value is written as its text.
                    if (tablevalues[j, i] == null)
                    { excelworksheetCommentsRangeSel.Cell(j + 1, i + 1).Value = ""; }
                    else
                    {
                        ConvertValueToAppropriateTypeAndAssign(excelworksheetCommentsRangeSel.Cell(j + 1, i + 1), tablevalues[j, i]);
                    }

                }
            }
            // The titles and costs are written after the table, and they also build the global
            // cost list the HTML writer runs with.
            writemaintitlestoexcel(wrksht);
            Control reportexcel = Application.OpenForms["MainView"].Controls["reportFormat"];
            CheckBox checkbox_excel = Application.OpenForms["MainView"].Controls["checkbox_excel"] as CheckBox;
            CheckBox checkbox_html = Application.OpenForms["MainView"].Controls["checkbox_html"] as CheckBox;
            CheckBox checkbox_pdf = Application.OpenForms["MainView"].Controls["checkbox_pdf"] as CheckBox;
            // With neither HTML nor PDF checked, the workbook is saved, disposed and opened in
            // Explorer. The ".xlsx" suffix matches the saved file only when the template has that
            // extension.
            if (checkbox_html.Checked == false && checkbox_pdf.Checked == false)
            {
                wb.Save();
                wb.Dispose();
                Process.Start("explorer.exe", path + ".xlsx");
            }
            else
            {
                // The save happens before the HTML writer runs, and the workbook is disposed only
                // afterwards. Explorer selects the file only when Excel output is also checked.
                wb.Save();
                WriteToHTML_DatagridView w2h = new WriteToHTML_DatagridView();
                w2h.copyto();
                wb.Dispose();

                if (checkbox_excel.Checked == true)
                {
                    Process.Start("explorer.exe", "/select," + path + ".xlsx");
                }
            }

        }

        /// <summary>
        /// Copies the source range to the target cell and returns the same-sized range there. The
        /// source is not cleared. For example, a 3-row, 2-column source copied to C5 returns C5:D7.
        /// </summary>
        public ClosedXML.Excel.IXLRange MoveRangeTo(ClosedXML.Excel.IXLRange sourceRange, ClosedXML.Excel.IXLCell targetCell)
        {
            int rowCount = sourceRange.Rows().Count();
            int columnCount = sourceRange.Columns().Count();

            sourceRange.CopyTo(targetCell.Worksheet.Cell(targetCell.Address.RowNumber, targetCell.Address.ColumnNumber));

            return targetCell.Worksheet.Range(targetCell, targetCell.Worksheet.Cell(targetCell.Address.RowNumber + rowCount - 1, targetCell.Address.ColumnNumber + columnCount - 1));
        }
        /// <summary>
        /// Only the path's form is checked, not whether it exists. Any exception from
        /// Path.GetFullPath, as for null, empty or malformed input, is turned into false.
        /// </summary>
        public static bool IsValidPath(string path)
        {
            try
            {
                Path.GetFullPath(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// True when the path names an existing file or an existing directory.
        /// </summary>
        public static bool PathExists(string path)
        {
            return File.Exists(path) || Directory.Exists(path);
        }
        /// <summary>
        /// Records the target path in globalvars and writes the embedded excel_report resource
        /// bytes there, replacing any existing file.
        /// </summary>
        private void copyResourceFiletoDisk(string TargetFile)
        {
            globalvars.excelfilepath = TargetFile;
            File.WriteAllBytes(globalvars.excelfilepath, Properties.Resources.excel_report);
        }

        //#################//
        //START title Write//
        //#################//
        private void writemaintitlestoexcel(IXLWorksheet activeworksheet)
        {
            int startcol = 1;
            Control cb_parabirim = Application.OpenForms["MainView"].Controls["parabirim"];

            // B13 shows timeINT as hours, minutes and seconds. Hours come from TotalHours, so long
            // times do not wrap: 3725 s gives 1, 2 and 5, and 90000 s gives 25 hours.
            activeworksheet.Cell(13, 1).Value = translate_Lang.translate_to_English("CNC İşl. Süresi") + ":";

            //for datagridview coloumns
            TimeSpan time = TimeSpan.FromSeconds(globalvars.timeINT);
            string diagText = "{0} saat, {1} dakika, {2} saniye";
            diagText = translate_Lang.translate_to_English(diagText);
            //global var tracking
            activeworksheet.Cell(13, 2).Value = string.Format(
                diagText, ((int)time.TotalHours), time.Minutes, time.Seconds);
            //global var tracking end
            int startrow = 0;

            for (int i = 0; i < globalvars.dlgitems.Count; i++)
            {

                string stringToWrite1 = globalvars.dlgitems.ElementAt(i).Key;
                string stringToWrite2 = globalvars.dlgitems.ElementAt(i).Value;
                // For example, the key "a_Parça" becomes "Parça:". A key with nothing after its
                // prefix but spaces ends up as spaces only, so the left-column branch skips it.
                if (stringToWrite1[1] == '_')
                {
                    stringToWrite1 = globalvars.dlgitems.ElementAt(i).Key.Remove(0, 2) + ":";
                    if (stringToWrite1.Replace(" ", "") == ":")
                    { stringToWrite1 = stringToWrite1.Replace(":", " "); }
                }
                else { stringToWrite1 = globalvars.dlgitems.ElementAt(i).Key + ":"; }

                //right collumn write
                if (stringToWrite1[0] == '%')
                {
                    int oddevencol = 1;
                    int yazmataraladeg = 16;
                    if (stringToWrite1.Contains("%Takım Maliyeti") || stringToWrite1.Contains("%Malzeme Maliyeti") || stringToWrite1.Contains("%Elektrik Maliyeti") || stringToWrite1.Contains("%İşçilik Bedeli"))
                    {
                        yazmataraladeg = yazmataraladeg + 3;
                    }
                    // The five named costs go to row 20, columns A to E. Any other '%' item falls
                    // back to row 16 + i in column B; for example, item index 3 lands in B19.
                    int[] ixyaz = new int[2]; // %CNC cost(imperial) ,  %CNC cost(metric), %Tool cost, %Material cost, %Electric cost, %WorkManhour cost
                    if (stringToWrite1.Contains("%Takım Maliyeti"))
                    {
                        ixyaz[0] = 20;
                        ixyaz[1] = 2;
                    }
                    else if (stringToWrite1.Contains("%Malzeme Maliyeti"))
                    {
                        ixyaz[0] = 20;
                        ixyaz[1] = 3;
                    }
                    else if (stringToWrite1.Contains("%Elektrik Maliyeti"))
                    {
                        ixyaz[0] = 20;
                        ixyaz[1] = 4;
                    }
                    else if (stringToWrite1.Contains("%İşçilik Bedeli"))
                    {
                        ixyaz[0] = 20;
                        ixyaz[1] = 5;
                    }
                    else if (stringToWrite1.Contains("%CNC Maliyeti"))
                    {
                        ixyaz[0] = 20;
                        ixyaz[1] = 1;
                    }
                    else { ixyaz[0] = yazmataraladeg + i; ixyaz[1] = oddevencol + 1; }
                    if (checkBox_MaliyetRaporu.Checked == true)
                    {
                        activeworksheet.Cell(ixyaz[0], ixyaz[1]).Value = Convert.ToDouble(stringToWrite2);
                    }
                    // The '%' marker is removed before matching the labels, as the HTML writer does.
                    stringToWrite1 = stringToWrite1.Remove(0, 1);
                    if (stringToWrite1 == "Takım Maliyeti:") { html_takimmaliyeti = new KeyValuePair<string, string>(stringToWrite1, stringToWrite2); }
                    if (stringToWrite1 == "Malzeme Maliyeti:") { html_malzememaliyeti = new KeyValuePair<string, string>(stringToWrite1, stringToWrite2); }
                    if (stringToWrite1 == "Elektrik Maliyeti:") { html_elektrikmaliyeti = new KeyValuePair<string, string>(stringToWrite1, stringToWrite2); }
                    if (stringToWrite1 == "İşçilik Bedeli:") { html_iscilikbedeli = new KeyValuePair<string, string>(stringToWrite1, stringToWrite2); }

                }
                //end right side write collumn

                else if (stringToWrite1.Contains("Toplam Süre"))
                {
                    // The "Toplam Süre" value must be "h:m:s" with integer parts. For example,
                    // "01:30:15" gives 5415 seconds and is reformatted zero-padded as "01:30:15".
                    int toplamsaat = int.Parse(stringToWrite2.Split(':')[0]);
                    int toplamdk = int.Parse(stringToWrite2.Split(':')[1]);
                    int toplamsn = int.Parse(stringToWrite2.Split(':')[2]);
                    TimeSpan cncTime = TimeSpan.FromSeconds(toplamsaat * 3600 + toplamdk * 60 + toplamsn);//CNC Machining Time

                    string htmltabcncsure = string.Format("{0:00}:{1:00}:{2:00}",
                    (int)cncTime.TotalHours, cncTime.Minutes, cncTime.Seconds);
                    int resumeonrow = 15;
                    //for part times >1 
                    if (string.IsNullOrEmpty(globalvars.adet) || string.IsNullOrWhiteSpace(globalvars.adet))
                    {
                        globalvars.adet = "1";
                    }
                    int qty = Convert.ToInt32(globalvars.adet);

                    // The five per-part costs are summed and multiplied by the quantity. For
                    // example, 100 + 20 + 30 + 5 + 10 = 165, and a quantity of 2 puts 330 in H22
                    // and 2 in H20.
                    double totalcost = Convert.ToDouble(globalvars.dlgitems["%CNC Maliyeti"]) +
                           Convert.ToDouble(globalvars.dlgitems["%Takım Maliyeti"]) +
                           Convert.ToDouble(globalvars.dlgitems["%Malzeme Maliyeti"]) +
                          Convert.ToDouble(globalvars.dlgitems["%Elektrik Maliyeti"]) +
                             Convert.ToDouble(globalvars.dlgitems["%İşçilik Bedeli"]);
                    totalcost = totalcost * qty;
                    if (checkBox_MaliyetRaporu.Checked == true)
                    {
                        activeworksheet.Cell(20, 8).Value = int.Parse(globalvars.adet);
                        activeworksheet.Cell(22, 8).Value = totalcost;
                    }
                    int scanhours = int.Parse(stringToWrite2.Split(':')[0]);
                    // The bekleme and hazirlik values are added as minutes and must be integral
                    // for int.Parse. For example, "01:30:15" with 10 and 5 gives 01:45:15. When
                    // the result equals the plain time, timeINT seconds are used instead.
                    int scanminutes = int.Parse(stringToWrite2.Split(':')[1]) + int.Parse(globalvars.var_bekleme_maliyet.ToString()) + int.Parse(globalvars.var_hazirlik_maliyet.ToString());
                    int scanseconds = int.Parse(stringToWrite2.Split(':')[2]);
                    TimeSpan cncMachiningTime = TimeSpan.FromSeconds(scanhours * 3600 + scanminutes * 60 + scanseconds);//CNC Machining Time
                    if (cncMachiningTime == cncTime)
                    {
                        cncMachiningTime = TimeSpan.FromSeconds(globalvars.timeINT);
                    }

                    string htmlcncmachiningtime = string.Format("{0:00}:{1:00}:{2:00}",
                      (int)cncMachiningTime.TotalHours, cncMachiningTime.Minutes, cncMachiningTime.Seconds);

                    // With the EN setting, H23 gets a label with the quantity and H26 the time
                    // multiplied by the quantity; for example, 01:45:15 × 2 gives 03:30:30. Both
                    // languages write the per-part total into row 15.
                    if (CNCReportPlus.Properties.Settings.Default.Language == "EN")
                    {
                        TimeSpan cncTotalTime = TimeSpan.FromSeconds(cncMachiningTime.TotalSeconds * qty);//CNC Machining Time
                        if (checkBox_MaliyetRaporu.Checked == true)
                        {
                            activeworksheet.Cell(23, 8).Value = "Total Time x " + globalvars.adet + ":";
                            activeworksheet.Cell(26, 8).Value = string.Format("{0:00}:{1:00}:{2:00}",
                          (int)cncTotalTime.TotalHours, cncTotalTime.Minutes, cncTotalTime.Seconds);
                        }
                        activeworksheet.Cell(resumeonrow, startcol).Value = "Total Time:";
                        activeworksheet.Cell(resumeonrow, startcol + 1).Value = string.Format("{0} hours, {1} minutes, {2} seconds",
                              (int)cncMachiningTime.TotalHours, cncMachiningTime.Minutes, cncMachiningTime.Seconds);
                    }
                    else
                    {
                        TimeSpan cncTotalTime = TimeSpan.FromSeconds(cncMachiningTime.TotalSeconds * qty);//CNC Machining Time
                        if (checkBox_MaliyetRaporu.Checked == true)
                        {
                            activeworksheet.Cell(26, 8).Value = string.Format("{0:00}:{1:00}:{2:00}",
                          (int)cncTotalTime.TotalHours, cncTotalTime.Minutes, cncTotalTime.Seconds);
                        }

                        activeworksheet.Cell(resumeonrow, startcol).Value = "Toplam Süre:";
                        activeworksheet.Cell(resumeonrow, startcol + 1).Value = string.Format("{0} saat, {1} dakika, {2} saniye",
                              (int)cncMachiningTime.TotalHours, cncMachiningTime.Minutes, cncMachiningTime.Seconds);
                    }
                    if (checkBox_MaliyetRaporu.Checked == true)
                    {
                        activeworksheet.Cell(20, 7).Value = htmlcncmachiningtime;
                    }
                    // The first pair keeps the parsed "Toplam Süre" value; the second keeps the
                    // time with the added minutes.
                    html_cncislemesuresi = new KeyValuePair<string, string>("CNC İşleme Süresi:", htmltabcncsure);
                    html_toplamsure = new KeyValuePair<string, string>("Toplam Süre:", htmlcncmachiningtime);
                }
                //start left side write collumn
                else
                {
                    // For example, if the first left item is at index 2, it is written at row 5.
                    // startrow then becomes 2 + 1 = 3, so the next item goes to row 8.
                    if (stringToWrite1 != "")
                    {
                        if (!string.IsNullOrWhiteSpace(stringToWrite1))
                        {
                                activeworksheet.Cell(5 + startrow, startcol).Value = stringToWrite1;
                                activeworksheet.Cell(5 + startrow, startcol + 1).Value = stringToWrite2;

                            if (startrow == 0)
                            {//if first entry haven't arrived,row can't multiplied by index.
                                startrow = i;
                            }
                            startrow += 1;
                            html_list__othertitles.Add(new KeyValuePair<string, string>(stringToWrite1, stringToWrite2));
                        }
                    }
                    // Row 14 shows bekleme plus hazirlik minutes. It is rewritten with the same
                    // text for each left-column item.
                    activeworksheet.Cell(14, startcol).Value = translate_Lang.translate_to_English("Durakl. Süresi:");
                        activeworksheet.Cell(14, startcol + 1).Value = (globalvars.var_bekleme_maliyet + globalvars.var_hazirlik_maliyet).ToString() +" "+ translate_Lang.translate_to_English("Dakika");

                    if (checkBox_MaliyetRaporu.Checked == true)
                    {
                        // Each TryParse leaves 0 when the text does not parse, so a bad input
                        // shows as zero rather than stopping the report. Mass is rounded to 3
                        // decimals and volume to 8, each with a translated unit.
                        double tempcurrency;
                        double.TryParse((textbox_malzememaliyet.Text), out tempcurrency);
                        activeworksheet.Cell(22, 3).Value = tempcurrency;
                        double.TryParse((textBox_efiyat.Text), out tempcurrency);
                        activeworksheet.Cell(22, 4).Value = tempcurrency;
                        double.TryParse((textBox_saatucret.Text), out tempcurrency);
                        activeworksheet.Cell(22, 5).Value = tempcurrency;
                        double.TryParse(((textbox_mass.Text)), out tempcurrency);
                        activeworksheet.Cell(24, 3).Value = Math.Round(tempcurrency, 3, MidpointRounding.AwayFromZero).ToString() + " " + translate_Lang.translate_to_English("kg");
                        double.TryParse(((textbox_volume.Text)), out tempcurrency);
                        activeworksheet.Cell(26, 3).Value = Math.Round(tempcurrency, 8, MidpointRounding.AwayFromZero).ToString() + " " + translate_Lang.translate_to_English("m3");
                        double.TryParse((textbox_yogunluk.Text), out tempcurrency);
                        activeworksheet.Cell(28, 3).Value = tempcurrency.ToString() + " " + translate_Lang.translate_to_English("kg/m3");
                        double.TryParse((textbox_harcama.Text), out tempcurrency);
                        activeworksheet.Cell(26, 4).Value = (tempcurrency).ToString() + " kW";
                        double ekatsayi;
                        double.TryParse((textbox_ekatsayi.Text), out ekatsayi);
                        activeworksheet.Cell(28, 4).Value = (ekatsayi).ToString();
                        // The energy is P * 0.3 * t / 3600 + P * k * 0.7 * t / 3600, with t taken
                        // from timeINT in seconds. For example, P = 10, k = 0.5 and t = 3600 give
                        // 3 + 3.5 = 6.5 kWh in D24.
                        double enerjimaliyetikWh = (tempcurrency * .3 * globalvars.timeINT / 3600) + (tempcurrency * ekatsayi * 0.7 * globalvars.timeINT / 3600);
                        activeworksheet.Cell(24, 4).Value = Math.Round(enerjimaliyetikWh, 3).ToString() + " kWh";
                        // double.Parse throws when textBox1 does not hold a number, which ends the
                        // report before it is saved.
                        activeworksheet.Cell(22, 1).Value = (double.Parse(textbox_rawCNCCost.Text));
                        if (textbox_brutmaas.Enabled && textbox_aylikmesai.Enabled)
                        {
                            string bruttext, mesailimittext;
                            bruttext = textbox_brutmaas.Text; mesailimittext = textbox_aylikmesai.Text;
                            // Both inputs must parse to non-zero values; otherwise both texts are
                            // cleared, and E24 and E26 end up blank. For example, a brutmaas of
                            // "0" blanks both cells.
                            if (!double.TryParse(bruttext.Trim(), out var brutmaas) || brutmaas == 0 ||
                            !double.TryParse(mesailimittext.Trim(), out var aylikmesai) || aylikmesai == 0)
                            { bruttext = ""; mesailimittext = ""; }

                            double myval;
                            if (double.TryParse(bruttext, out myval))
                            { activeworksheet.Cell(24, 5).Value = Math.Round(myval, 2, MidpointRounding.AwayFromZero); }
                            else { activeworksheet.Cell(24, 5).Value = ""; }

                            string mesaitext;
                            if (double.TryParse((mesailimittext), out myval))
                            { mesaitext = (myval).ToString() + translate_Lang.translate_to_English(" Saat"); }
                            else { mesaitext = ""; }
                            activeworksheet.Cell(26, 5).Value = mesaitext;

                        }
                    }
                }
            }
            Control cb_parabirimT = Application.OpenForms["MainView"].Controls["parabirimT"];
            Control cb_parabirimKG = Application.OpenForms["MainView"].Controls["parabirimKG"];
            Control checkbox_maliyetsaat = Application.OpenForms["MainView"].Controls["checkBox_maliyetsaat"];
            Control checkbox_takimmaliyet = Application.OpenForms["MainView"].Controls["checkBox_takimmaliyet"];
            Control checkbox_malzememaliyet = Application.OpenForms["MainView"].Controls["checkBox_malzememaliyet"];


            // This is the per-part sum of the five costs, not multiplied by the quantity. It goes
            // to F20 and into the HTML total.
            double toplammaliyet = Convert.ToDouble(globalvars.dlgitems["%CNC Maliyeti"]) +
                Convert.ToDouble(globalvars.dlgitems["%Takım Maliyeti"]) +
                Convert.ToDouble(globalvars.dlgitems["%Malzeme Maliyeti"]) +
               Convert.ToDouble(globalvars.dlgitems["%Elektrik Maliyeti"]) +
                  Convert.ToDouble(globalvars.dlgitems["%İşçilik Bedeli"]);

            if (checkBox_MaliyetRaporu.Checked == true)
            {
                activeworksheet.Cell(20, 6).Value = Convert.ToDouble((toplammaliyet.ToString()));
                // The template's existing labels in A23 and A25 get the minutes appended in
                // parentheses. Each run works on a fresh template copy, so this happens once per
                // file.
                activeworksheet.Cell(23, 1).Value =
                     activeworksheet.Cell(23, 1).Value.ToString() + " (" + (globalvars.var_hazirlik_maliyet).ToString() + translate_Lang.translate_to_English("dk.") + ")";
                activeworksheet.Cell(25, 1).Value =
                    activeworksheet.Cell(25, 1).Value.ToString() + " (" + (globalvars.var_bekleme_maliyet).ToString() + translate_Lang.translate_to_English("dk.") + ")";


                activeworksheet.Cell(24, 1).Value = Convert.ToDouble(Math.Round(globalvars.hazirlik_cost, 2).ToString());
                activeworksheet.Cell(26, 1).Value = Convert.ToDouble(Math.Round(globalvars.bekleme_cost, 2).ToString());

                if (textbox_digermaliyetler.Enabled == true && checkBox_digermaliyetler.Checked == true && !string.IsNullOrEmpty(textbox_digermaliyetler.Text.Replace(" ", "")))
                {
                    activeworksheet.Cell(28, 1).Value = Convert.ToDouble(textbox_digermaliyetler.Text);
                }
                else
                {
                    activeworksheet.Cell(28, 1).Value = Convert.ToDouble("0");
                }
            }
            html_toplammaliyet = new KeyValuePair<string, string>("Toplam Maliyet:", toplammaliyet.ToString());
            string digermaliyetdegeri = textbox_digermaliyetler.Text;;
            // The HTML value is the raw text of the box, or "0" when the box is unchecked or
            // disabled. It is not parsed.
            if ((checkBox_digermaliyetler.Checked == false) || (checkBox_digermaliyetler.Enabled == false)) { digermaliyetdegeri = "0"; }
            html_digermaliyetler = new KeyValuePair<string, string>("Diğer Maliyetler:", digermaliyetdegeri);
            // The global list is cleared and refilled in a fixed order of 11 entries: CNC cost,
            // hazırlık, bekleme, other costs, the four '%' costs, the total, and the two times.
            globalvars.html_maliyet_listesi.Clear();
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>("CNC Maliyeti", globalvars.dlgitems["%CNC Maliyeti"]));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>("Hazırlık Maliyeti:", Math.Round(globalvars.hazirlik_cost, 2).ToString()));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>("Bekleme Maliyeti:", Math.Round(globalvars.bekleme_cost, 2).ToString()));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_digermaliyetler.Key, html_digermaliyetler.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_takimmaliyeti.Key, html_takimmaliyeti.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_malzememaliyeti.Key, html_malzememaliyeti.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_elektrikmaliyeti.Key, html_elektrikmaliyeti.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_iscilikbedeli.Key, html_iscilikbedeli.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_toplammaliyet.Key, html_toplammaliyet.Value));

            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_cncislemesuresi.Key, html_cncislemesuresi.Value));
            globalvars.html_maliyet_listesi.Add(new KeyValuePair<string, string>(html_toplamsure.Key, html_toplamsure.Value));
          
               // The currency setting picks the locale tag for a two-decimal format with thousands
               // grouping: € uses de-DE, $ uses en-US, and any other value keeps the tr-TR ₺
               // format.
               string digerformat = "[$₺-tr-TR]#,##0.00";
            if (CNCReportPlus.Properties.Settings.Default.Currency == "€") { digerformat = "[$€-de-DE]#,##0.00"; }
            else if (CNCReportPlus.Properties.Settings.Default.Currency == "$") { digerformat = "[$$-en-US]#,##0.00"; }
            if (checkBox_MaliyetRaporu.Checked == true)
            {
                // In non-metric mode the C21 label is replaced, and B21 gets a note whose text
                // depends on the advanced tool setting.
                if (!SettingsManager.Metric) { activeworksheet.Cell("C21").Value = "Malzeme Maliyet/lb"; }
                if (checkBox_MaliyetRaporu.Checked == true)
                {
                    string birimboyututext;
                    birimboyututext = translate_Lang.translate_to_English("İgili rapor başlıkları: TM Uç Fiyatı, TM Köşe Ömrü, TM Köşe Sayısı, TM Uç Sayısı, Takım Maliyeti");
                    if (Properties.Settings.Default.cb_advTool == false)
                    { birimboyututext = translate_Lang.translate_to_English("İgili rapor başlıkları: TM Takım Ömrü, TM Takım Fiyatı, Takım Maliyeti"); }
                    activeworksheet.Cell("B21").Value = birimboyututext;
                }
                // The currency format is applied to the cost cells filled above: the row 20 costs,
                // column E values, H22, and the A, C and D cells of the block.
                activeworksheet.Range("A20", "E20").Style.NumberFormat.Format = digerformat;

                activeworksheet.Range("E22").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("E24").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("E26").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("E28").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("F20").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("H22").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("A22").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("C22").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("D22").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("A24").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("A26").Style.NumberFormat.Format = digerformat;
                activeworksheet.Range("A28").Style.NumberFormat.Format = digerformat;
            }
        }

        /// <summary>
        /// The image is scaled into a new Bitmap of the requested size. The caller owns that bitmap
        /// and must dispose it.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }

        /// <summary>
        /// Fields are zero-padded, so different times give different strings.
        /// </summary>
        public static string datetimestring()
        {
            // The result is "__" plus 14 digits, 16 characters in all. Two calls within the same
            // second return the same string.
            return "__" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }
        
        /// <summary>
        /// A null cell is ignored. The value must be non-null, since ToString is called on it, and
        /// it is always stored as text, so numbers end up as text cells.
        /// </summary>
        public static void ConvertValueToAppropriateTypeAndAssign(IXLCell range, object value)
        {
            if (range == null) return;

            string stringValue = value.ToString();
            if (!string.IsNullOrEmpty(stringValue))
            {
                range.Value = stringValue;

            }
            else { range.Value = ""; }
        }
    }
}
