/*
 * A dialog for choosing report headings: the headings on offer are items of listView2, and the
 * chosen ones become columns of the one-row grid dataGridView2. The arrow buttons move headings
 * between the two through Exchange_Items, and button8 and button7 shift selected columns left or
 * right. The save and open buttons write the visible column headers to a file in display order and
 * rebuild the grid from such a file. Loading reuses the other buttons: button5 sends every heading
 * back to the list, then the matching items are selected and button2 moves them into the grid.
 * Each checkbox directly on the form copies its state to the checkbox of the same name on the open
 * MainView form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CNCReportPlus.Properties;
using Mastercam.IO;

namespace CNCReportPlus.Views
{
	public class Form_parameters : Form
	{
		public Form_parameters()
		{
			this.InitializeComponent();
			// Only the form's direct children are visited, with no recursion, so checkboxes inside
			// containers get no handler.
			this.ANYPropertychanged(this);
			this.listView2.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			this.listView2.BeginUpdate();
			// The list does not redraw while equal_Controls runs on the form.
			new equal_Controls().equal(this);
			this.listView2.EndUpdate();
			// Each direct control that has a Tag gets its own ToolTip, showing the Tag text after
			// translate_to_English.
			foreach (Control control in this.Controls)
			{
				if (control.Tag != null)
				{
					new ToolTip
					{
						ReshowDelay = 500,
						InitialDelay = 500,
						AutoPopDelay = 10000,
						ShowAlways = true
					}.SetToolTip(control, translate_Lang.translate_to_English(control.Tag.ToString()));
				}
			}
		}

		private void ANYPropertychanged(Control control)
		{
			foreach (Control child in control.Controls)
			{
				CheckBox checkBox = child as CheckBox;
				if (checkBox != null && !string.IsNullOrWhiteSpace(child.Name))
				{
					checkBox.CheckedChanged += this.tb_TextChanged;
				}
			}
		}

		/// <summary>
		/// Copies the checkbox state to the first control with the same name anywhere in the
		/// MainView form's control tree. A form named MainView must be open, and the found control
		/// must be a CheckBox.
		/// </summary>
		private void tb_TextChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			if (Application.OpenForms["MainView"].Controls.Find(checkBox.Name, true).Length != 0)
			{
				(Application.OpenForms["MainView"].Controls.Find(checkBox.Name, true).First<Control>() as CheckBox).Checked = checkBox.Checked;
			}
		}

		private void datagridview2Scroll()
		{
			this.dataGridView2.SuspendLayout();
			this.dataGridView2.ClearSelection();
			// Making the last cell of row 0 current scrolls the grid to its right end, where new
			// columns appear. After all columns were removed the grid has no row to scroll by.
			if (this.dataGridView2.Rows.Count == 0)
			{
				this.dataGridView2.ResumeLayout();
				return;
			}
			this.dataGridView2.CurrentCell = this.dataGridView2.Rows[0].Cells[this.dataGridView2.Rows[0].Cells.Count - 1];
			this.dataGridView2.ResumeLayout();
		}

		/// <summary>
		/// Adds the selected list headings as grid columns. Nothing happens unless at least one
		/// item is selected.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			if (this.listView2.Items.Count > 0 && this.listView2.SelectedItems.Count > 0)
			{
				new Exchange_Items().toDataGridView(this.listView2, this.dataGridView2);
				// With an empty comboBox1, Count - 1 is -1, which clears the selection rather than
				// failing.
				this.comboBox1.SelectedIndex = this.comboBox1.Items.Count - 1;
				// The selection is checked again after the move, so EnsureVisible runs only if an
				// item is still selected.
				if (this.listView2.SelectedItems.Count > 0)
				{
					this.listView2.BeginUpdate();
					this.listView2.SelectedItems[0].EnsureVisible();
					this.listView2.EndUpdate();
				}
				this.datagridview2Scroll();
			}
		}

		/// <summary>
		/// Moves every grid heading back to the list and re-sorts the list in ascending order.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			new Exchange_Items().ALLtoDataListView(this.listView2, this.dataGridView2);
			this.comboBox1.SelectedIndex = this.comboBox1.Items.Count - 1;
			this.listView2.Sort();
			this.listView2.Refresh();
		}

		/// <summary>
		/// Moves the selected grid columns back to the list, but only when at least one column is
		/// selected.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			if (this.dataGridView2.SelectedColumns.Count > 0)
			{
				new Exchange_Items().toDataListView(this.listView2, this.dataGridView2);
				this.comboBox1.SelectedIndex = this.comboBox1.Items.Count - 1;
				this.listView2.Sort();
				this.listView2.Refresh();
			}
		}

		/// <summary>
		/// Moves every list heading into the grid and then scrolls to the last column.
		/// </summary>
		private void button6_Click(object sender, EventArgs e)
		{
			new Exchange_Items().ALLtoDataGridView(this.listView2, this.dataGridView2);
			this.comboBox1.SelectedIndex = this.comboBox1.Items.Count - 1;
			this.listView2.Sort();
			this.listView2.Refresh();
			this.datagridview2Scroll();
		}

		/// <summary>
		/// Shifts the selected visible columns one place left, ascending by DisplayIndex. Selected
		/// columns at 2 and 3 plus X at 1: A 2→1 pushes X to 2, then B 3→2 pushes X to 3, giving A,
		/// B, X. If the leftmost visible column is selected, nothing moves, so the block stays
		/// together.
		/// </summary>
		private void button8_Click(object sender, EventArgs e)
		{
			if (this.dataGridView2.Columns.GetFirstColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None) != null)
			{
				List<DataGridViewColumn> list = new List<DataGridViewColumn>();
				foreach (DataGridViewColumn dataGridViewColumn in this.dataGridView2.SelectedColumns)
				{
					if (dataGridViewColumn.Visible)
					{
						list.Add(dataGridViewColumn);
					}
				}
				list = list.OrderBy((DataGridViewColumn c) => c.DisplayIndex).ToList<DataGridViewColumn>();
				if (!this.dataGridView2.Columns.GetFirstColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None).Selected)
				{
					foreach (DataGridViewColumn dataGridViewColumn2 in list)
					{
						dataGridViewColumn2.DisplayIndex--;
					}
				}
				this.comboBox1.SelectedIndex = this.comboBox1.Items.Count - 1;
			}
		}

		/// <summary>
		/// Mirror of button8: the columns are taken in descending order and shifted right. Nothing
		/// moves if the rightmost visible column is selected.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			if (this.dataGridView2.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None) != null)
			{
				List<DataGridViewColumn> list = new List<DataGridViewColumn>();
				foreach (DataGridViewColumn dataGridViewColumn in this.dataGridView2.SelectedColumns)
				{
					if (dataGridViewColumn.Visible)
					{
						list.Add(dataGridViewColumn);
					}
				}
				list = list.OrderByDescending((DataGridViewColumn c) => c.DisplayIndex).ToList<DataGridViewColumn>();
				if (!this.dataGridView2.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None).Selected)
				{
					foreach (DataGridViewColumn dataGridViewColumn2 in list)
					{
						dataGridViewColumn2.DisplayIndex++;
					}
				}
				this.comboBox1.SelectedIndex = this.comboBox1.Items.Count - 1;
			}
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Writes one visible header per line in display order. Hidden columns and blank headers
		/// are left out, and the list folder under the user directory is created if it is missing.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (!Directory.Exists(SettingsManager.UserDirectory + "Norsavik CNC\\Liste"))
			{
				Directory.CreateDirectory(SettingsManager.UserDirectory + "Norsavik CNC\\Liste");
			}
			this.saveFileDialog1.InitialDirectory = SettingsManager.UserDirectory + "Norsavik CNC\\Liste";
			if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				using (StreamWriter streamWriter = new StreamWriter(this.saveFileDialog1.FileName))
				{
					foreach (DataGridViewColumn dataGridViewColumn in (from column in this.dataGridView2.Columns.Cast<DataGridViewColumn>()
					where column.Visible
					select column).OrderBy((DataGridViewColumn column) => column.DisplayIndex))
					{
						if (!string.IsNullOrEmpty(dataGridViewColumn.HeaderText) && !string.IsNullOrWhiteSpace(dataGridViewColumn.HeaderText))
						{
							streamWriter.WriteLine(dataGridViewColumn.HeaderText);
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads a saved heading list. Only headings named in the two comma-separated settings are
		/// accepted; empty entries between commas are dropped.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			List<string> listItems = Settings.Default.listitems.ToString().Split(new char[]
			{
				','
			}).Where((string item) => !string.IsNullOrEmpty(item)).ToList<string>();
			List<string> gridItems = Settings.Default.datagridviewitems.ToString().Split(new char[]
			{
				','
			}).Where((string item) => !string.IsNullOrEmpty(item)).ToList<string>();
			List<string> knownHeadings = listItems.Concat(gridItems).ToList<string>();
			if (!Directory.Exists(SettingsManager.UserDirectory + "Norsavik CNC\\Liste"))
			{
				Directory.CreateDirectory(SettingsManager.UserDirectory + "Norsavik CNC\\Liste");
			}
			this.openFileDialog1.InitialDirectory = SettingsManager.UserDirectory + "Norsavik CNC\\Liste";
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Sends every heading back to the listItems and clears all selections. After that, only
				// headings named in the file get selected.
				this.button5.PerformClick();
				foreach (ListViewItem listViewItem in this.listView2.Items)
				{
					listViewItem.Selected = false;
					listViewItem.Focused = false;
				}
				this.listView2.Refresh();
				using (StreamReader streamReader = new StreamReader(this.openFileDialog1.FileName))
				{
					List<string> fileHeadings = new List<string>();
					// The index runs from the end so that removing a column does not shift the
					// ones still to be checked. Hidden columns are kept.
					for (int i = this.dataGridView2.Columns.Count - 1; i >= 0; i--)
					{
						if (this.dataGridView2.Columns[i].Visible)
						{
							this.dataGridView2.Columns.RemoveAt(i);
						}
					}
					string line;
					while ((line = streamReader.ReadLine()) != null)
					{
						// Only the text before the first comma of a line is used.
						if (line.Contains(","))
						{
							line = line.Split(new char[]
							{
								','
							})[0];
						}
						// With Language "EN" the line is translated with translate_from_English
						// before the lookup; otherwise it is compared as written.
						if (Settings.Default.Language != "EN")
						{
							if (!knownHeadings.Contains(line))
							{
								continue;
							}
						}
						else
						{
							if (!knownHeadings.Contains(translate_Lang.translate_from_English(line)))
							{
								continue;
							}
						}
						ListViewItem headingItem = this.listView2.Items.Cast<ListViewItem>().FirstOrDefault((ListViewItem item0) => item0.Text == line && !string.IsNullOrEmpty(line));
						// A stored heading that is not an item of the listItems is skipped as well.
						if (headingItem == null)
						{
							continue;
						}
						headingItem.Selected = true;
						// The file order is recorded here, because button2 adds the selected items
						// in listItems order.
						fileHeadings.Add(headingItem.Text);
					}
					this.button2.PerformClick();
					// The new columns came in listItems order. They are removed and re-added as
					// new text columns in fileHeadings order, each keeping its header and name; a
					// heading with no matching column is skipped.
					List<DataGridViewColumn> visibleColumns = (from c in this.dataGridView2.Columns.Cast<DataGridViewColumn>()
					where c.Visible
					select c).ToList<DataGridViewColumn>();
					foreach (DataGridViewColumn item in visibleColumns)
					{
						this.dataGridView2.Columns.Remove(item);
					}
					foreach (string heading in fileHeadings)
					{
						DataGridViewColumn dataGridViewColumn = (from c in visibleColumns
						where c.HeaderText == heading
						select c).FirstOrDefault<DataGridViewColumn>();
						if (dataGridViewColumn != null)
						{
							this.dataGridView2.Columns.Add(new DataGridViewTextBoxColumn
							{
								HeaderText = dataGridViewColumn.HeaderText,
								Name = dataGridViewColumn.Name,
								AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader,
								SortMode = DataGridViewColumnSortMode.NotSortable,
								Visible = true
							});
						}
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is read-only, selects whole columns, and lets the user drag columns. comboBox1
		/// and label8 start hidden. The save button is wired to button1_Click and the open button
		/// to button4_Click.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.listView2 = new ListView();
			this.button5 = new Button();
			this.button3 = new Button();
			this.button2 = new Button();
			this.button6 = new Button();
			this.comboBox1 = new ComboBox();
			this.dataGridView2 = new DataGridView();
			this.button8 = new Button();
			this.button7 = new Button();
			this.label8 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.button_savelist = new Button();
			this.saveFileDialog1 = new SaveFileDialog();
			this.button_getlist = new Button();
			this.openFileDialog1 = new OpenFileDialog();
			((ISupportInitialize)this.dataGridView2).BeginInit();
			base.SuspendLayout();
			this.listView2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.listView2.HideSelection = false;
			this.listView2.Location = new System.Drawing.Point(6, 28);
			this.listView2.Name = "listView2";
			this.listView2.ShowGroups = false;
			this.listView2.Size = new System.Drawing.Size(792, 208);
			this.listView2.Sorting = SortOrder.Ascending;
			this.listView2.TabIndex = 0;
			this.listView2.UseCompatibleStateImageBehavior = false;
			this.listView2.View = View.List;
			this.button5.Font = new Font("Microsoft Sans Serif", 9f);
			this.button5.ImeMode = ImeMode.NoControl;
			this.button5.Location = new System.Drawing.Point(296, 242);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(29, 29);
			this.button5.TabIndex = 1;
			this.button5.Tag = "Tümünü Kaldır";
			this.button5.Text = "˄˄";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += this.button5_Click;
			this.button3.Font = new Font("Microsoft Sans Serif", 9f);
			this.button3.ImeMode = ImeMode.NoControl;
			this.button3.Location = new System.Drawing.Point(360, 242);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(37, 29);
			this.button3.TabIndex = 2;
			this.button3.Tag = "Seçili başlıkları kaldır";
			this.button3.Text = "˄";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += this.button3_Click;
			this.button2.Font = new Font("Microsoft Sans Serif", 9f);
			this.button2.ImeMode = ImeMode.NoControl;
			this.button2.Location = new System.Drawing.Point(403, 242);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(38, 29);
			this.button2.TabIndex = 3;
			this.button2.Tag = "Seçili başlıkları ekle";
			this.button2.Text = "˅";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += this.button2_Click;
			this.button6.Font = new Font("Microsoft Sans Serif", 9f);
			this.button6.ImeMode = ImeMode.NoControl;
			this.button6.Location = new System.Drawing.Point(476, 242);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(32, 29);
			this.button6.TabIndex = 4;
			this.button6.Tag = "Tümünü Ekle";
			this.button6.Text = "˅˅";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += this.button6_Click;
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(665, 248);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(133, 21);
			this.comboBox1.TabIndex = 5;
			this.comboBox1.Visible = false;
			this.comboBox1.SelectedIndexChanged += this.comboBox1_SelectedIndexChanged;
			this.dataGridView2.AllowUserToOrderColumns = true;
			this.dataGridView2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Cursor = Cursors.Default;
			this.dataGridView2.Location = new System.Drawing.Point(6, 277);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowHeadersVisible = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.Silver;
			this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridView2.ScrollBars = ScrollBars.Horizontal;
			this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
			this.dataGridView2.Size = new System.Drawing.Size(792, 53);
			this.dataGridView2.TabIndex = 6;
			this.button8.Font = new Font("Microsoft Sans Serif", 9f);
			this.button8.ImeMode = ImeMode.NoControl;
			this.button8.Location = new System.Drawing.Point(360, 336);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(37, 29);
			this.button8.TabIndex = 7;
			this.button8.Tag = "Seçili başlıkları sola kaydır";
			this.button8.Text = "<";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += this.button8_Click;
			this.button7.Font = new Font("Microsoft Sans Serif", 9f);
			this.button7.ImeMode = ImeMode.NoControl;
			this.button7.Location = new System.Drawing.Point(403, 336);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(38, 29);
			this.button7.TabIndex = 8;
			this.button7.Tag = "Seçili başlıkları sağa kaydır";
			this.button7.Text = ">";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += this.button7_Click;
			this.label8.AutoSize = true;
			this.label8.ImeMode = ImeMode.NoControl;
			this.label8.Location = new System.Drawing.Point(551, 251);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(108, 13);
			this.label8.TabIndex = 11;
			this.label8.Text = "Liste Konfigürasyonu:";
			this.label8.Visible = false;
			this.label3.AutoSize = true;
			this.label3.ImeMode = ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(3, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(140, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Kullanılabilir Rapor Başlıkları:";
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.label2.ImeMode = ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(3, 261);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Rapor Başlıkları:";
			this.button_savelist.ImageAlign = ContentAlignment.MiddleRight;
			this.button_savelist.Location = new System.Drawing.Point(688, 4);
			this.button_savelist.Name = "button_savelist";
			this.button_savelist.Size = new System.Drawing.Size(110, 21);
			this.button_savelist.TabIndex = 12;
			this.button_savelist.Text = "Listeyi Kaydet";
			this.button_savelist.UseVisualStyleBackColor = true;
			this.button_savelist.Click += this.button1_Click;
			this.saveFileDialog1.Filter = "List file|*.rpl";
			this.saveFileDialog1.RestoreDirectory = true;
			this.button_getlist.ImageAlign = ContentAlignment.MiddleRight;
			this.button_getlist.Location = new System.Drawing.Point(572, 4);
			this.button_getlist.Name = "button_getlist";
			this.button_getlist.Size = new System.Drawing.Size(110, 21);
			this.button_getlist.TabIndex = 13;
			this.button_getlist.Text = "Liste Aç";
			this.button_getlist.UseVisualStyleBackColor = true;
			this.button_getlist.Click += this.button4_Click;
			this.openFileDialog1.FileName = "*.rpl";
			this.openFileDialog1.Filter = "List file|*.rpl";
			this.openFileDialog1.RestoreDirectory = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(805, 450);
			base.Controls.Add(this.button_getlist);
			base.Controls.Add(this.button_savelist);
			base.Controls.Add(this.listView2);
			base.Controls.Add(this.button5);
			base.Controls.Add(this.button3);
			base.Controls.Add(this.button2);
			base.Controls.Add(this.button6);
			base.Controls.Add(this.comboBox1);
			base.Controls.Add(this.dataGridView2);
			base.Controls.Add(this.button8);
			base.Controls.Add(this.button7);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Name = "Form_parameters";
			this.Text = "Form_parameters";
			((ISupportInitialize)this.dataGridView2).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components;

		private ListView listView2;

		private Button button5;

		private Button button3;

		private Button button2;

		private Button button6;

		private ComboBox comboBox1;

		/// <summary>
		/// The grid's visible columns, in DisplayIndex order, are the chosen headings that the save
		/// button writes.
		/// </summary>
		private DataGridView dataGridView2;

		private Button button8;

		private Button button7;

		private Label label8;

		private Label label3;

		private Label label2;

		private Button button_savelist;

		private SaveFileDialog saveFileDialog1;

		private Button button_getlist;

		private OpenFileDialog openFileDialog1;
	}
}
