/*
 * Lays out eight rows of combo boxes under a bold heading, each row pairing a 250-pixel title box
 * at x=20 with a 500-pixel value box at x=290. The rows start at y=40 and are 34 pixels apart. Tab
 * order moves from the title to the value within a row, then on to the next row. The constructor
 * builds the controls before passing the form to PageLink.Link.
 */
using System.Windows.Forms;

namespace CNCReportPlus.Views
{
    /// <summary>
    /// Titles page: the eight report titles and their values. Its controls are same-named copies of MainView's, which hold the values.
    /// </summary>
    public class Form_titles : Form
    {
        public Form_titles()
        {
            InitializeComponent();
            // Called after InitializeComponent, so all sixteen combo boxes already exist when the
            // form is passed on.
            PageLink.Link(this);
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null in this class, so only base.Dispose releases the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// To add a ninth row and keep the pattern, put it at y=278+34=312 with TabIndex 17 for the
        /// title and 18 for the value.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_genel = new System.Windows.Forms.Label();
            this.comboBox_projection_title = new System.Windows.Forms.ComboBox();
            this.comboBox_projection_value = new System.Windows.Forms.ComboBox();
            this.comboBox_customer_title = new System.Windows.Forms.ComboBox();
            this.comboBox_customer_value = new System.Windows.Forms.ComboBox();
            this.comboBox_programmer_title = new System.Windows.Forms.ComboBox();
            this.comboBox_programmer_value = new System.Windows.Forms.ComboBox();
            this.comboBox_drawing_title = new System.Windows.Forms.ComboBox();
            this.comboBox_drawing_value = new System.Windows.Forms.ComboBox();
            this.comboBox_revision_title = new System.Windows.Forms.ComboBox();
            this.comboBox_revision_value = new System.Windows.Forms.ComboBox();
            this.comboBox_not1_title = new System.Windows.Forms.ComboBox();
            this.comboBox_not1_value = new System.Windows.Forms.ComboBox();
            this.comboBox_not2_title = new System.Windows.Forms.ComboBox();
            this.comboBox_not2_value = new System.Windows.Forms.ComboBox();
            this.comboBox_not3_title = new System.Windows.Forms.ComboBox();
            this.comboBox_not3_value = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label_genel
            // 
            this.label_genel.Location = new System.Drawing.Point(20, 12);
            this.label_genel.Name = "label_genel";
            this.label_genel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_genel.AutoSize = true;
            this.label_genel.TabIndex = 0;
            this.label_genel.Text = "Genel Bilgiler";
            // 
            // comboBox_projection_title
            // 
            this.comboBox_projection_title.Location = new System.Drawing.Point(20, 40);
            this.comboBox_projection_title.Name = "comboBox_projection_title";
            this.comboBox_projection_title.Size = new System.Drawing.Size(250, 21);
            this.comboBox_projection_title.TabIndex = 1;
            // 
            // comboBox_projection_value
            // 
            this.comboBox_projection_value.Location = new System.Drawing.Point(290, 40);
            this.comboBox_projection_value.Name = "comboBox_projection_value";
            this.comboBox_projection_value.Size = new System.Drawing.Size(500, 21);
            this.comboBox_projection_value.TabIndex = 2;
            // 
            // comboBox_customer_title
            // 
            this.comboBox_customer_title.Location = new System.Drawing.Point(20, 74);
            this.comboBox_customer_title.Name = "comboBox_customer_title";
            this.comboBox_customer_title.Size = new System.Drawing.Size(250, 21);
            this.comboBox_customer_title.TabIndex = 3;
            // 
            // comboBox_customer_value
            // 
            this.comboBox_customer_value.Location = new System.Drawing.Point(290, 74);
            this.comboBox_customer_value.Name = "comboBox_customer_value";
            this.comboBox_customer_value.Size = new System.Drawing.Size(500, 21);
            this.comboBox_customer_value.TabIndex = 4;
            // 
            // comboBox_programmer_title
            // 
            this.comboBox_programmer_title.Location = new System.Drawing.Point(20, 108);
            this.comboBox_programmer_title.Name = "comboBox_programmer_title";
            this.comboBox_programmer_title.Size = new System.Drawing.Size(250, 21);
            this.comboBox_programmer_title.TabIndex = 5;
            // 
            // comboBox_programmer_value
            // 
            this.comboBox_programmer_value.Location = new System.Drawing.Point(290, 108);
            this.comboBox_programmer_value.Name = "comboBox_programmer_value";
            this.comboBox_programmer_value.Size = new System.Drawing.Size(500, 21);
            this.comboBox_programmer_value.TabIndex = 6;
            // 
            // comboBox_drawing_title
            // 
            this.comboBox_drawing_title.Location = new System.Drawing.Point(20, 142);
            this.comboBox_drawing_title.Name = "comboBox_drawing_title";
            this.comboBox_drawing_title.Size = new System.Drawing.Size(250, 21);
            this.comboBox_drawing_title.TabIndex = 7;
            // 
            // comboBox_drawing_value
            // 
            this.comboBox_drawing_value.Location = new System.Drawing.Point(290, 142);
            this.comboBox_drawing_value.Name = "comboBox_drawing_value";
            this.comboBox_drawing_value.Size = new System.Drawing.Size(500, 21);
            this.comboBox_drawing_value.TabIndex = 8;
            // 
            // comboBox_revision_title
            // 
            this.comboBox_revision_title.Location = new System.Drawing.Point(20, 176);
            this.comboBox_revision_title.Name = "comboBox_revision_title";
            this.comboBox_revision_title.Size = new System.Drawing.Size(250, 21);
            this.comboBox_revision_title.TabIndex = 9;
            // 
            // comboBox_revision_value
            // 
            this.comboBox_revision_value.Location = new System.Drawing.Point(290, 176);
            this.comboBox_revision_value.Name = "comboBox_revision_value";
            this.comboBox_revision_value.Size = new System.Drawing.Size(500, 21);
            this.comboBox_revision_value.TabIndex = 10;
            // 
            // comboBox_not1_title
            // 
            this.comboBox_not1_title.Location = new System.Drawing.Point(20, 210);
            this.comboBox_not1_title.Name = "comboBox_not1_title";
            this.comboBox_not1_title.Size = new System.Drawing.Size(250, 21);
            this.comboBox_not1_title.TabIndex = 11;
            // 
            // comboBox_not1_value
            // 
            this.comboBox_not1_value.Location = new System.Drawing.Point(290, 210);
            this.comboBox_not1_value.Name = "comboBox_not1_value";
            this.comboBox_not1_value.Size = new System.Drawing.Size(500, 21);
            this.comboBox_not1_value.TabIndex = 12;
            // 
            // comboBox_not2_title
            // 
            this.comboBox_not2_title.Location = new System.Drawing.Point(20, 244);
            this.comboBox_not2_title.Name = "comboBox_not2_title";
            this.comboBox_not2_title.Size = new System.Drawing.Size(250, 21);
            this.comboBox_not2_title.TabIndex = 13;
            // 
            // comboBox_not2_value
            // 
            this.comboBox_not2_value.Location = new System.Drawing.Point(290, 244);
            this.comboBox_not2_value.Name = "comboBox_not2_value";
            this.comboBox_not2_value.Size = new System.Drawing.Size(500, 21);
            this.comboBox_not2_value.TabIndex = 14;
            // 
            // comboBox_not3_title
            // 
            this.comboBox_not3_title.Location = new System.Drawing.Point(20, 278);
            this.comboBox_not3_title.Name = "comboBox_not3_title";
            this.comboBox_not3_title.Size = new System.Drawing.Size(250, 21);
            this.comboBox_not3_title.TabIndex = 15;
            // 
            // comboBox_not3_value
            // 
            this.comboBox_not3_value.Location = new System.Drawing.Point(290, 278);
            this.comboBox_not3_value.Name = "comboBox_not3_value";
            this.comboBox_not3_value.Size = new System.Drawing.Size(500, 21);
            this.comboBox_not3_value.TabIndex = 16;
            // 
            // Form_titles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 470);
            this.Controls.Add(this.label_genel);
            this.Controls.Add(this.comboBox_projection_title);
            this.Controls.Add(this.comboBox_projection_value);
            this.Controls.Add(this.comboBox_customer_title);
            this.Controls.Add(this.comboBox_customer_value);
            this.Controls.Add(this.comboBox_programmer_title);
            this.Controls.Add(this.comboBox_programmer_value);
            this.Controls.Add(this.comboBox_drawing_title);
            this.Controls.Add(this.comboBox_drawing_value);
            this.Controls.Add(this.comboBox_revision_title);
            this.Controls.Add(this.comboBox_revision_value);
            this.Controls.Add(this.comboBox_not1_title);
            this.Controls.Add(this.comboBox_not1_value);
            this.Controls.Add(this.comboBox_not2_title);
            this.Controls.Add(this.comboBox_not2_value);
            this.Controls.Add(this.comboBox_not3_title);
            this.Controls.Add(this.comboBox_not3_value);
            this.Name = "Form_titles";
            this.Text = "Form_titles";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_genel;
        /// <summary>
        /// DropDownStyle keeps its default of DropDown, so each box takes typed text as well as
        /// list choices.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_projection_title;
        private System.Windows.Forms.ComboBox comboBox_projection_value;
        private System.Windows.Forms.ComboBox comboBox_customer_title;
        private System.Windows.Forms.ComboBox comboBox_customer_value;
        private System.Windows.Forms.ComboBox comboBox_programmer_title;
        private System.Windows.Forms.ComboBox comboBox_programmer_value;
        private System.Windows.Forms.ComboBox comboBox_drawing_title;
        private System.Windows.Forms.ComboBox comboBox_drawing_value;
        private System.Windows.Forms.ComboBox comboBox_revision_title;
        private System.Windows.Forms.ComboBox comboBox_revision_value;
        private System.Windows.Forms.ComboBox comboBox_not1_title;
        private System.Windows.Forms.ComboBox comboBox_not1_value;
        private System.Windows.Forms.ComboBox comboBox_not2_title;
        private System.Windows.Forms.ComboBox comboBox_not2_value;
        private System.Windows.Forms.ComboBox comboBox_not3_title;
        private System.Windows.Forms.ComboBox comboBox_not3_value;
    }
}
