/*
 * Builds the cost page as a Windows Forms form with fixed control positions. The constructor first
 * creates every control in InitializeComponent, then checks the currency button that matches the
 * saved Currency setting, and finally hands the finished form to PageLink.Link. Each control's
 * Name is set to the same text as its field, so the control can be found by name as well as
 * through the field.
 */
using System.Windows.Forms;

namespace CNCReportPlus.Views
{
    /// <summary>
    /// Cost page: cost report switch, cost inputs, stock volume and mass, power, labour and currency. Its controls are same-named copies of MainView's, which hold the values.
    /// </summary>
    public class Form_cost : Form
    {
        /// <summary>
        /// The order matters: the radio buttons are null until InitializeComponent has run, and
        /// PageLink.Link comes last, once every control exists and the currency choice is set.
        /// </summary>
        public Form_cost()
        {
            InitializeComponent();
            // The currency buttons show the currency the report uses.
            foreach (RadioButton currency in new[] { radioButton_TL, radioButton_Dollar, radioButton_Euro })
            {
                // Buttons are matched on their Text, the symbol ₺, $ or €, so a saved value of "$"
                // checks only radioButton_Dollar. A saved value that matches none of the three
                // leaves all of them unchecked.
                currency.Checked = currency.Text == Properties.Settings.Default.Currency;
            }
            PageLink.Link(this);
        }

