/*
 * Copies the state of same-named controls between the open form named "MainView" and another form.
 * equal pulls values from MainView into the given form, and equal_main pushes the given form's
 * values into MainView. Each first walks the controls inside groupBox_cost, then the form's
 * top-level controls, matching by Name with a recursive Controls.Find and taking the first hit.
 * Text and Enabled are copied for every match, then type-specific state. Grids and list views are
 * rebuilt by CopyAll and copyListView, which pass headers and item text through translate_Lang in
 * the direction given by toMainView.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace CNCReportPlus
{
    class equal_Controls
    {

        #region datagridview flip
        /// <summary>
        /// Rebuilds cloneDataGridView as a copy of mainDataGridView. Any existing columns are
        /// cleared, the source columns are cloned in display order with translated headers, and
        /// then each source row is cloned and its cell values copied.
        /// </summary>
        private void CopyAll(DataGridView mainDataGridView, DataGridView cloneDataGridView, bool toMainView)
        {


            // Allow the user to add rows.
            cloneDataGridView.AllowUserToAddRows = true;

            cloneDataGridView.Columns.Clear();
            cloneDataGridView.Refresh();
            cloneDataGridView.DataSource = null;

            DataGridViewRow rowtemplate = new DataGridViewRow();


            // Order the original columns by their display indices.
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in mainDataGridView.Columns)
                columns.Add(column);
            // Sorting by DisplayIndex makes the copy show columns as the user arranged them.
            // Example: a column with Index 2 and DisplayIndex 0 becomes column 0 of the copy.
            columns = columns.OrderBy(c => c.DisplayIndex).ToList();

            // Add clones of the columns to the clone DataGridView in
            // the same order that they appeared in the main DataGridView.
            for (int i = 0; i < columns.Count; i++)
            {
                int colIndex = cloneDataGridView.Columns.Add(
                    columns[i].Clone() as DataGridViewColumn);
                // Mono's Clone shares the source column's header cell, so the copy gets its own.
                cloneDataGridView.Columns[colIndex].HeaderCell = new DataGridViewColumnHeaderCell();

                // When toMainView is false, headers go through translate_to_English; when it is
                // true, they go through translate_from_English.
                if (!toMainView)
                {
                    cloneDataGridView.Columns[colIndex].HeaderText = translate_Lang.translate_to_English(columns[i].HeaderText);
                }
                else
                {
                    cloneDataGridView.Columns[colIndex].HeaderText = translate_Lang.translate_from_English(columns[i].HeaderText);
                }
            }

            rowtemplate = new DataGridViewRow();

            // Adding data rows
            for (int i = 0; i < mainDataGridView.Rows.Count; i++)
            {
                // Row.Clone copies the row's structure but not its cell values, so the loop below
                // copies each value from its column, in the display order the columns were added in.
                rowtemplate = (DataGridViewRow)mainDataGridView.Rows[i].Clone();
                int n = 0;
                foreach (DataGridViewColumn column in columns)
                {
                    // Cell n of the copied row takes its value from the source column at display
                    // position n, matching the order the columns were added. Example: for display
                    // order Index 2, 0, 1, Cells[0] gets the source Cells[2].
                    rowtemplate.Cells[n].Value = mainDataGridView.Rows[i].Cells[column.Index].Value;
                    n++;
                }
                cloneDataGridView.Rows.Add(rowtemplate);
            }

            // Disable the ability for the user to adding rows.
            cloneDataGridView.AllowUserToAddRows = false;
            // AllowUserToAddRows was switched off just before, which drops the blank entry row so
            // the copy ends with only the copied rows.
            cloneDataGridView.Refresh();

        }

        /// <summary>
        /// Replaces targetList's items with new items carrying only each source item's translated
        /// text; names, subitems and other item settings are not carried over. The translation
        /// direction follows toMainView, as in CopyAll.
        /// </summary>
        public void copyListView(ListView mainList, ListView targetList, bool toMainView)
        {
            targetList.BeginUpdate();
            targetList.Items.Clear();

            foreach (ListViewItem itemList in mainList.Items)
            {
                ListViewItem list = new ListViewItem();
                list.Text = itemList.Text;

                if (!toMainView)
                {
                    list.Text = translate_Lang.translate_to_English(list.Text);
                }
                else
                {
                    list.Text = translate_Lang.translate_from_English(list.Text);
                }
                targetList.Items.Add((ListViewItem)list.Clone());
            }
            targetList.EndUpdate();
        }
        #endregion

        /// <summary>
        /// Pulls values from MainView into targetForm. A form named "MainView" must be open, and
        /// each same-named control there must be of the same type, because sourceControl is cast to
        /// the target's type without a check.
        /// </summary>
        public void equal(Form targetForm)
        {           
            Form sourceForm = Application.OpenForms["MainView"];
            // Ana formdaki GroupBox_cost'u bul
            if (targetForm.Controls.Find("groupBox_cost", true).Length > 0)
            {
                // Inside groupBox_cost only CheckBox and TextBox get state beyond Text and
                // Enabled.
                GroupBox groupBox_cost = (GroupBox)targetForm.Controls.Find("groupBox_cost", true).First();
                // GroupBox_cost'daki kontrolleri kopyala
                foreach (Control control in groupBox_cost.Controls)
                {
                    // Aynı isimdeki kontrolü kaynak formda bul
                    if (sourceForm.Controls.Find(control.Name, true).Length > 0)
                    {
                        Control sourceControl = sourceForm.Controls.Find(control.Name, true).First();                  
                        control.Text = sourceControl.Text;
                        control.Enabled = sourceControl.Enabled;
                        if (control is CheckBox)
                        {
                            ((CheckBox)control).Checked = ((CheckBox)sourceControl).Checked;
                        }                        
                        else if (control is TextBox)
                        {
                            ((TextBox)control).TextAlign = ((TextBox)sourceControl).TextAlign;     
                            ((TextBox)control).ReadOnly = ((TextBox)sourceControl).ReadOnly;
                        }
                    }
                }
            }
            // Ana formdaki kontrolleri kopyala
            foreach (Control control in targetForm.Controls)
            {
                // Only the form's direct children are visited here, while the MainView side is
                // searched recursively. Controls nested in containers other than groupBox_cost get
                // no values unless their container is itself matched.
                Control[] sourceControls = sourceForm.Controls.Find(control.Name, true);
                // Aynı isimdeki kontrolleri kaynak formda bul
                if (sourceControls.Length > 0)
                {
                    Control sourceControl = sourceControls[0];

                    // HasProperty decides by reflection whether Text and Enabled are copied.
                    if (HasProperty(control, "Text"))
                    {
                        control.Text = sourceControl.Text;//Eğer "Text" özelliği varsa işlem yap
                    }

                    if (HasProperty(control, "Enabled"))
                    {
                        control.Enabled = sourceControl.Enabled;//Eğer "Enabled" özelliği varsa işlem yap
                    }
                    // The first matching type in this chain decides which extra state is copied.
                    // For a ComboBox, SelectedItem is set last, after the source items are in
                    // place.
                    if (control is CheckBox)
                    {
                        ((CheckBox)control).Checked = ((CheckBox)sourceControl).Checked;
                    }
                    else if (control is TrackBar)
                    {
                        ((TrackBar)control).Value = ((TrackBar)sourceControl).Value;
                    }
                    else if (control is TextBox)
                    {
                        ((TextBox)control).TextAlign = ((TextBox)sourceControl).TextAlign;
                        ((TextBox)control).ReadOnly = ((TextBox)sourceControl).ReadOnly;
                    }
                    else if (control is ComboBox)
                    {
                        ((ComboBox)control).Items.Clear();
                        ((ComboBox)control).Text = ((ComboBox)sourceControl).Text;
                        ((ComboBox)control).Items.AddRange(((ComboBox)sourceControl).Items.Cast<object>().ToArray());
                        ((ComboBox)control).SelectedItem = ((ComboBox)sourceControl).SelectedItem; 
                    }
                    else if (control is DataGridView)
                    {
                        if (sourceControl != null)
                        {
                            // false makes CopyAll translate the copied headers to English.
                            CopyAll((DataGridView)sourceControl, (DataGridView)control, false);
                        }
                    }
                    else if (control is ListView)
                    {                        
                            // The list items are rebuilt with their text translated to English.
                            copyListView((ListView)sourceControl, (ListView)control, false);                 
                    }
                }
            }
        }


        /// <summary>
        /// Pushes values from sourceForm into MainView, translating headers and list text from
        /// English. It needs the same conditions as equal: MainView must be open and same-named
        /// controls must share a type.
        /// </summary>
        public void equal_main(Form sourceForm)
        {
            Form targetForm = Application.OpenForms["MainView"];

            // Ana formdaki GroupBox_cost'u bul
            if (sourceForm.Controls.Find("groupBox_cost", true).Length > 0)
            {
                GroupBox groupBox_cost = (GroupBox)sourceForm.Controls.Find("groupBox_cost", true).First();

                // GroupBox_cost'daki kontrolleri kopyala
                foreach (Control control in groupBox_cost.Controls)
                {
                    // Aynı isimdeki kontrolü kaynak formda bul
                    if (targetForm.Controls.Find(control.Name, true).Length > 0)
                    {
                        // Text, Enabled and the checkbox or text box state move from the
                        // sourceForm control into the MainView control.
                        Control targetControl = targetForm.Controls.Find(control.Name, true).First();
                        targetControl.Text = control.Text;
                        targetControl.Enabled = control.Enabled;
                        if (control is CheckBox)
                        {
                            ((CheckBox)targetControl).Checked = ((CheckBox)control).Checked;
                        }                       
                        else if (control is TextBox)
                        {
                            ((TextBox)targetControl).TextAlign = ((TextBox)control).TextAlign;
                            ((TextBox)targetControl).ReadOnly = ((TextBox)control).ReadOnly;
                        }
                    }
                }
            }

            // Ana formdaki kontrolleri kopyala
            foreach (Control control in sourceForm.Controls)
            {
                // A top-level control of the source form with no same-named control in MainView is
                // skipped.
                Control targetControl = targetForm.Controls.Find(control.Name, true).FirstOrDefault();
                // A top-level control with no same-named control in MainView is skipped.
                if (targetControl == null)
                {
                    continue;
                }

                // Aynı isimdeki kontrolleri kaynak formda bul
                Control sourceControl = sourceForm.Controls.Find(control.Name, true)[0];

                if (HasProperty(targetControl, "Text"))
                {
                    targetControl.Text = sourceControl.Text;//Eğer "Text" özelliği varsa işlem yap
                }

                if (HasProperty(targetControl, "Enabled"))
                {
                    targetControl.Enabled = sourceControl.Enabled;//Eğer "Enabled" özelliği varsa işlem yap
                }
                // The branch is chosen by targetControl's type, so the MainView control's type
                // decides and the source control must match it.
                if (targetControl is CheckBox)
                {
                    ((CheckBox)targetControl).Checked = ((CheckBox)sourceControl).Checked;
                }
                else if (targetControl is TextBox)
                {
                    ((TextBox)targetControl).TextAlign = ((TextBox)sourceControl).TextAlign;
                    ((TextBox)targetControl).ReadOnly = ((TextBox)sourceControl).ReadOnly;
                }
                else if (targetControl is TrackBar)
                {
                    ((TrackBar)targetControl).Value = ((TrackBar)sourceControl).Value;
                }
                else if (targetControl is ComboBox)
                {
                    ((ComboBox)targetControl).Items.Clear();
                    ((ComboBox)targetControl).Text = ((ComboBox)sourceControl).Text;
                    ((ComboBox)targetControl).Items.AddRange(((ComboBox)sourceControl).Items.Cast<object>().ToArray());
                    ((ComboBox)targetControl).SelectedItem = ((ComboBox)sourceControl).SelectedItem; 
                }
                else if (targetControl is DataGridView)
                {
                    // true makes CopyAll translate headers from English for MainView.
                    CopyAll((DataGridView)sourceControl, (DataGridView)targetControl, true);
                }
                else if (targetControl is ListView)
                {
                    // List items are rebuilt in MainView with their text translated from English.
                    copyListView((ListView)sourceControl, (ListView)targetControl, true);
                }
            }        
        }
        /// <summary>
        /// Uses reflection to test whether the control's runtime type has a public property with
        /// the given name.
        /// </summary>
        static private bool HasProperty(Control control, string propertyName)
        {
            //Belirtilen isimdeki bir özelliğe sahip mi kontrol et
            return control.GetType().GetProperty(propertyName) != null;
        }
    }
}
