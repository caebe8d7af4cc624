/*
 * Moves column titles between a ListView of available titles and a DataGridView whose columns are
 * the chosen titles. Titles move either one selection at a time or all at once. A title is moved
 * by removing it from one control and creating its counterpart in the other. A list item becomes a
 * text column whose HeaderText is the item text and whose Name is the item Name, and a column
 * becomes an item keyed by the column Name, so the Name survives a round trip.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;


namespace CNCReportPlus
{
    class Exchange_Items
    {


        #region Reset item List
        /// <summary>
        /// Moves the selected list items into the grid as new columns, then reselects a
        /// neighbouring item so the user can keep adding. Before the move, each item's Name is
        /// looked up in globalvars.parameters by its text, and that Name becomes the column Name.
        /// The first selected index is read directly, so at least one item must be selected on
        /// entry.
        /// </summary>
        public void toDataGridView(ListView titles_list_above, DataGridView titles_datagridview_below)
        {
            foreach (ListViewItem item in titles_list_above.Items)
            {
                string item_name = "";
                globalvars.parameters.TryGetValue(item.Text, out item_name);
                item.Name = item_name;
            }
            titles_list_above.SuspendLayout();
            titles_list_above.BeginUpdate();
            // Liste öğelerini güncelleme

            // Seçili öğelerin işlenmesi
            var selectedIndices = titles_list_above.SelectedIndices.Cast<int>().ToList();
            // The items are snapshotted here so the list can be cleared and refilled in the same
            // order, after which the saved selection is applied again by index.
            var itemsToTransfer = titles_list_above.Items.Cast<ListViewItem>().ToList();

            // İşlem sonrası seçili indekslerin kontrolü
            int lastSelectedIndex = selectedIndices[0];
            // Items are re-added in their old order, so every saved index still points at the item
            // it pointed at before.
            titles_list_above.Items.Clear();
            itemsToTransfer.ForEach(item => titles_list_above.Items.Add(item));

            // Geçerli indekslerle seçili öğeleri güncelleme
            foreach (var index in selectedIndices)
            {
                if (index >= 0 && index < titles_list_above.Items.Count)
                    titles_list_above.Items[index].Selected = true;
            }
            titles_list_above.ResumeLayout();
            // Each selected item leaves the list and becomes a column added at the right-hand end
            // of the grid, in selection order.
            foreach (ListViewItem item in titles_list_above.SelectedItems)
            {
                item.Remove();
                DataGridViewTextBoxColumn newDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();

                newDataGridViewTextBoxColumn.HeaderText = item.Text;
                newDataGridViewTextBoxColumn.Name = item.Name;
                newDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                newDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                newDataGridViewTextBoxColumn.Visible = true;

                titles_datagridview_below.Columns.Add(newDataGridViewTextBoxColumn);
            }
            // Scrolls the grid so the newest column, at ColumnCount - 1, is the first one
            // displayed.
            titles_datagridview_below.FirstDisplayedScrollingColumnIndex = titles_datagridview_below.ColumnCount - 1;

            if (titles_list_above.Items.Count > 0)
            {

                // Picks the item to select next. Example: the first selected index was 3 and 5
                // items remain, so 3 is kept, which is the item that followed the moved one. With
                // index 4 and 4 items remaining it falls back to 3. With index 0 both tests fail
                // and 0 is used.
                int newIndex = (lastSelectedIndex > 0 && lastSelectedIndex < titles_list_above.Items.Count) ? lastSelectedIndex
                                     : (lastSelectedIndex - 1 >= 0) ? lastSelectedIndex - 1
                                     : 0;
                titles_list_above.Select(); // Komponente odaklanarak seçili öğenin görsel olarak gösterilmesini sağla
                titles_list_above.Items[newIndex].Selected = true;

            }
            // Closes the BeginUpdate above, so the list repaints once after all changes.
            titles_list_above.EndUpdate();         
        }

        /// <summary>
        /// Moves each selected grid column back into the list. The new item is keyed by the column
        /// Name, shows the header as its text and has no image (index -1). A column whose header is
        /// empty or whitespace stays in the grid.
        /// </summary>
        public void toDataListView(ListView titles_list_above, DataGridView titles_datagridview_below)
        {
            titles_list_above.Refresh();
            titles_list_above.BeginUpdate();
            foreach (DataGridViewColumn column in titles_datagridview_below.SelectedColumns)
            {
                if (!string.IsNullOrEmpty(column.HeaderText) && !string.IsNullOrWhiteSpace(column.HeaderText))
                {
                    titles_list_above.Items.Add(column.Name, column.HeaderText, -1);
                    // Mono's grid would keep a removed column selected if it held the current cell;
                    // the columns to move were taken before the loop.
                    titles_datagridview_below.CurrentCell = null;
                    titles_datagridview_below.Columns.Remove(column);
                }
            }
            titles_list_above.EndUpdate();
            // Refresh followed by Update forces the list to repaint immediately after EndUpdate.
            titles_list_above.Refresh();
            titles_list_above.Update();
        }

        /// <summary>
        /// Moves every list item with a non-blank text into the grid as a column. The column Name
        /// is the item's Name as it stands; unlike toDataGridView, it is not looked up again in
        /// globalvars.parameters. No scrolling or reselection follows.
        /// </summary>
        public void ALLtoDataGridView(ListView titles_list_above, DataGridView titles_datagridview_below)
        {
            // A copy is walked, because each item is removed from the list on the way (Mono
            // enumerates the list itself).
            foreach (ListViewItem item in titles_list_above.Items.Cast<ListViewItem>().ToList())
            {
                if (!string.IsNullOrEmpty(item.Text) && !string.IsNullOrWhiteSpace(item.Text))
                {
                    item.Remove();
                    DataGridViewTextBoxColumn newDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();

                    newDataGridViewTextBoxColumn.HeaderText = item.Text;
                    newDataGridViewTextBoxColumn.Name = item.Name;
                    newDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    newDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    newDataGridViewTextBoxColumn.Visible = true;
                    titles_datagridview_below.Columns.Add(newDataGridViewTextBoxColumn);
                }
            }
        }

        /// <summary>
        /// Lists every visible column with a non-blank header. ClearDatagridView then removes all
        /// visible columns, including those with blank headers, which therefore leave the grid
        /// without getting a list item. Hidden columns stay in the grid and are not listed.
        /// </summary>
        public void ALLtoDataListView(ListView titles_list_above, DataGridView titles_datagridview_below)
        {
            titles_list_above.BeginUpdate();
            foreach (DataGridViewColumn column in titles_datagridview_below.Columns)
            {
                if (column.Visible == true)
                {
                    if (!string.IsNullOrEmpty(column.HeaderText) && !string.IsNullOrWhiteSpace(column.HeaderText))
                    {
                        titles_list_above.Items.Add(column.Name, column.HeaderText, -1);
                    }
                }

            }
            titles_list_above.EndUpdate();
            titles_list_above.Refresh();
            titles_list_above.Update();
            ClearDatagridView(titles_list_above, titles_datagridview_below);
        }

        /// <summary>
        /// Removes every visible column from the grid. Names are gathered in a first pass because
        /// removing from Columns while foreach walks it would change the collection under the
        /// enumerator.
        /// </summary>
        public void ClearDatagridView(ListView titles_list_above, DataGridView titles_datagridview_below)
        {
            // İlk adımda silinecek sütunların Name değerlerini toplayın
            List<string> columnsToRemoveNames = new List<string>();

            // Silinecek görünür sütunların Name değerlerini topluyoruz
            foreach (DataGridViewColumn column in titles_datagridview_below.Columns)
            {
                if (column.Visible == true)
                {
                    columnsToRemoveNames.Add(column.Name); // Silinecek sütunların sadece Name değerlerini listeye ekliyoruz
                }
            }

            // Mono's grid would keep a removed column selected if it held the current cell.
            titles_datagridview_below.CurrentCell = null;
            // İkinci adımda, sütunları Name değerine göre siliyoruz
            foreach (string columnName in columnsToRemoveNames)
            {                    
                        // Remove with a string removes the column whose Name matches.
                        titles_datagridview_below.Columns.Remove(columnName);
            }
        }

        #endregion

    }
}
