/*
 * Builds a fixed-position options page holding a report folder box with two buttons, a file name
 * box with a fixed ".html" label, three format check boxes, read-only boxes for the template and
 * title image paths, a title text box, four preview check boxes, a size slider and a landscape
 * check box. The constructor lays the controls out first and only then passes the form to
 * PageLink.Link. The form wires no event handlers of its own, so the buttons act only through
 * whatever is attached to them elsewhere.
 */
using System.Windows.Forms;

namespace CNCReportPlus.Views
{
    /// <summary>
    /// Options page: report folder, name, formats, Excel template, logo or title text, previews and PDF layout. Its controls are same-named copies of MainView's, which hold the values.
    /// </summary>
    public class Form_options : Form
    {
        public Form_options()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every named control already exists and sits in
            // Controls when the form is handed over.
            PageLink.Link(this);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only ever null in this class, so this branch is skipped and
            // base.Dispose releases the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout at the start and ResumeLayout(false) plus PerformLayout at the end make
        /// the 26 controls lay out in one pass instead of once per Add.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_dir = new System.Windows.Forms.Label();
            this.reportdirbox = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label_name = new System.Windows.Forms.Label();
            this.textbox_reportname = new System.Windows.Forms.TextBox();
            this.label_reportext = new System.Windows.Forms.Label();
            this.label_format = new System.Windows.Forms.Label();
            this.checkbox_html = new System.Windows.Forms.CheckBox();
            this.checkbox_excel = new System.Windows.Forms.CheckBox();
            this.checkBox_pdf = new System.Windows.Forms.CheckBox();
            this.label_template = new System.Windows.Forms.Label();
            this.exceltemplatebox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox_HTMLIMG = new System.Windows.Forms.CheckBox();
            this.textBox_image_title_file_name = new System.Windows.Forms.TextBox();
            this.button12 = new System.Windows.Forms.Button();
            this.label_pagetitle = new System.Windows.Forms.Label();
            this.textBox_baslik_asText = new System.Windows.Forms.TextBox();
            this.checkbox_previews = new System.Windows.Forms.CheckBox();
            this.checkBox_toolPreviews = new System.Windows.Forms.CheckBox();
            this.checkBox_partPrev = new System.Windows.Forms.CheckBox();
            this.checkBox_image_at_top = new System.Windows.Forms.CheckBox();
            this.label_size = new System.Windows.Forms.Label();
            this.trackBar_imgSize = new System.Windows.Forms.TrackBar();
            this.checkBox_landscape = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label_dir
            // 
            this.label_dir.Location = new System.Drawing.Point(12, 15);
            this.label_dir.Name = "label_dir";
            this.label_dir.AutoSize = true;
            this.label_dir.TabIndex = 0;
            this.label_dir.Text = "Rapor Kayıt Klasörü:";
            // 
            // reportdirbox
            // 
            this.reportdirbox.Location = new System.Drawing.Point(12, 33);
            this.reportdirbox.Name = "reportdirbox";
            this.reportdirbox.Size = new System.Drawing.Size(560, 20);
            this.reportdirbox.TabIndex = 1;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(580, 31);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(100, 24);
            this.button9.TabIndex = 2;
            this.button9.Text = "Klasör seç";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(685, 31);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 24);
            this.button4.TabIndex = 3;
            this.button4.Text = "Rapor Klasörünü Göster";
            // 
            // label_name
            // 
            this.label_name.Location = new System.Drawing.Point(12, 68);
            this.label_name.Name = "label_name";
            this.label_name.AutoSize = true;
            this.label_name.TabIndex = 4;
            this.label_name.Text = "Rapor Dosyası Adı:";
            // 
            // textbox_reportname
            // 
            this.textbox_reportname.Location = new System.Drawing.Point(12, 86);
            this.textbox_reportname.Name = "textbox_reportname";
            this.textbox_reportname.Size = new System.Drawing.Size(300, 20);
            this.textbox_reportname.TabIndex = 5;
            // 
            // label_reportext
            // 
            this.label_reportext.Location = new System.Drawing.Point(318, 89);
            this.label_reportext.Name = "label_reportext";
            this.label_reportext.AutoSize = true;
            this.label_reportext.TabIndex = 6;
            this.label_reportext.Text = ".html";
            // 
            // label_format
            // 
            this.label_format.Location = new System.Drawing.Point(12, 120);
            this.label_format.Name = "label_format";
            this.label_format.AutoSize = true;
            this.label_format.TabIndex = 7;
            this.label_format.Text = "Rapor Dosyası Biçimi:";
            // 
            // checkbox_html
            // 
            this.checkbox_html.Location = new System.Drawing.Point(12, 138);
            this.checkbox_html.Name = "checkbox_html";
            this.checkbox_html.Size = new System.Drawing.Size(70, 20);
            this.checkbox_html.TabIndex = 8;
            this.checkbox_html.Text = "HTML";
            // 
            // checkbox_excel
            // 
            this.checkbox_excel.Location = new System.Drawing.Point(90, 138);
            this.checkbox_excel.Name = "checkbox_excel";
            this.checkbox_excel.Size = new System.Drawing.Size(70, 20);
            this.checkbox_excel.TabIndex = 9;
            this.checkbox_excel.Text = "Excel";
            // 
            // checkBox_pdf
            // 
            this.checkBox_pdf.Location = new System.Drawing.Point(168, 138);
            this.checkBox_pdf.Name = "checkBox_pdf";
            this.checkBox_pdf.Size = new System.Drawing.Size(70, 20);
            this.checkBox_pdf.TabIndex = 10;
            this.checkBox_pdf.Text = "PDF";
            // 
            // label_template
            // 
            this.label_template.Location = new System.Drawing.Point(12, 172);
            this.label_template.Name = "label_template";
            this.label_template.AutoSize = true;
            this.label_template.TabIndex = 11;
            this.label_template.Text = "Excel Rapor Şablon Dosyası:";
            // 
            // exceltemplatebox
            // 
            this.exceltemplatebox.Location = new System.Drawing.Point(12, 190);
            this.exceltemplatebox.Name = "exceltemplatebox";
            this.exceltemplatebox.ReadOnly = true;
            this.exceltemplatebox.Size = new System.Drawing.Size(300, 20);
            this.exceltemplatebox.TabIndex = 12;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(318, 188);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 24);
            this.button1.TabIndex = 13;
            this.button1.Text = "Dosya seç";
            // 
            // checkBox_HTMLIMG
            // 
            this.checkBox_HTMLIMG.Location = new System.Drawing.Point(12, 225);
            this.checkBox_HTMLIMG.Name = "checkBox_HTMLIMG";
            this.checkBox_HTMLIMG.Size = new System.Drawing.Size(300, 20);
            this.checkBox_HTMLIMG.TabIndex = 14;
            this.checkBox_HTMLIMG.Text = "Resim Sayfa Başlığı Kullan (193px x 49px):";
            // 
            // textBox_image_title_file_name
            // 
            this.textBox_image_title_file_name.Location = new System.Drawing.Point(12, 248);
            this.textBox_image_title_file_name.Name = "textBox_image_title_file_name";
            this.textBox_image_title_file_name.ReadOnly = true;
            this.textBox_image_title_file_name.Size = new System.Drawing.Size(300, 20);
            this.textBox_image_title_file_name.TabIndex = 15;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(318, 246);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(100, 24);
            this.button12.TabIndex = 16;
            this.button12.Text = "Dosya seç";
            // 
            // label_pagetitle
            // 
            this.label_pagetitle.Location = new System.Drawing.Point(12, 282);
            this.label_pagetitle.Name = "label_pagetitle";
            this.label_pagetitle.AutoSize = true;
            this.label_pagetitle.TabIndex = 17;
            this.label_pagetitle.Text = "Sayfa Başlığı:";
            // 
            // textBox_baslik_asText
            // 
            this.textBox_baslik_asText.Location = new System.Drawing.Point(12, 300);
            this.textBox_baslik_asText.Name = "textBox_baslik_asText";
            this.textBox_baslik_asText.Size = new System.Drawing.Size(300, 20);
            this.textBox_baslik_asText.TabIndex = 18;
            // 
            // checkbox_previews
            // 
            this.checkbox_previews.Location = new System.Drawing.Point(450, 120);
            this.checkbox_previews.Name = "checkbox_previews";
            this.checkbox_previews.Size = new System.Drawing.Size(330, 20);
            this.checkbox_previews.TabIndex = 19;
            this.checkbox_previews.Text = "Takım Yolu Önizleme";
            // 
            // checkBox_toolPreviews
            // 
            this.checkBox_toolPreviews.Location = new System.Drawing.Point(450, 145);
            this.checkBox_toolPreviews.Name = "checkBox_toolPreviews";
            this.checkBox_toolPreviews.Size = new System.Drawing.Size(330, 20);
            this.checkBox_toolPreviews.TabIndex = 20;
            this.checkBox_toolPreviews.Text = "Takım Önizleme";
            // 
            // checkBox_partPrev
            // 
            this.checkBox_partPrev.Location = new System.Drawing.Point(450, 170);
            this.checkBox_partPrev.Name = "checkBox_partPrev";
            this.checkBox_partPrev.Size = new System.Drawing.Size(330, 20);
            this.checkBox_partPrev.TabIndex = 21;
            this.checkBox_partPrev.Text = "Parça Önizleme";
            // 
            // checkBox_image_at_top
            // 
            this.checkBox_image_at_top.Location = new System.Drawing.Point(450, 195);
            this.checkBox_image_at_top.Name = "checkBox_image_at_top";
            this.checkBox_image_at_top.Size = new System.Drawing.Size(330, 20);
            this.checkBox_image_at_top.TabIndex = 22;
            this.checkBox_image_at_top.Text = "Parça Önizleme (Üstte görüntüle)";
            // 
            // label_size
            // 
            this.label_size.Location = new System.Drawing.Point(450, 228);
            this.label_size.Name = "label_size";
            this.label_size.AutoSize = true;
            this.label_size.TabIndex = 23;
            this.label_size.Text = "Önizleme Boyutu";
            // 
            // trackBar_imgSize
            // 
            this.trackBar_imgSize.Location = new System.Drawing.Point(450, 246);
            this.trackBar_imgSize.Name = "trackBar_imgSize";
            this.trackBar_imgSize.Minimum = 100;
            this.trackBar_imgSize.Maximum = 400;
            this.trackBar_imgSize.TickFrequency = 50;
            this.trackBar_imgSize.SmallChange = 50;
            this.trackBar_imgSize.LargeChange = 50;
            this.trackBar_imgSize.Value = 150;
            this.trackBar_imgSize.Size = new System.Drawing.Size(300, 45);
            this.trackBar_imgSize.TabIndex = 24;
            // 
            // checkBox_landscape
            // 
            this.checkBox_landscape.Location = new System.Drawing.Point(450, 300);
            this.checkBox_landscape.Name = "checkBox_landscape";
            this.checkBox_landscape.Size = new System.Drawing.Size(330, 20);
            this.checkBox_landscape.TabIndex = 25;
            this.checkBox_landscape.Text = "PDF için yatay sayfa yapısı kullan";
            // 
            // Form_options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 470);
            this.Controls.Add(this.label_dir);
            this.Controls.Add(this.reportdirbox);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.textbox_reportname);
            this.Controls.Add(this.label_reportext);
            this.Controls.Add(this.label_format);
            this.Controls.Add(this.checkbox_html);
            this.Controls.Add(this.checkbox_excel);
            this.Controls.Add(this.checkBox_pdf);
            this.Controls.Add(this.label_template);
            this.Controls.Add(this.exceltemplatebox);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox_HTMLIMG);
            this.Controls.Add(this.textBox_image_title_file_name);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.label_pagetitle);
            this.Controls.Add(this.textBox_baslik_asText);
            this.Controls.Add(this.checkbox_previews);
            this.Controls.Add(this.checkBox_toolPreviews);
            this.Controls.Add(this.checkBox_partPrev);
            this.Controls.Add(this.checkBox_image_at_top);
            this.Controls.Add(this.label_size);
            this.Controls.Add(this.trackBar_imgSize);
            this.Controls.Add(this.checkBox_landscape);
            this.Name = "Form_options";
            this.Text = "Form_options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_dir;
        private System.Windows.Forms.TextBox reportdirbox;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox textbox_reportname;
        /// <summary>
        /// Always reads ".html", whichever format boxes are ticked.
        /// </summary>
        private System.Windows.Forms.Label label_reportext;
        private System.Windows.Forms.Label label_format;
        private System.Windows.Forms.CheckBox checkbox_html;
        private System.Windows.Forms.CheckBox checkbox_excel;
        private System.Windows.Forms.CheckBox checkBox_pdf;
        private System.Windows.Forms.Label label_template;
        /// <summary>
        /// Read-only, so the template path can be set by code but not typed.
        /// </summary>
        private System.Windows.Forms.TextBox exceltemplatebox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox_HTMLIMG;
        /// <summary>
        /// Read-only like the template box, so the image path cannot be typed in either.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_image_title_file_name;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label_pagetitle;
        private System.Windows.Forms.TextBox textBox_baslik_asText;
        private System.Windows.Forms.CheckBox checkbox_previews;
        private System.Windows.Forms.CheckBox checkBox_toolPreviews;
        private System.Windows.Forms.CheckBox checkBox_partPrev;
        private System.Windows.Forms.CheckBox checkBox_image_at_top;
        private System.Windows.Forms.Label label_size;
        /// <summary>
        /// Goes from 100 to 400 in steps of 50 and starts at 150, so it can hold only seven values:
        /// 100, 150, 200, 250, 300, 350 and 400.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar_imgSize;
        private System.Windows.Forms.CheckBox checkBox_landscape;
    }
}