        /// <summary>
        /// The components container is disposed only on the managed path (disposing true). The
        /// controls in Controls are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on both the group box and the form while positions are set, so
        /// layout runs once at the end rather than after each change. The inner group box is
        /// resumed before the form. The currency suffix boxes are read-only and start at ₺ whatever
        /// the saved currency is. The volume and mass boxes are also read-only, so they only show
        /// computed values.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_MaliyetRaporu = new System.Windows.Forms.CheckBox();
            this.label_adet = new System.Windows.Forms.Label();
            this.textBox_Adet = new System.Windows.Forms.TextBox();
            this.groupBox_cost = new System.Windows.Forms.GroupBox();
            this.checkBox_maliyetsaat = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.parabirim = new System.Windows.Forms.TextBox();
            this.checkBox_takimmaliyet = new System.Windows.Forms.CheckBox();
            this.takimmaliyet = new System.Windows.Forms.TextBox();
            this.parabirimT = new System.Windows.Forms.TextBox();
            this.checkBox_malzememaliyet = new System.Windows.Forms.CheckBox();
            this.malzememaliyet = new System.Windows.Forms.TextBox();
            this.parabirimKG = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.yogunluk = new System.Windows.Forms.TextBox();
            this.label_kgm3 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.checkBox_hazirlik = new System.Windows.Forms.CheckBox();
            this.textBox_hazirlik = new System.Windows.Forms.TextBox();
            this.label_hazirlikdk = new System.Windows.Forms.Label();
            this.checkBox_bekleme = new System.Windows.Forms.CheckBox();
            this.textBox_bekleme = new System.Windows.Forms.TextBox();
            this.label_beklemedk = new System.Windows.Forms.Label();
            this.label_idlecost = new System.Windows.Forms.Label();
            this.textBox_beklemesaatMaliyet = new System.Windows.Forms.TextBox();
            this.textBox_duraklamapb = new System.Windows.Forms.TextBox();
            this.checkBox_digermaliyetler = new System.Windows.Forms.CheckBox();
            this.textBox_digermaliyetler = new System.Windows.Forms.TextBox();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.label_Volume = new System.Windows.Forms.Label();
            this.textBox_Volume = new System.Windows.Forms.TextBox();
            this.label_m3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_mass = new System.Windows.Forms.TextBox();
            this.label_kg = new System.Windows.Forms.Label();
            this.checkBox_minBBox = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.checkBox_RBBox = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.checkBox_CBBox = new System.Windows.Forms.CheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.checkBox_multibody = new System.Windows.Forms.CheckBox();
            this.button_selBody = new System.Windows.Forms.Button();
            this.button_Sel_All = new System.Windows.Forms.Button();
            this.label_c_parabirimi = new System.Windows.Forms.Label();
            this.radioButton_TL = new System.Windows.Forms.RadioButton();
            this.radioButton_Dollar = new System.Windows.Forms.RadioButton();
            this.radioButton_Euro = new System.Windows.Forms.RadioButton();
            this.label_c_dolar = new System.Windows.Forms.Label();
            this.textBox_c_dolar = new System.Windows.Forms.TextBox();
            this.label_c_euro = new System.Windows.Forms.Label();
            this.textBox_c_euro = new System.Windows.Forms.TextBox();
            this.button_C_oranguncelle = new System.Windows.Forms.Button();
            this.button_kurdonustur = new System.Windows.Forms.Button();
            this.label_eharcama = new System.Windows.Forms.Label();
            this.textBox_eharcama = new System.Windows.Forms.TextBox();
            this.button_consumpList = new System.Windows.Forms.Button();
            this.label_consumpfactor = new System.Windows.Forms.Label();
            this.textBox_ekatsayi = new System.Windows.Forms.TextBox();
            this.button_katsayilistesi = new System.Windows.Forms.Button();
            this.label_efiyat = new System.Windows.Forms.Label();
            this.textBox_efiyat = new System.Windows.Forms.TextBox();
            this.textBox_eparabirim = new System.Windows.Forms.TextBox();
            this.label_brutmaasilehesapla = new System.Windows.Forms.Label();
            this.label_brutmaas = new System.Windows.Forms.Label();
            this.textBox_brutmaas = new System.Windows.Forms.TextBox();
            this.textBox_masspb = new System.Windows.Forms.TextBox();
            this.label_ayliksaat = new System.Windows.Forms.Label();
            this.textBox_aylikmesai = new System.Windows.Forms.TextBox();
            this.label_iscilik = new System.Windows.Forms.Label();
            this.textBox_saatucret = new System.Windows.Forms.TextBox();
            this.textBox_iscilikparabirim = new System.Windows.Forms.TextBox();
            this.groupBox_cost.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_MaliyetRaporu
            // 
            this.checkBox_MaliyetRaporu.Location = new System.Drawing.Point(12, 8);
            this.checkBox_MaliyetRaporu.Name = "checkBox_MaliyetRaporu";
            this.checkBox_MaliyetRaporu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkBox_MaliyetRaporu.Size = new System.Drawing.Size(200, 22);
            this.checkBox_MaliyetRaporu.TabIndex = 0;
            this.checkBox_MaliyetRaporu.Text = "Maliyet Raporu";
            // 
            // label_adet
            // 
            this.label_adet.Location = new System.Drawing.Point(230, 12);
            this.label_adet.Name = "label_adet";
            this.label_adet.AutoSize = true;
            this.label_adet.TabIndex = 1;
            this.label_adet.Text = "Üretim Adedi:";
            // 
            // textBox_Adet
            // 
            this.textBox_Adet.Location = new System.Drawing.Point(330, 9);
            this.textBox_Adet.Name = "textBox_Adet";
            this.textBox_Adet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_Adet.Size = new System.Drawing.Size(60, 20);
            this.textBox_Adet.TabIndex = 2;
            this.textBox_Adet.Text = "1";
            // 
            // groupBox_cost
            // 
            this.groupBox_cost.Location = new System.Drawing.Point(8, 34);
            this.groupBox_cost.Name = "groupBox_cost";
            this.groupBox_cost.Size = new System.Drawing.Size(330, 430);
            this.groupBox_cost.TabIndex = 3;
            this.groupBox_cost.Text = "";
            this.groupBox_cost.Controls.Add(this.checkBox_maliyetsaat);
            this.groupBox_cost.Controls.Add(this.textBox1);
            this.groupBox_cost.Controls.Add(this.parabirim);
            this.groupBox_cost.Controls.Add(this.checkBox_takimmaliyet);
            this.groupBox_cost.Controls.Add(this.takimmaliyet);
            this.groupBox_cost.Controls.Add(this.parabirimT);
            this.groupBox_cost.Controls.Add(this.checkBox_malzememaliyet);
            this.groupBox_cost.Controls.Add(this.malzememaliyet);
            this.groupBox_cost.Controls.Add(this.parabirimKG);
            this.groupBox_cost.Controls.Add(this.label9);
            this.groupBox_cost.Controls.Add(this.yogunluk);
            this.groupBox_cost.Controls.Add(this.label_kgm3);
            this.groupBox_cost.Controls.Add(this.button11);
            this.groupBox_cost.Controls.Add(this.checkBox_hazirlik);
            this.groupBox_cost.Controls.Add(this.textBox_hazirlik);
            this.groupBox_cost.Controls.Add(this.label_hazirlikdk);
            this.groupBox_cost.Controls.Add(this.checkBox_bekleme);
            this.groupBox_cost.Controls.Add(this.textBox_bekleme);
            this.groupBox_cost.Controls.Add(this.label_beklemedk);
            this.groupBox_cost.Controls.Add(this.label_idlecost);
            this.groupBox_cost.Controls.Add(this.textBox_beklemesaatMaliyet);
            this.groupBox_cost.Controls.Add(this.textBox_duraklamapb);
            this.groupBox_cost.Controls.Add(this.checkBox_digermaliyetler);
            this.groupBox_cost.Controls.Add(this.textBox_digermaliyetler);
            this.groupBox_cost.Controls.Add(this.TextBox5);
            this.groupBox_cost.Controls.Add(this.label_Volume);
            this.groupBox_cost.Controls.Add(this.textBox_Volume);
            this.groupBox_cost.Controls.Add(this.label_m3);
            this.groupBox_cost.Controls.Add(this.label4);
            this.groupBox_cost.Controls.Add(this.textBox_mass);
            this.groupBox_cost.Controls.Add(this.label_kg);
            // 
            // checkBox_maliyetsaat
            // 
            this.checkBox_maliyetsaat.Location = new System.Drawing.Point(10, 16);
            this.checkBox_maliyetsaat.Name = "checkBox_maliyetsaat";
            this.checkBox_maliyetsaat.Size = new System.Drawing.Size(155, 32);
            this.checkBox_maliyetsaat.TabIndex = 4;
            this.checkBox_maliyetsaat.Text = "CNC\r\nMaliyeti/Saat";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(170, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 5;
            // 
            // parabirim
            // 
            this.parabirim.Location = new System.Drawing.Point(275, 22);
            this.parabirim.Name = "parabirim";
            this.parabirim.ReadOnly = true;
            this.parabirim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.parabirim.Size = new System.Drawing.Size(40, 20);
            this.parabirim.TabIndex = 6;
            this.parabirim.Text = "₺";
            // 
            // checkBox_takimmaliyet
            // 
            this.checkBox_takimmaliyet.Location = new System.Drawing.Point(10, 52);
            this.checkBox_takimmaliyet.Name = "checkBox_takimmaliyet";
            this.checkBox_takimmaliyet.Size = new System.Drawing.Size(155, 32);
            this.checkBox_takimmaliyet.TabIndex = 7;
            this.checkBox_takimmaliyet.Text = "Ortalama Takım Maliyeti/Adet";
            // 
            // takimmaliyet
            // 
            this.takimmaliyet.Location = new System.Drawing.Point(170, 58);
            this.takimmaliyet.Name = "takimmaliyet";
            this.takimmaliyet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.takimmaliyet.Size = new System.Drawing.Size(100, 20);
            this.takimmaliyet.TabIndex = 8;
            // 
            // parabirimT
            // 
            this.parabirimT.Location = new System.Drawing.Point(275, 58);
            this.parabirimT.Name = "parabirimT";
            this.parabirimT.ReadOnly = true;
            this.parabirimT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.parabirimT.Size = new System.Drawing.Size(40, 20);
            this.parabirimT.TabIndex = 9;
            this.parabirimT.Text = "₺";
            // 
            // checkBox_malzememaliyet
            // 
            this.checkBox_malzememaliyet.Location = new System.Drawing.Point(10, 88);
            this.checkBox_malzememaliyet.Name = "checkBox_malzememaliyet";
            this.checkBox_malzememaliyet.Size = new System.Drawing.Size(155, 32);
            this.checkBox_malzememaliyet.TabIndex = 10;
            this.checkBox_malzememaliyet.Text = "Malzeme\r\nMaliyeti/kg";
            // 
            // malzememaliyet
            // 
            this.malzememaliyet.Location = new System.Drawing.Point(170, 94);
            this.malzememaliyet.Name = "malzememaliyet";
            this.malzememaliyet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.malzememaliyet.Size = new System.Drawing.Size(100, 20);
            this.malzememaliyet.TabIndex = 11;
            // 
            // parabirimKG
            // 
            this.parabirimKG.Location = new System.Drawing.Point(275, 94);
            this.parabirimKG.Name = "parabirimKG";
            this.parabirimKG.ReadOnly = true;
            this.parabirimKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.parabirimKG.Size = new System.Drawing.Size(40, 20);
            this.parabirimKG.TabIndex = 12;
            this.parabirimKG.Text = "₺";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 128);
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.TabIndex = 13;
            this.label9.Text = "Malz. Yoğunluğu:";
            // 
            // yogunluk
            // 
            this.yogunluk.Location = new System.Drawing.Point(170, 125);
            this.yogunluk.Name = "yogunluk";
            this.yogunluk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.yogunluk.Size = new System.Drawing.Size(100, 20);
            this.yogunluk.TabIndex = 14;
            // 
            // label_kgm3
            // 
            this.label_kgm3.Location = new System.Drawing.Point(275, 128);
            this.label_kgm3.Name = "label_kgm3";
            this.label_kgm3.AutoSize = true;
            this.label_kgm3.TabIndex = 15;
            this.label_kgm3.Text = "kg/m3";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(170, 150);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(145, 24);
            this.button11.TabIndex = 16;
            this.button11.Text = "Malzeme Listesi";
            // 
            // checkBox_hazirlik
            // 
            this.checkBox_hazirlik.Location = new System.Drawing.Point(10, 184);
            this.checkBox_hazirlik.Name = "checkBox_hazirlik";
            this.checkBox_hazirlik.Size = new System.Drawing.Size(155, 32);
            this.checkBox_hazirlik.TabIndex = 17;
            this.checkBox_hazirlik.Text = "Hazırlık\r\nSüresi";
            // 
            // textBox_hazirlik
            // 
            this.textBox_hazirlik.Location = new System.Drawing.Point(170, 190);
            this.textBox_hazirlik.Name = "textBox_hazirlik";
            this.textBox_hazirlik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_hazirlik.Size = new System.Drawing.Size(100, 20);
            this.textBox_hazirlik.TabIndex = 18;
            // 
            // label_hazirlikdk
            // 
            this.label_hazirlikdk.Location = new System.Drawing.Point(275, 193);
            this.label_hazirlikdk.Name = "label_hazirlikdk";
            this.label_hazirlikdk.AutoSize = true;
            this.label_hazirlikdk.TabIndex = 19;
            this.label_hazirlikdk.Text = "dk.";
            // 
            // checkBox_bekleme
            // 
            this.checkBox_bekleme.Location = new System.Drawing.Point(10, 219);
            this.checkBox_bekleme.Name = "checkBox_bekleme";
            this.checkBox_bekleme.Size = new System.Drawing.Size(155, 32);
            this.checkBox_bekleme.TabIndex = 20;
            this.checkBox_bekleme.Text = "Bekleme\r\nSüresi";
            // 
            // textBox_bekleme
            // 
            this.textBox_bekleme.Location = new System.Drawing.Point(170, 225);
            this.textBox_bekleme.Name = "textBox_bekleme";
            this.textBox_bekleme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_bekleme.Size = new System.Drawing.Size(100, 20);
            this.textBox_bekleme.TabIndex = 21;
            // 
            // label_beklemedk
            // 
            this.label_beklemedk.Location = new System.Drawing.Point(275, 228);
            this.label_beklemedk.Name = "label_beklemedk";
            this.label_beklemedk.AutoSize = true;
            this.label_beklemedk.TabIndex = 22;
            this.label_beklemedk.Text = "dk.";
            // 
            // label_idlecost
            // 
            this.label_idlecost.Location = new System.Drawing.Point(10, 263);
            this.label_idlecost.Name = "label_idlecost";
            this.label_idlecost.AutoSize = true;
            this.label_idlecost.TabIndex = 23;
            this.label_idlecost.Text = "Durakl.Maliyeti/Saat:";
            // 
            // textBox_beklemesaatMaliyet
            // 
            this.textBox_beklemesaatMaliyet.Location = new System.Drawing.Point(170, 260);
            this.textBox_beklemesaatMaliyet.Name = "textBox_beklemesaatMaliyet";
            this.textBox_beklemesaatMaliyet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_beklemesaatMaliyet.Size = new System.Drawing.Size(100, 20);
            this.textBox_beklemesaatMaliyet.TabIndex = 24;
            // 
            // textBox_duraklamapb
            // 
            this.textBox_duraklamapb.Location = new System.Drawing.Point(275, 260);
            this.textBox_duraklamapb.Name = "textBox_duraklamapb";
            this.textBox_duraklamapb.ReadOnly = true;
            this.textBox_duraklamapb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_duraklamapb.Size = new System.Drawing.Size(40, 20);
            this.textBox_duraklamapb.TabIndex = 25;
            this.textBox_duraklamapb.Text = "₺";
            // 
            // checkBox_digermaliyetler
            // 
            this.checkBox_digermaliyetler.Location = new System.Drawing.Point(10, 294);
            this.checkBox_digermaliyetler.Name = "checkBox_digermaliyetler";
            this.checkBox_digermaliyetler.Size = new System.Drawing.Size(155, 24);
            this.checkBox_digermaliyetler.TabIndex = 26;
            this.checkBox_digermaliyetler.Text = "Diğer Maliyetler";
            // 
            // textBox_digermaliyetler
            // 
            this.textBox_digermaliyetler.Location = new System.Drawing.Point(170, 295);
            this.textBox_digermaliyetler.Name = "textBox_digermaliyetler";
            this.textBox_digermaliyetler.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_digermaliyetler.Size = new System.Drawing.Size(100, 20);
            this.textBox_digermaliyetler.TabIndex = 27;
            // 
            // TextBox5
            // 
            this.TextBox5.Location = new System.Drawing.Point(275, 295);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.ReadOnly = true;
            this.TextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBox5.Size = new System.Drawing.Size(40, 20);
            this.TextBox5.TabIndex = 28;
            this.TextBox5.Text = "₺";
            // 
            // label_Volume
            // 
            this.label_Volume.Location = new System.Drawing.Point(10, 338);
            this.label_Volume.Name = "label_Volume";
            this.label_Volume.AutoSize = true;
            this.label_Volume.TabIndex = 29;
            this.label_Volume.Text = "Kütük Hacmi:";
            // 
            // textBox_Volume
            // 
            this.textBox_Volume.Location = new System.Drawing.Point(170, 335);
            this.textBox_Volume.Name = "textBox_Volume";
            this.textBox_Volume.ReadOnly = true;
            this.textBox_Volume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_Volume.Size = new System.Drawing.Size(100, 20);
            this.textBox_Volume.TabIndex = 30;
            // 
            // label_m3
            // 
            this.label_m3.Location = new System.Drawing.Point(275, 338);
            this.label_m3.Name = "label_m3";
            this.label_m3.AutoSize = true;
            this.label_m3.TabIndex = 31;
            this.label_m3.Text = "m3";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 368);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.TabIndex = 32;
            this.label4.Text = "Kütük Kütlesi:";
            // 
            // textBox_mass
            // 
            this.textBox_mass.Location = new System.Drawing.Point(170, 365);
            this.textBox_mass.Name = "textBox_mass";
            this.textBox_mass.ReadOnly = true;
            this.textBox_mass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_mass.Size = new System.Drawing.Size(100, 20);
            this.textBox_mass.TabIndex = 33;
            // 
            // label_kg
            // 
            this.label_kg.Location = new System.Drawing.Point(275, 368);
            this.label_kg.Name = "label_kg";
            this.label_kg.AutoSize = true;
            this.label_kg.TabIndex = 34;
            this.label_kg.Text = "kg";
            // 
            // checkBox_minBBox
            // 
            this.checkBox_minBBox.Location = new System.Drawing.Point(350, 40);
            this.checkBox_minBBox.Name = "checkBox_minBBox";
            this.checkBox_minBBox.Size = new System.Drawing.Size(205, 48);
            this.checkBox_minBBox.TabIndex = 35;
            this.checkBox_minBBox.Text = "Hacim hesaplaması için minimum hacmi oluşturacak Silindir veya Diktörgen Prizma sınırlandırma kutusu kullan";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(560, 42);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Image = global::CNCReportPlus.Properties.Resources.image001;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Size = new System.Drawing.Size(50, 40);
            this.pictureBox2.TabIndex = 36;
            // 
            // checkBox_RBBox
            // 
            this.checkBox_RBBox.Location = new System.Drawing.Point(350, 95);
            this.checkBox_RBBox.Name = "checkBox_RBBox";
            this.checkBox_RBBox.Size = new System.Drawing.Size(205, 48);
            this.checkBox_RBBox.TabIndex = 37;
            this.checkBox_RBBox.Text = "Hacim hesaplaması için yalnızca Diktörtgen Prizma Sınırlandırma Kutusu Kullan";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(560, 97);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Image = global::CNCReportPlus.Properties.Resources.image003;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.Size = new System.Drawing.Size(50, 40);
            this.pictureBox3.TabIndex = 38;
            // 
            // checkBox_CBBox
            // 
            this.checkBox_CBBox.Location = new System.Drawing.Point(350, 150);
            this.checkBox_CBBox.Name = "checkBox_CBBox";
            this.checkBox_CBBox.Size = new System.Drawing.Size(205, 48);
            this.checkBox_CBBox.TabIndex = 39;
            this.checkBox_CBBox.Text = "Hacim hesaplaması için yalnızca Silindir Sınırlandırma Kutusu Kullan";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(560, 152);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Image = global::CNCReportPlus.Properties.Resources.image002;
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.Size = new System.Drawing.Size(50, 40);
            this.pictureBox4.TabIndex = 40;
            // 
            // checkBox_multibody
            // 
            this.checkBox_multibody.Location = new System.Drawing.Point(350, 205);
            this.checkBox_multibody.Name = "checkBox_multibody";
            this.checkBox_multibody.Size = new System.Drawing.Size(260, 30);
            this.checkBox_multibody.TabIndex = 41;
            this.checkBox_multibody.Text = "Seçili katı gövdeleri ayrı olarak hesapla";
            // 
            // button_selBody
            // 
            this.button_selBody.Location = new System.Drawing.Point(350, 240);
            this.button_selBody.Name = "button_selBody";
            this.button_selBody.Size = new System.Drawing.Size(260, 26);
            this.button_selBody.TabIndex = 42;
            this.button_selBody.Text = "Katı gövde seç";
            // 
            // button_Sel_All
            // 
            this.button_Sel_All.Location = new System.Drawing.Point(350, 272);
            this.button_Sel_All.Name = "button_Sel_All";
            this.button_Sel_All.Size = new System.Drawing.Size(260, 26);
            this.button_Sel_All.TabIndex = 43;
            this.button_Sel_All.Text = "Görüntüdeki tüm katı gövdeleri seç";
            // 
            // label_c_parabirimi
            // 
            this.label_c_parabirimi.Location = new System.Drawing.Point(350, 318);
            this.label_c_parabirimi.Name = "label_c_parabirimi";
            this.label_c_parabirimi.AutoSize = true;
            this.label_c_parabirimi.TabIndex = 44;
            this.label_c_parabirimi.Text = "Para Birimi:";
            // 
            // radioButton_TL
            // 
            this.radioButton_TL.Location = new System.Drawing.Point(440, 315);
            this.radioButton_TL.Name = "radioButton_TL";
            this.radioButton_TL.Size = new System.Drawing.Size(45, 20);
            this.radioButton_TL.TabIndex = 45;
            this.radioButton_TL.Text = "₺";
            // 
            // radioButton_Dollar
            // 
            this.radioButton_Dollar.Location = new System.Drawing.Point(490, 315);
            this.radioButton_Dollar.Name = "radioButton_Dollar";
            this.radioButton_Dollar.Size = new System.Drawing.Size(45, 20);
            this.radioButton_Dollar.TabIndex = 46;
            this.radioButton_Dollar.Text = "$";
            // 
            // radioButton_Euro
            // 
            this.radioButton_Euro.Location = new System.Drawing.Point(540, 315);
            this.radioButton_Euro.Name = "radioButton_Euro";
            this.radioButton_Euro.Size = new System.Drawing.Size(45, 20);
            this.radioButton_Euro.TabIndex = 47;
            this.radioButton_Euro.Text = "€";
            // 
            // label_c_dolar
            // 
            this.label_c_dolar.Location = new System.Drawing.Point(350, 348);
            this.label_c_dolar.Name = "label_c_dolar";
            this.label_c_dolar.AutoSize = true;
            this.label_c_dolar.TabIndex = 48;
            this.label_c_dolar.Text = "USD/TRY:";
            // 
            // textBox_c_dolar
            // 
            this.textBox_c_dolar.Location = new System.Drawing.Point(440, 345);
            this.textBox_c_dolar.Name = "textBox_c_dolar";
            this.textBox_c_dolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_c_dolar.Size = new System.Drawing.Size(75, 20);
            this.textBox_c_dolar.TabIndex = 49;
            // 
            // label_c_euro
            // 
            this.label_c_euro.Location = new System.Drawing.Point(350, 378);
            this.label_c_euro.Name = "label_c_euro";
            this.label_c_euro.AutoSize = true;
            this.label_c_euro.TabIndex = 50;
            this.label_c_euro.Text = "EUR/TRY:";
            // 
            // textBox_c_euro
            // 
            this.textBox_c_euro.Location = new System.Drawing.Point(440, 375);
            this.textBox_c_euro.Name = "textBox_c_euro";
            this.textBox_c_euro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_c_euro.Size = new System.Drawing.Size(75, 20);
            this.textBox_c_euro.TabIndex = 51;
            // 
            // button_C_oranguncelle
            // 
            this.button_C_oranguncelle.Location = new System.Drawing.Point(520, 343);
            this.button_C_oranguncelle.Name = "button_C_oranguncelle";
            this.button_C_oranguncelle.Size = new System.Drawing.Size(90, 54);
            this.button_C_oranguncelle.TabIndex = 52;
            this.button_C_oranguncelle.Text = "Kur Oranlarını\r\nGüncelle";
            // 
            // button_kurdonustur
            // 
            this.button_kurdonustur.Location = new System.Drawing.Point(350, 405);
            this.button_kurdonustur.Name = "button_kurdonustur";
            this.button_kurdonustur.Size = new System.Drawing.Size(260, 26);
            this.button_kurdonustur.TabIndex = 53;
            this.button_kurdonustur.Text = "₺ ⇄ $ ⇄ €";
            // 
            // label_eharcama
            // 
            this.label_eharcama.Location = new System.Drawing.Point(625, 40);
            this.label_eharcama.Name = "label_eharcama";
            this.label_eharcama.AutoSize = true;
            this.label_eharcama.TabIndex = 54;
            this.label_eharcama.Text = "Makine Gücü:";
            // 
            // textBox_eharcama
            // 
            this.textBox_eharcama.Location = new System.Drawing.Point(625, 58);
            this.textBox_eharcama.Name = "textBox_eharcama";
            this.textBox_eharcama.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_eharcama.Size = new System.Drawing.Size(80, 20);
            this.textBox_eharcama.TabIndex = 55;
            // 
            // button_consumpList
            // 
            this.button_consumpList.Location = new System.Drawing.Point(710, 56);
            this.button_consumpList.Name = "button_consumpList";
            this.button_consumpList.Size = new System.Drawing.Size(100, 24);
            this.button_consumpList.TabIndex = 56;
            this.button_consumpList.Text = "Makine Güç Tablosu";
            // 
            // label_consumpfactor
            // 
            this.label_consumpfactor.Location = new System.Drawing.Point(625, 90);
            this.label_consumpfactor.Name = "label_consumpfactor";
            this.label_consumpfactor.AutoSize = true;
            this.label_consumpfactor.TabIndex = 57;
            this.label_consumpfactor.Text = "Güç Katsayısı:";
            // 
            // textBox_ekatsayi
            // 
            this.textBox_ekatsayi.Location = new System.Drawing.Point(625, 108);
            this.textBox_ekatsayi.Name = "textBox_ekatsayi";
            this.textBox_ekatsayi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ekatsayi.Size = new System.Drawing.Size(80, 20);
            this.textBox_ekatsayi.TabIndex = 58;
            // 
            // button_katsayilistesi
            // 
            this.button_katsayilistesi.Location = new System.Drawing.Point(710, 106);
            this.button_katsayilistesi.Name = "button_katsayilistesi";
            this.button_katsayilistesi.Size = new System.Drawing.Size(100, 24);
            this.button_katsayilistesi.TabIndex = 59;
            this.button_katsayilistesi.Text = "Katsayı Tablosu";
            // 
            // label_efiyat
            // 
            this.label_efiyat.Location = new System.Drawing.Point(625, 140);
            this.label_efiyat.Name = "label_efiyat";
            this.label_efiyat.AutoSize = true;
            this.label_efiyat.TabIndex = 60;
            this.label_efiyat.Text = "Elektrik\r\nMaliyeti/kWh";
            // 
            // textBox_efiyat
            // 
            this.textBox_efiyat.Location = new System.Drawing.Point(625, 170);
            this.textBox_efiyat.Name = "textBox_efiyat";
            this.textBox_efiyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_efiyat.Size = new System.Drawing.Size(80, 20);
            this.textBox_efiyat.TabIndex = 61;
            // 
            // textBox_eparabirim
            // 
            this.textBox_eparabirim.Location = new System.Drawing.Point(710, 170);
            this.textBox_eparabirim.Name = "textBox_eparabirim";
            this.textBox_eparabirim.ReadOnly = true;
            this.textBox_eparabirim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_eparabirim.Size = new System.Drawing.Size(40, 20);
            this.textBox_eparabirim.TabIndex = 62;
            this.textBox_eparabirim.Text = "₺";
            // 
            // label_brutmaasilehesapla
            // 
            this.label_brutmaasilehesapla.Location = new System.Drawing.Point(625, 210);
            this.label_brutmaasilehesapla.Name = "label_brutmaasilehesapla";
            this.label_brutmaasilehesapla.AutoSize = true;
            this.label_brutmaasilehesapla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_brutmaasilehesapla.TabIndex = 63;
            this.label_brutmaasilehesapla.Text = "Brüt Maaş ile Hesapla";
            // 
            // label_brutmaas
            // 
            this.label_brutmaas.Location = new System.Drawing.Point(625, 232);
            this.label_brutmaas.Name = "label_brutmaas";
            this.label_brutmaas.AutoSize = true;
            this.label_brutmaas.TabIndex = 64;
            this.label_brutmaas.Text = "Brüt Maaş:";
            // 
            // textBox_brutmaas
            // 
            this.textBox_brutmaas.Location = new System.Drawing.Point(625, 250);
            this.textBox_brutmaas.Name = "textBox_brutmaas";
            this.textBox_brutmaas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_brutmaas.Size = new System.Drawing.Size(80, 20);
            this.textBox_brutmaas.TabIndex = 65;
            // 
            // textBox_masspb
            // 
            this.textBox_masspb.Location = new System.Drawing.Point(710, 250);
            this.textBox_masspb.Name = "textBox_masspb";
            this.textBox_masspb.ReadOnly = true;
            this.textBox_masspb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_masspb.Size = new System.Drawing.Size(40, 20);
            this.textBox_masspb.TabIndex = 66;
            this.textBox_masspb.Text = "₺";
            // 
            // label_ayliksaat
            // 
            this.label_ayliksaat.Location = new System.Drawing.Point(625, 280);
            this.label_ayliksaat.Name = "label_ayliksaat";
            this.label_ayliksaat.AutoSize = true;
            this.label_ayliksaat.TabIndex = 67;
            this.label_ayliksaat.Text = "Aylık Mesai Süresi:";
            // 
            // textBox_aylikmesai
            // 
            this.textBox_aylikmesai.Location = new System.Drawing.Point(625, 298);
            this.textBox_aylikmesai.Name = "textBox_aylikmesai";
            this.textBox_aylikmesai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_aylikmesai.Size = new System.Drawing.Size(80, 20);
            this.textBox_aylikmesai.TabIndex = 68;
            // 
            // label_iscilik
            // 
            this.label_iscilik.Location = new System.Drawing.Point(625, 330);
            this.label_iscilik.Name = "label_iscilik";
            this.label_iscilik.AutoSize = true;
            this.label_iscilik.TabIndex = 69;
            this.label_iscilik.Text = "İşçilik\r\nBedeli/Saat";
            // 
            // textBox_saatucret
            // 
            this.textBox_saatucret.Location = new System.Drawing.Point(625, 360);
            this.textBox_saatucret.Name = "textBox_saatucret";
            this.textBox_saatucret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_saatucret.Size = new System.Drawing.Size(80, 20);
            this.textBox_saatucret.TabIndex = 70;
            // 
            // textBox_iscilikparabirim
            // 
            this.textBox_iscilikparabirim.Location = new System.Drawing.Point(710, 360);
            this.textBox_iscilikparabirim.Name = "textBox_iscilikparabirim";
            this.textBox_iscilikparabirim.ReadOnly = true;
            this.textBox_iscilikparabirim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_iscilikparabirim.Size = new System.Drawing.Size(40, 20);
            this.textBox_iscilikparabirim.TabIndex = 71;
            this.textBox_iscilikparabirim.Text = "₺";
            // 
            // Form_cost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 470);
            this.Controls.Add(this.checkBox_MaliyetRaporu);
            this.Controls.Add(this.label_adet);
            this.Controls.Add(this.textBox_Adet);
            this.Controls.Add(this.groupBox_cost);
            this.Controls.Add(this.checkBox_minBBox);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.checkBox_RBBox);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.checkBox_CBBox);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.checkBox_multibody);
            this.Controls.Add(this.button_selBody);
            this.Controls.Add(this.button_Sel_All);
            this.Controls.Add(this.label_c_parabirimi);
            this.Controls.Add(this.radioButton_TL);
            this.Controls.Add(this.radioButton_Dollar);
            this.Controls.Add(this.radioButton_Euro);
            this.Controls.Add(this.label_c_dolar);
            this.Controls.Add(this.textBox_c_dolar);
            this.Controls.Add(this.label_c_euro);
            this.Controls.Add(this.textBox_c_euro);
            this.Controls.Add(this.button_C_oranguncelle);
            this.Controls.Add(this.button_kurdonustur);
            this.Controls.Add(this.label_eharcama);
            this.Controls.Add(this.textBox_eharcama);
            this.Controls.Add(this.button_consumpList);
            this.Controls.Add(this.label_consumpfactor);
            this.Controls.Add(this.textBox_ekatsayi);
            this.Controls.Add(this.button_katsayilistesi);
            this.Controls.Add(this.label_efiyat);
            this.Controls.Add(this.textBox_efiyat);
            this.Controls.Add(this.textBox_eparabirim);
            this.Controls.Add(this.label_brutmaasilehesapla);
            this.Controls.Add(this.label_brutmaas);
            this.Controls.Add(this.textBox_brutmaas);
            this.Controls.Add(this.textBox_masspb);
            this.Controls.Add(this.label_ayliksaat);
            this.Controls.Add(this.textBox_aylikmesai);
            this.Controls.Add(this.label_iscilik);
            this.Controls.Add(this.textBox_saatucret);
            this.Controls.Add(this.textBox_iscilikparabirim);
            this.Name = "Form_cost";
            this.Text = "Form_cost";
            this.groupBox_cost.ResumeLayout(false);
            this.groupBox_cost.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox checkBox_MaliyetRaporu;
        private System.Windows.Forms.Label label_adet;
        private System.Windows.Forms.TextBox textBox_Adet;
        private System.Windows.Forms.GroupBox groupBox_cost;
        private System.Windows.Forms.CheckBox checkBox_maliyetsaat;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Read-only currency suffix for textBox1. It is one of several read-only suffix boxes that
        /// all start as ₺.
        /// </summary>
        private System.Windows.Forms.TextBox parabirim;
        private System.Windows.Forms.CheckBox checkBox_takimmaliyet;
        private System.Windows.Forms.TextBox takimmaliyet;
        private System.Windows.Forms.TextBox parabirimT;
        private System.Windows.Forms.CheckBox checkBox_malzememaliyet;
        private System.Windows.Forms.TextBox malzememaliyet;
        private System.Windows.Forms.TextBox parabirimKG;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox yogunluk;
        private System.Windows.Forms.Label label_kgm3;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.CheckBox checkBox_hazirlik;
        private System.Windows.Forms.TextBox textBox_hazirlik;
        private System.Windows.Forms.Label label_hazirlikdk;
        private System.Windows.Forms.CheckBox checkBox_bekleme;
        private System.Windows.Forms.TextBox textBox_bekleme;
        private System.Windows.Forms.Label label_beklemedk;
        private System.Windows.Forms.Label label_idlecost;
        private System.Windows.Forms.TextBox textBox_beklemesaatMaliyet;
        private System.Windows.Forms.TextBox textBox_duraklamapb;
        private System.Windows.Forms.CheckBox checkBox_digermaliyetler;
        private System.Windows.Forms.TextBox textBox_digermaliyetler;
        private System.Windows.Forms.TextBox TextBox5;
        private System.Windows.Forms.Label label_Volume;
        /// <summary>
        /// Read-only box that shows the stock volume, labelled m3.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Volume;
        private System.Windows.Forms.Label label_m3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Read-only box that shows the stock mass, labelled kg.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_mass;
        private System.Windows.Forms.Label label_kg;
        private System.Windows.Forms.CheckBox checkBox_minBBox;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox checkBox_RBBox;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.CheckBox checkBox_CBBox;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.CheckBox checkBox_multibody;
        private System.Windows.Forms.Button button_selBody;
        private System.Windows.Forms.Button button_Sel_All;
        private System.Windows.Forms.Label label_c_parabirimi;
        /// <summary>
        /// The Text of the three currency buttons is compared with Settings.Currency in the
        /// constructor. Changing a symbol here breaks that match unless the saved value changes
        /// too.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_TL;
        private System.Windows.Forms.RadioButton radioButton_Dollar;
        private System.Windows.Forms.RadioButton radioButton_Euro;
        private System.Windows.Forms.Label label_c_dolar;
        private System.Windows.Forms.TextBox textBox_c_dolar;
        private System.Windows.Forms.Label label_c_euro;
        private System.Windows.Forms.TextBox textBox_c_euro;
        private System.Windows.Forms.Button button_C_oranguncelle;
        private System.Windows.Forms.Button button_kurdonustur;
        private System.Windows.Forms.Label label_eharcama;
        private System.Windows.Forms.TextBox textBox_eharcama;
        private System.Windows.Forms.Button button_consumpList;
        private System.Windows.Forms.Label label_consumpfactor;
        private System.Windows.Forms.TextBox textBox_ekatsayi;
        private System.Windows.Forms.Button button_katsayilistesi;
        private System.Windows.Forms.Label label_efiyat;
        private System.Windows.Forms.TextBox textBox_efiyat;
        private System.Windows.Forms.TextBox textBox_eparabirim;
        private System.Windows.Forms.Label label_brutmaasilehesapla;
        private System.Windows.Forms.Label label_brutmaas;
        private System.Windows.Forms.TextBox textBox_brutmaas;
        private System.Windows.Forms.TextBox textBox_masspb;
        private System.Windows.Forms.Label label_ayliksaat;
        private System.Windows.Forms.TextBox textBox_aylikmesai;
        private System.Windows.Forms.Label label_iscilik;
        private System.Windows.Forms.TextBox textBox_saatucret;
        private System.Windows.Forms.TextBox textBox_iscilikparabirim;
    }
}
