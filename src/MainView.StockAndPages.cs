/*
 * Computes a stock volume for the cost report and keeps the related form controls in step.
 * get_stock_volume picks a source. For a mill machine group it takes the largest stock defined in
 * the machine groups' stock setup. Otherwise it measures solids with BoundingBoxVolume, which
 * tries a rectangular box and cylinders along three axes and may leave the chosen box behind as
 * new geometry. yogunluk_TextChanged turns the cached globalvars.stockVolume into the volume and
 * mass boxes, recomputing it first when it holds a sentinel value. The remaining handlers manage
 * the report image, digit-only key filters, mirroring of edited controls into their panel2 copies,
 * and saving all settings to a chosen configuration file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Mastercam.Support;
using Mastercam.IO;
using Mastercam.Database;
using Mastercam.Database.Types;
using Mastercam.Database.Interop;
using Point2D = Mastercam.Math.Point2D;
using Point3D = Mastercam.Math.Point3D;
using Mastercam.GeometryUtility;
using Mastercam.GeometryUtility.Types;
using Mastercam.Math;
using Mastercam;
using System.Diagnostics;
using Api_mc2023;
using System.Configuration;

namespace CNCReportPlus
{
    public partial class MainView : Form
{
    /// <summary>
    /// Returns the volume of the smaller enclosing shape of geo0, or of the shared geoA array when
    /// geo0 is null. Temporary boxes are built only to measure and are deleted at once. The method
    /// returns 0 if the rectangular call or the Z-axis cylindrical call returns null. With newSolid
    /// true it moves to a new level first and builds the final box as a solid.
    /// </summary>
    private double BoundingBoxVolume(Geometry geo0, bool newSolid)
    {
        // This only warns; the computation continues in any construction view mode.
        if (Mastercam.IO.ViewManager.IsConstructionView3D()==false) MessageBox.Show("Katı geometri(kütük) bilgilerin doğru hesaplanabilmesi için lütfen yapı düzlemi modunun 3B olacak şekilde değiştirin.");


        Geometry[] SolidGeometry = null;
        if (geo0 != null)
        {
            SolidGeometry = new Geometry[] { geo0 };
        }
        else
        {
            SolidGeometry = geoA;
        }


        BoundingBoxCommonParams RC_CommonParameters = new BoundingBoxCommonParams();
        BoundingBoxCommonParams CC_CommonParameters = new BoundingBoxCommonParams();
        BoundingBoxRectangularParams RectParameters = new BoundingBoxRectangularParams();
        BoundingBoxCylindricalParams CylinParameters = new BoundingBoxCylindricalParams();
        RectParameters.ExpandXMinus = 0;
        RectParameters.ExpandXPlus = 0;
        RectParameters.ExpandYMinus = 0;
        RectParameters.ExpandYPlus = 0;
        RectParameters.ExpandZMinus = 0;
        RectParameters.ExpandZPlus = 0;

        CylinParameters.ExpandLengthMinus = 0;
        CylinParameters.ExpandLengthPlus = 0;
        CylinParameters.ExpandRadius = 0;

        Point3D RectMin = new Point3D();
        Point3D RectMax = new Point3D();
        Point2D CylProp = new Point2D();
        Point3D CylMin = new Point3D();
        Point3D CylMax = new Point3D();

        RC_CommonParameters.CreatePoints = true;

        // The measuring pass draws points, which are deleted just below. RectMin and RectMax
        // receive the box corners.
        Geometry[] RectBBox = GeometryCreationManager.RectangularBoundingBox(RC_CommonParameters, RectParameters, SolidGeometry, ref RectMin, ref RectMax);

        double RBBoxVol;
        // Example: corners (0,0,0) and (100,50,20) give 100 × 50 × 20 = 100000. The value is
        // computed before the null check below, so it is discarded if no geometry came back.
        RBBoxVol = (RectMax - RectMin).x * (RectMax - RectMin).y * (RectMax - RectMin).z;

        if (RectBBox != null)
        {
            foreach (Geometry g in RectBBox)
            {
                g.Delete();
            }
        }
        else
        {
            return 0;
        }

        // These are zeroed before the cylinder passes because the same ref outputs are reused
        // across all three axis calls.
        CylMin.x = 0;
        CylMin.y = 0;
        CylMin.z = 0;
        CylMax.x = 0;
        CylMax.y = 0;
        CylMax.z = 0;


        CylinParameters.AxisDirection = CylindricalBoundingBoxAxisType.CylinderAxisZ;

        CylindricalBoundingBoxAxisType cylbboxAxis = CylindricalBoundingBoxAxisType.CylinderAxisZ;

        CC_CommonParameters.CreateLinesArcs = true;
        Geometry[] CylBBox = GeometryCreationManager.CylindricalBoundingBox(CC_CommonParameters, CylinParameters, SolidGeometry, ref CylMin, ref CylMax, ref CylProp);


        // The formula reads CylProp.x as radius and CylProp.y as length. A radius of 30 and a
        // length of 100 give about 282743, so the 100000 rectangular box above would win.
        double CBBoxVol = CylProp.x * CylProp.x * Math.PI * CylProp.y;

        if (CylBBox != null)
        {
            foreach (Geometry g in CylBBox)
            {
                g.Delete();
            }
        }
        else
        {
            return 0;
        }

        // Y and then X are tried next. An axis replaces the current best only when its volume is
        // strictly smaller, so on a tie Z beats Y and Y beats X.
        CylinParameters.AxisDirection = CylindricalBoundingBoxAxisType.CylinderAxisY;

        Geometry[] CylBBoxY = GeometryCreationManager.CylindricalBoundingBox(CC_CommonParameters, CylinParameters, SolidGeometry, ref CylMin, ref CylMax, ref CylProp);
        if (CBBoxVol > CylProp.x * CylProp.x * Math.PI * CylProp.y)
        {
            cylbboxAxis = CylindricalBoundingBoxAxisType.CylinderAxisY;
            CBBoxVol = CylProp.x * CylProp.x * Math.PI * CylProp.y;
        }
        foreach (Geometry g in CylBBoxY)
        {
            g.Delete();
        }
        CylinParameters.AxisDirection = CylindricalBoundingBoxAxisType.CylinderAxisX;
        Geometry[] CylBBoxX = GeometryCreationManager.CylindricalBoundingBox(CC_CommonParameters, CylinParameters, SolidGeometry, ref CylMin, ref CylMax, ref CylProp);
        if (CBBoxVol > CylProp.x * CylProp.x * Math.PI * CylProp.y)
        {
            cylbboxAxis = CylindricalBoundingBoxAxisType.CylinderAxisX;
            CBBoxVol = CylProp.x * CylProp.x * Math.PI * CylProp.y;
        }
        foreach (Geometry g in CylBBoxX)
        {
            g.Delete();
        }

        // The winning axis is restored so that the final cylindrical call below builds along it.
        CylinParameters.AxisDirection = cylbboxAxis;

        // newLevel runs before the kept box is created. Every return path afterwards sets the main
        // level back to mainLevel and refreshes the level list.
        if (newSolid)
        {
            newLevel();
        }


        // A checked rectangular or cylindrical box option forces that shape. If the first solid
        // sits on level 130001, both options are ignored and the smaller volume decides, as in the
        // last two branches.
        if (this.checkBox_RBBox.Checked && SolidGeometry[0].Level != 130001)
        {
            // The point output used for measuring is switched off; whether a solid is made follows
            // newSolid.
            RC_CommonParameters.CreateSolid = newSolid;
            RC_CommonParameters.CreatePoints = false;

            GeometryCreationManager.RectangularBoundingBox(RC_CommonParameters, RectParameters, SolidGeometry, ref RectMin, ref RectMax);

            LevelsManager.SetMainLevel(this.mainLevel);
            LevelsManager.RefreshLevelsManager();
            return RBBoxVol;
        }
        else if (this.checkBox_CBBox.Checked && SolidGeometry[0].Level != 130001)
        {
            CC_CommonParameters.CreateSolid = newSolid;
            CC_CommonParameters.CreatePoints = false;
            CC_CommonParameters.CreateLinesArcs = false;
            GeometryCreationManager.CylindricalBoundingBox(CC_CommonParameters, CylinParameters, SolidGeometry, ref CylMin, ref CylMax, ref CylProp);

            LevelsManager.SetMainLevel(this.mainLevel);
            LevelsManager.RefreshLevelsManager();
            return CBBoxVol;

        }
        else if (CBBoxVol < RBBoxVol)
        {
            // When neither shape is forced, the cylinder is kept only when strictly smaller, so
            // equal volumes fall through to the rectangular branch.
            CC_CommonParameters.CreateSolid = newSolid;
            CC_CommonParameters.CreatePoints = false;
            CC_CommonParameters.CreateLinesArcs = false;
            GeometryCreationManager.CylindricalBoundingBox(CC_CommonParameters, CylinParameters, SolidGeometry, ref CylMin, ref CylMax, ref CylProp);

            LevelsManager.SetMainLevel(this.mainLevel);
            LevelsManager.RefreshLevelsManager();
            return CBBoxVol;
        }
        else
        {
            RC_CommonParameters.CreateSolid = newSolid;
            RC_CommonParameters.CreatePoints = false;

            GeometryCreationManager.RectangularBoundingBox(RC_CommonParameters, RectParameters, SolidGeometry, ref RectMin, ref RectMax);

            LevelsManager.SetMainLevel(this.mainLevel);
            LevelsManager.RefreshLevelsManager();

            return RBBoxVol;
        }




    }


    /// <summary>
    /// Walks every operation and reads the stock setup once per machine group, using machineList to
    /// skip groups already seen. The result is the largest single stock volume, not a sum. Shapes
    /// other than cylinder or cube count as 0, and with no operations the method returns 0.
    /// Example: a cylinder of diameter 40 and height 100 gives 20² × π × 100 ≈ 125664.
    /// </summary>
    private double getStockDataVolume()
    {
        double stock_volume = 0;
        int[] oplist = SearchManager.GetOperationIDs(false);
        List<int> machineList = new List<int>();
        foreach (int op in oplist)
        {

            double temp_vol = 0;
            if (!machineList.Contains(SearchManager.GetOperationData(op).MachineGroupID))
            {
                int id = SearchManager.GetOperationData(op).MachineGroupID;
                MillStockData data = MillStock.GetStockData(id);
                if (data.StockShape == StockShapes.Cylinder)
                {
                    temp_vol = Math.Pow((data.CylinderDiameter / 2), 2) * Math.PI * data.CylinderHeight;
                }
                else if (data.StockShape == StockShapes.Cube)
                {
                    temp_vol = data.StockSize.x * data.StockSize.y * data.StockSize.z;
                }
                else
                {
                    temp_vol = 0;
                }
                machineList.Add(id);
            }

            // This runs for every operation. For an already-seen group temp_vol stays 0, so the
            // maximum is unchanged.
            stock_volume = temp_vol > stock_volume ? temp_vol : stock_volume;

        }
        return stock_volume;
    }
    /// <summary>
    /// Returns 0 while the cost report checkbox is off. A machine group named mill, compared
    /// case-insensitively, uses the stock setup. Any other type measures solids and rewrites the
    /// shared geoA.
    /// </summary>
    private double get_stock_volume()
    {
        if (checkBox_MaliyetRaporu.Checked == false) return 0;

        if (get_MechGroupDef().ToLower() == "mill") return getStockDataVolume();
        else
        {
            SelectionMask solidsMask = new SelectionMask();
            solidsMask.Selected = true;
            // geoA is filled from the selected solids only when no caller has set it already;
            // yogunluk_TextChanged clears or replaces it before calling.
            if (geoA == null) geoA = SearchManager.GetSolidGeometry(solidsMask);

            int[] visibleLevels = LevelsManager.GetVisibleLevelNumbers();
            List<Geometry> geoMain = new List<Geometry>();
            bool onlyDims = globalvars.onlyGetDims;
            bool newSolid = true;

            // If onlyDims is set and level 130001 already holds geometry, the first entity there
            // is measured again. newSolid is false in this case, so BoundingBoxVolume does not
            // move to a new level.
            if (SearchManager.IsAnyGeometry(130001) && onlyDims == true)
            {
                newSolid = false;
                geoMain.Add(SearchManager.GetGeometry(130001)[0]);
            }
            else if (onlyDims == false)
            {
                // With onlyDims false, any earlier content on level 130001 is deleted. Every
                // entity in geoA on a visible level other than 130001 is then measured afresh.
                newSolid = true;

                foreach (Geometry geo in SearchManager.GetGeometry(130001))
                {
                    geo.Delete();
                }

                foreach (Geometry geo in geoA)
                {
                    if (visibleLevels.Contains(geo.Level) && geo.Level != 130001)
                    {
                        geoMain.Add(geo);
                    }

                }
            }

            // Later calls take the reuse path above until something sets onlyDims false again. If
            // onlyDims is true but level 130001 is empty, geoMain stays empty and the result is 0.
            globalvars.onlyGetDims = true;

            if (geoMain.Count != 0)
            {
                geoA = geoMain.ToArray();
            }
            else
            {
                geoA = new Geometry[0];
            }

            double stock_volume = 0;
            // With nothing to measure, level 130001 is cleared and 0 is returned.
            if (geoA.Length == 0)
            {
                foreach (Geometry geo in SearchManager.GetGeometry(130001))
                {
                    geo.Delete();
                }
                return stock_volume;
            }
            else
            {
                // While the multibody box is checked, no measurement is made here and 0 is
                // returned.
                if (checkBox_multibody.Checked == false)
                {
                    stock_volume = BoundingBoxVolume(null, newSolid);
                }
            }
            return stock_volume;
        }
    }

    /// <summary>
    /// Converts the density text into a mass using globalvars.stockVolume. The value -3 skips all
    /// work. The value -1 clears geoA and recomputes. The value -2 also deselects all geometry and
    /// seeds geoA from a solids search whose mask has Selected set to false before recomputing. The
    /// result is cached back, so later edits only redo the arithmetic.
    /// </summary>
    private void yogunluk_TextChanged(object sender, EventArgs e)
    { 
        if(globalvars.stockVolume == -3) return;
        if (globalvars.stockVolume == -1)
        {
            geoA = null;
            globalvars.stockVolume = get_stock_volume();
        }
        else if (globalvars.stockVolume == -2)
        {
            geoA = null;
            SelectionManager.UnselectAllGeometry();

            SelectionMask solidsMask1 = new SelectionMask();
            solidsMask1.Selected = false;
            geoA = SearchManager.GetSolidGeometry(solidsMask1);
            globalvars.stockVolume = get_stock_volume();
        }
        TextBox tb = (TextBox)sender;

        double volume = 0;
        string get_mass = "";
        bool IsConvertible = double.TryParse(tb.Text, out volume);

        // This divisor turns the model volume into the displayed volume: 1000000000 in metric,
        // 1728 otherwise. Example in metric: a stockVolume of 2000000 shows volume 0.002, and a
        // density of 7850 gives mass 15.7.
        int mmcvolume = 1000000000;


        if (!SettingsManager.Metric)
        {
            mmcvolume = 1728;
        }

        // Non-numeric text, empty text, whitespace and the literal "0" all produce mass 0.
        // TryParse already fails on empty text, so the extra checks only change the outcome for
        // "0".
        if (IsConvertible && !string.IsNullOrEmpty(tb.Text) && !string.IsNullOrWhiteSpace(tb.Text) && tb.Text != "0")
        {
            // The mass is rounded to 9 places as text, then parsed back below and rounded to 3
            // places away from zero for display.
            get_mass = Math.Round((volume * ((globalvars.stockVolume / mmcvolume))), 9).ToString();
        }
        else
        {
            get_mass = "0";
        }
        this.textBox_Volume.Text = Math.Round(((globalvars.stockVolume) / (mmcvolume)), 9).ToString();
        
        double mass;

        double.TryParse(get_mass, out mass);

        this.textBox_mass.Text = Math.Round(mass,3, MidpointRounding.AwayFromZero).ToString();

        // volumeGlobal receives the displayed volume, parsed from text with the
        // current culture.
        globalvars.volumeGlobal = Convert.ToDouble(textBox_Volume.Text);
    }

    /// <summary>
    /// Accepts only ASCII digits 0–9 and Backspace. Setting Handled drops every other key, so
    /// decimal points and minus signs cannot be typed.
    /// </summary>
    private void textBox_hazirlik_KeyPress(object sender, KeyPressEventArgs e)
    {
        if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != (char)Keys.Back)
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Applies the same digit-and-Backspace filter as textBox_hazirlik.
    /// </summary>
    private void textBox_bekleme_KeyPress(object sender, KeyPressEventArgs e)
    {
        if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != (char)Keys.Back)
        {
            e.Handled = true;
        }

    }

    /// <summary>
    /// Works like the other filters but also lets '.' (46) through, so dot decimals can be typed
    /// while a comma is rejected.
    /// </summary>
    private void textBox_digermaliyetler_KeyPress(object sender, KeyPressEventArgs e)
    {
        if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 46 && e.KeyChar != (char)Keys.Back)
        {
            e.Handled = true;
        }
    }



    /// <summary>
    /// Copies the chosen image into the user's Norsavik CNC folder, resizes that copy in place to
    /// 193x49, and shows it.
    /// </summary>
    private void change_report_image()
    {
        openFileDialog2.Filter = "Resim Dosyası (*.png;*.jpeg;*.jpg;*.bmp;)|*.png;*.jpeg;*.jpg;*.bmp;";
        openFileDialog2.FileName = "";
        openFileDialog2.InitialDirectory = SettingsManager.UserDirectory + "Norsavik CNC\\";

        if (openFileDialog2.ShowDialog() == DialogResult.OK)
        {
            try
            {
                // The old bitmap is disposed before a new one replaces it, which releases its GDI+
                // resources.
                if (pictureBox5.Image != null)
                {
                    pictureBox5.Image.Dispose();
                    pictureBox5.Image = null;
                }
                // The copy is skipped when the file already sits in the target folder, because
                // File.Copy onto the same path throws.
                if (Path.GetDirectoryName(openFileDialog2.FileName) != SettingsManager.UserDirectory + "Norsavik CNC")
                {
                    File.Copy(openFileDialog2.FileName, SettingsManager.UserDirectory + "Norsavik CNC\\" + Path.GetFileName(openFileDialog2.FileName), true);
                }
                // The copy in the user folder, not the chosen source file, is overwritten with the
                // resized PNG data.
                ResizeImage(SettingsManager.UserDirectory + "Norsavik CNC\\" + Path.GetFileName(openFileDialog2.FileName), 193, 49);
                textBox_image_title_file_name.Text = Path.GetFileName(openFileDialog2.FileName);
                // The bitmap is loaded from an in-memory copy of the file and cloned into a new
                // Bitmap. As a result, the picture box keeps no lock on the file and needs no open
                // stream, so a later resize can overwrite it.
                using (Bitmap bmpTemp = new Bitmap(new MemoryStream(File.ReadAllBytes(userdir + "Norsavik CNC\\" + textBox_image_title_file_name.Text))))
                {
                    pictureBox5.Image = new Bitmap(bmpTemp);
                }
            }
            catch (Exception error)
            {
                // Any I/O or image error is only reported; the picture box may stay empty
                // afterwards.
                MessageBox.Show(error.Message);
            }
        }
    }
    private void button12_Click_1(object sender, EventArgs e)
    {
        change_report_image();
    }

    /// <summary>
    /// Stretches the image to exactly width × height without keeping its aspect ratio, and
    /// overwrites fileName with PNG data whatever its extension. The bytes are read into memory
    /// first so that File.Create can truncate the same path.
    /// </summary>
    public void ResizeImage(string fileName, int width, int height)
    {
        using (System.Drawing.Image img = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName))))
        using (System.Drawing.Image smallImg = new Bitmap(img, width, height))
        {
            img.Dispose();
            using (FileStream smallFile = File.Create(fileName)) smallImg.Save(smallFile, System.Drawing.Imaging.ImageFormat.Png);
            smallImg.Dispose();
        }
    }
    private void textBox_image_title_file_name_MouseHover(object sender, EventArgs e)
    {

    }

    private void textBox_image_title_file_name_MouseLeave(object sender, EventArgs e)
    {
        pictureBox5.Visible = false;
    }

    /// <summary>
    /// Shows the report image as a hover preview, offset from the mouse position by 20 pixels
    /// horizontally and 320 pixels vertically; MouseLeave hides it again.
    /// </summary>
    private void textBox_image_title_file_name_MouseMove(object sender, MouseEventArgs e)
    {
        pictureBox5.Visible = true;
        pictureBox5.Size = new System.Drawing.Size(193, 49);
        pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
        if (e.X < 390)
        {
            this.pictureBox5.Location = new System.Drawing.Point(e.X + 20, e.Y + 320);
        }
        else
        {
            this.pictureBox5.Location = new System.Drawing.Point(e.X + 20, e.Y + 320);
        }
    }

    private void textBox_image_title_file_name_TextChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Enables or disables every listed cost control together with this checkbox. When
    /// globalvars.MR is false, checking is refused: the saved setting and the box are reset, which
    /// raises this handler again with the box unchecked.
    /// </summary>
    private void checkBox_MaliyetRaporu_CheckedChanged(object sender, EventArgs e)
    {
        if (globalvars.MR == false && checkBox_MaliyetRaporu.Checked) { Properties.Settings.Default.checkbox_maliyet_raporu = false; checkBox_MaliyetRaporu.Checked = false; }
        CheckBox maliyetCheckBox = (CheckBox)sender;

        foreach (Control c in new List<Control> { label4, label9, label_Volume, checkBox_minBBox, checkBox_multibody, checkBox_RBBox, checkBox_CBBox, button_selBody, button_Sel_All, this.textBox_baslik_asText, this.label_pagetitle, this.textBox_beklemesaatMaliyet, this.textBox_Adet, this.label_adet, this.radioButton_TL, this.radioButton_Dollar, this.radioButton_Euro, this.groupBox_lengthUNIT, this.label_nocnccost, this.textBox_mass, this.TextBox5, this.parabirim, this.parabirimKG, this.textBox_c_kg, this.textBox_c_m3, this.textBox_c_kgm3, this.textBox_Volume, this.textBox_hazirlik, this.textBox_bekleme, this.checkBox_digermaliyetler, this.textBox_digermaliyetler, this.checkBox_hazirlik, this.checkBox_bekleme, this.malzememaliyet, this.textBox_duraklamapb, this.textBox_kd1, this.textBox4, this.label_brutmaasilehesapla, this.label_eharcama, this.label_consumpfactor, this.textBox_kwh, this.textBox_efiyat, this.textBox_eharcama, this.textBox_ekatsayi, this.button_usdtl22, this.button_eurtl33, this.button_katsayilistesi, this.button_consumpList, this.textBox_eparabirim, this.textBox_masspb, this.textBox_saatbirim, this.label_brutmaas, this.label_ayliksaat, this.textBox_brutmaas, this.textBox_saatucret, this.textBox_aylikmesai, this.textBox_iscilikparabirim, this.button_usdtl44, this.button_eurtl55, this.label_c_parabirimi, this.label_c_dolar, this.label_c_euro, this.textBox_c_dolar_symb, this.textBox_c_euro_symb, this.button_C_oranguncelle, this.textBox_c_dolar, this.textBox_c_euro, this.yogunluk, this.textBox1, pictureBox2, pictureBox3, pictureBox4, this.button_kurdonustur, this.button11, this.button_USDTL, this.button_USDTL2, this.button_EUROTL, this.button_EUROTL2 })
        {
            if (maliyetCheckBox.Checked == true)
            {
                c.Enabled = maliyetCheckBox.Checked;
                pictureBox2.Image = CNCReportPlus.Properties.Resources.image001;
                pictureBox2.Refresh();
                pictureBox3.Image = CNCReportPlus.Properties.Resources.image003;
                pictureBox3.Refresh();
                pictureBox4.Image = CNCReportPlus.Properties.Resources.image002;
                pictureBox4.Refresh();
                // The three optional cost boxes follow their own checkboxes rather than the master
                // checkbox.
                textBox_hazirlik.Enabled = this.checkBox_hazirlik.Checked;
                textBox_bekleme.Enabled = this.checkBox_bekleme.Checked;
                textBox_digermaliyetler.Enabled = this.checkBox_digermaliyetler.Checked;
            }
            else
            {
                // Unchecking paints a nearly transparent gray layer (alpha 4) onto the three
                // images themselves, and repeated passes stack further layers. Checking swaps in
                // fresh resource images, which removes the layers.
                using (Graphics g = Graphics.FromImage(pictureBox2.Image))
                {
                    using (Brush br = new SolidBrush(Color.FromArgb(4, 71, 71, 71)))
                    {
                        g.FillRectangle(br, pictureBox2.ClientRectangle);
                    }
                }

                using (Graphics g1 = Graphics.FromImage(pictureBox3.Image))
                {
                    using (Brush br1 = new SolidBrush(Color.FromArgb(4, 71, 71, 71)))
                    {
                        g1.FillRectangle(br1, pictureBox3.ClientRectangle);
                    }
                }

                using (Graphics g2 = Graphics.FromImage(pictureBox4.Image))
                {
                    using (Brush br2 = new SolidBrush(Color.FromArgb(4, 71, 71, 71)))
                    {
                        g2.FillRectangle(br2, pictureBox4.ClientRectangle);
                    }
                }
                c.Enabled = maliyetCheckBox.Checked;
            }
        }
        if (maliyetCheckBox.Checked)
        {
            // Recomputes the stock volume, then sets yogunluk to a different text and back.
            // TextChanged fires only on a real change, so this forces yogunluk_TextChanged to
            // refresh volume and mass with the new value.
            globalvars.stockVolume = get_stock_volume();
            string yogunlukD = yogunluk.Text;

            yogunluk.Text = yogunluk.Text + "0"; yogunluk.Text = yogunlukD;
        }
    }

    private void checkbox_previews_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void checkBox_partPrev_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void checkBox_HTMLIMG_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox checkBox_HTMLIMG = (CheckBox)sender;

        // The title text can be typed only while the HTML image option is off.
        this.textBox_baslik_asText.Enabled = !checkBox_HTMLIMG.Checked;
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Resetting LinkVisited keeps the link's colour unchanged. The address is opened through
        // the shell's default handler.
        linkLabel1.LinkVisited = false;
        System.Diagnostics.Process.Start("https://www.norsavik.com");
    }

    private void Pbutton_tamam_Click(object sender, EventArgs e)
    {
        // PerformClick does nothing on a hidden button, so button_tamam is shown for the call and
        // hidden again. Before the click, each form that is a direct child of panel2 is passed to
        // equal_Controls.equal_main.
        button_tamam.Visible = true;
        foreach (Control c in panel2.Controls)
        {
            if (c is Form)
            {
                equalPForm((Form)c);
            }
        }
        button_tamam.PerformClick();
        button_tamam.Visible = false;
    }
    private void equalPForm(Form RForm)
    {
        equal_Controls ec = new equal_Controls();
        ec.equal_main(RForm);
    }

    private void Pbutton_cancel_Click(object sender, EventArgs e)
    {
        // Uses the same show, click and hide pattern to trigger button_quit.
        button_quit.Visible = true;
        button_quit.PerformClick();
        button_quit.Visible = false;
    }

    /// <summary>
    /// Hooks only the direct children of control, not nested ones. Text boxes, combo boxes, buttons
    /// and named checkboxes get both TextChanged and EnabledChanged routed to tb_TextChanged.
    /// Calling this twice on the same control attaches the handlers twice.
    /// </summary>
    private void ANYPropertychanged(Control control)
    {
        foreach (Control tb in control.Controls)
        {
            if (tb is TextBox || tb is ComboBox || tb is Button || (tb is CheckBox && !string.IsNullOrWhiteSpace(tb.Name)))
            {
                tb.TextChanged += new System.EventHandler(this.tb_TextChanged);
                tb.EnabledChanged += new System.EventHandler(this.tb_TextChanged);

            }
        }
    }

    /// <summary>
    /// Copies the sender's text and enabled state to the first control with the same name anywhere
    /// under panel2 of the open form named MainView.
    /// </summary>
    private void tb_TextChanged(object sender, EventArgs e)
    {
        Control tb = (Control)sender;
        if (Application.OpenForms["MainView"].Controls["panel2"].Controls.Find(tb.Name, true).Length > 0)
        {
            var tbs = (Application.OpenForms["MainView"].Controls["panel2"].Controls.Find(tb.Name, true)).First();
            tbs.Text = tb.Text;
            tbs.Enabled = tb.Enabled;
        }
    }
    private void treeView2_MouseDown(object sender, MouseEventArgs e)
    {
        // Selecting the node on mouse down lets a right-click choose a node too, not only a
        // left-click.
        if (treeView2.GetNodeAt(e.Location) != null)
        {
            TreeNode node = treeView2.GetNodeAt(e.Location);
            treeView2.SelectedNode = node;
            treeView2.Focus();
        }

    }

    private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
    {
        afterNodeSelected(e.Node);
    }

    private void Pbutton_HELP_Click(object sender, EventArgs e)
    {
        System.Diagnostics.Process.Start("https://www.norsavik.com/iletisim/");
    }

    private void toolStripButton_Default_Click(object sender, EventArgs e)
    {
        // Uses the same show, click and hide pattern to trigger button10.
        button10.Visible = true;
        button10.PerformClick();
        button10.Visible = false;
    }
    /// <summary>
    /// Writes every application setting into the appSettings section of the chosen file. It then
    /// copies the user data folder into a Config subfolder named after that file.
    /// </summary>
    private void toolStripButton_Save_Click(object sender, EventArgs e)
    {
        if (!Directory.Exists(SettingsManager.UserDirectory + "Norsavik CNC\\Config")) { Directory.CreateDirectory(SettingsManager.UserDirectory + "Norsavik CNC\\Config"); }
        saveFileDialog_config.InitialDirectory = SettingsManager.UserDirectory + "Norsavik CNC\\Config";

        string extension_config = ".cfgtr";

        if (CNCReportPlus.Properties.Settings.Default.Language == "EN")
        {
            extension_config = translate_Lang.translate_to_English(extension_config);
        }

        saveFileDialog_config.Filter = translate_Lang.translate_to_English("Konfigürasyon Dosyası") + "|*" + extension_config;
        saveFileDialog_config.DefaultExt = extension_config;

        DialogResult result = saveFileDialog_config.ShowDialog();


        string filepath = "";
        if (result == DialogResult.OK)
        {
            filepath = saveFileDialog_config.FileName;
        }
        else
        {
            return;
        }
        // Selecting node 0 and then the previous node makes AfterSelect fire again, because
        // reassigning the same node raises nothing. This way afterNodeSelected runs for the
        // current page before savesettings collects values.
        TreeNode tnd = treeView2.SelectedNode;
        treeView2.SelectedNode = tnd;
        treeView2.SelectedNode = treeView2.Nodes[0];
        treeView2.SelectedNode = tnd;


        savesettings();
        SettingsPropertyValueCollection settingValues = CNCReportPlus.Properties.Settings.Default.PropertyValues;

        // The chosen path is opened as a standalone config file. Existing keys are overwritten,
        // new ones are added, and each value is stored as its ToString text.
        System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap() { ExeConfigFilename = filepath }, ConfigurationUserLevel.None);
        foreach (SettingsPropertyValue setting in settingValues)
        {
            if (config.AppSettings.Settings[setting.Name] == null) config.AppSettings.Settings.Add(setting.Name, setting.PropertyValue.ToString());
            else config.AppSettings.Settings[setting.Name].Value = setting.PropertyValue.ToString();
        }

        string userDataDir = SettingsManager.UserDirectory + "Norsavik CNC";
        string configDir = SettingsManager.UserDirectory + "Norsavik CNC\\Config\\";

        // The subfolder name is the chosen file's name without its extension.
        CopyDirectory(userDataDir, configDir + Path.GetFileNameWithoutExtension(saveFileDialog_config.FileName), true);

        // Full mode writes the whole configuration rather than only modified sections, and it runs
        // after the folder copy.
        config.Save(ConfigurationSaveMode.Full, false);
    }
}
}
