/*
 * Draws grouped blocks over a grid: each run of adjacent rows with equal values is painted as one
 * tall cell that shows the first row's value. When the data source changes, the visible columns
 * are copied into the dataTable field with getDataTable, Merge draws once, and readyToMerge is
 * set; after that every Paint event calls Merge again with the event's Graphics. Merge groups the
 * first column on its own and records each group as a ';'-joined list of row numbers. In later
 * columns a run may only grow between rows that share one first-column group. MergeCells maps the
 * table column to a grid column and paints the block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace Frost_Controls
{
    public class Frost_DataGroupView : DataGridView
    {
        /// <summary>
        /// Snapshot of the visible columns' values, rebuilt on each data source change; Merge
        /// compares values here, not in the grid.
        /// </summary>
        DataTable dataTable = new DataTable();
        /// <summary>
        /// False until the first data source change, so Paint draws no blocks before data exists.
        /// </summary>
        internal bool readyToMerge;
        /// <summary>
        /// One entry per first-column group, such as "2;3;4"; it is cleared at the start of each
        /// Merge.
        /// </summary>
        List<string> MergedRowsInFirstColumn = new List<string>();
        public event EventHandler ScrollbarVisibleChanged;
        public Frost_DataGroupView()
        {
            this.DoubleBuffered = true;

            this.DataSourceChanged += new EventHandler(dataSourceChange);
            this.Paint += new PaintEventHandler(dataGridView_Paint);
            this.VerticalScrollBar.VisibleChanged += new EventHandler(VerticalScrollBar_VisibleChanged);
        }
        /// <summary>
        /// VScroll Object that represents Vertical Scrollbar.
        /// </summary>
        public VScrollBar VScroll
        {
            get { return (VScrollBar)VerticalScrollBar; }
        }
        /// <summary>
        /// The value property of vetical scrollbar.
        /// </summary>
        public int VScrollValue
        {
            get { return (from x in this.Controls.OfType<VScrollBar>() select x).First().Value; }
            set { (from x in this.Controls.OfType<VScrollBar>() select x).First().Value = value; }
        }
        /// <summary>
        /// Bool value determines whether vertical scrollbar is visible.
        /// </summary>
        public bool VerticalScrollbarVisible
        {
            get { return this.VerticalScrollBar.Visible; }
        }
        private void VerticalScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            if (ScrollbarVisibleChanged != null)
            {
                ScrollbarVisibleChanged(this, e);
            }
        }
        /// <summary>
        /// Returns true if any cell of the mapped grid column, in rows Rows[0] through Rows[1], is
        /// among SelectedCells (compared by reference); the block is then painted in selection
        /// colors.
        /// </summary>
        private bool isSelectedCell(Int32[] Rows, Int32 ColumnIndex)
        {
            if (this.SelectedCells.Count > 0)
            {
                // ColumnIndex arrives as a table column and is mapped to the grid index here.
                ColumnIndex = GridColumn(ColumnIndex);
                for (Int32 i = Rows[0]; i <= Rows[1]; i++)
                {
                    for (Int64 a = 0; a < this.SelectedCells.Count; a++)
                    {
                        if (this.Rows[i].Cells[ColumnIndex] == this.SelectedCells[(System.Int32)a]) return true;
                    }
                }
                return false;
            }
            else return false;
        }
        private void dataSourceChange(object sender, EventArgs e)
        {
            // The snapshot must exist before Merge runs; this first Merge happens outside
            // painting, so MergeCells draws through CreateGraphics.
            dataTable = getDataTable(this);
            this.Merge();
            readyToMerge = true;
        }
        /// <summary>
        /// The merged cells are drawn on the graphics being painted, so double buffering keeps
        /// them instead of covering them.
        /// </summary>
        Graphics paintGraphics;
        private void dataGridView_Paint(object sender, PaintEventArgs e)
        {
            // Stored so that MergeCells draws on the event's Graphics; cleared afterwards so calls
            // outside Paint create their own.
            paintGraphics = e.Graphics;
            if (readyToMerge) Merge();
            paintGraphics = null;
        }

        internal void Merge()
        {
            // RowsId holds the open run as its first and last row; RowsId[0] == -1 means no run is
            // open.
            Int32[] RowsId = new Int32[2];
            RowsId[0] = -1;
            MergedRowsInFirstColumn.Clear();
            // Example: first-column values A, A, B, B, B, C give runs 0-1 and 2-4. Run 0-1 closes
            // at i = 1, when A differs from B, and run 2-4 closes at i = 4, recording "0;1" and
            // "2;3;4".
            for (Int32 i = 0; i < dataTable.Rows.Count - 1; i++)
            {
                if (object.Equals(dataTable.Rows[i][0], dataTable.Rows[i + 1][0]))
                {
                    if (RowsId[0] == -1)
                    {
                        RowsId[0] = i;
                        RowsId[1] = i + 1;
                    }
                    else
                        RowsId[1] = i + 1;
                }
                else if (RowsId[0] != -1)
                {
                    this.MergeCells(RowsId[0], RowsId[1], this.Columns[0].Index, this.isSelectedCell(RowsId, this.Columns[0].Index));
                    this.CollectMergedRowsInFirstColumn(RowsId[0], RowsId[1]);
                    RowsId[0] = -1;
                }
                // Closes a run that reaches the last row, because no unequal pair follows to end
                // it.
                if (i == dataTable.Rows.Count - 2 && RowsId[0] != -1)
                {
                    this.MergeCells(RowsId[0], RowsId[1], this.Columns[0].Index, this.isSelectedCell(RowsId, this.Columns[0].Index));
                    this.CollectMergedRowsInFirstColumn(RowsId[0], RowsId[1]);
                    RowsId[0] = -1;
                }
            }
            if (RowsId[0] != -1)
            {
                this.MergeCells(RowsId[0], RowsId[1], this.Columns[0].Index, this.isSelectedCell(RowsId, this.Columns[0].Index));
                RowsId[0] = -1;
            }
            // Later columns reuse RowsId; each column's open run is closed after its loop, so it
            // never carries into the next column.
            for (Int32 j = 1; j < dataTable.Columns.Count; j++)
            {
                for (Int32 i = 0; i < dataTable.Rows.Count - 1; i++)
                {
                    // A run grows only while values match and both rows lie in one first-column
                    // group. With groups 0-1 and 2-4, rows 1 and 2 are never joined even when
                    // their values here are equal.
                    if (object.Equals(dataTable.Rows[i][j], dataTable.Rows[i + 1][j]) && this.isRowsHaveOneCellInFirstColumn(i, i + 1))
                    {
                        if (RowsId[0] == -1)
                        {
                            RowsId[0] = i;
                            RowsId[1] = i + 1;
                        }
                        else
                            RowsId[1] = i + 1;
                    }
                    else if (RowsId[0] != -1)
                    {
                        MergeCells(RowsId[0], RowsId[1], j, this.isSelectedCell(RowsId, j));
                        RowsId[0] = -1;
                    }
                }
                if (RowsId[0] != -1)
                {
                    MergeCells(RowsId[0], RowsId[1], j, this.isSelectedCell(RowsId, j));
                    RowsId[0] = -1;
                }
            }
        }
        /// <summary>
        /// Tests whether both row numbers appear in the same recorded group, by splitting each
        /// entry on ';' and comparing the numbers as strings.
        /// </summary>
        private bool isRowsHaveOneCellInFirstColumn(Int32 RowId1, Int32 RowId2)
        {
            foreach (string x in MergedRowsInFirstColumn)
            {
                String[] RowsIds = x.Split(new char[] { ';' });
                if (this.isStringInArray(RowsIds, RowId1.ToString()) && this.isStringInArray(RowsIds, RowId2.ToString()))
                {
                    return true;
                }
            }
            return false;
        }
        private bool isStringInArray(String[] Array, String value)
        {
            foreach (String x in Array)
            {
                if (x == value) return true;
            }
            return false;
        }
        /// <summary>
        /// Builds "3;4;5" for rows 3 to 5; the final Remove drops the trailing ';'.
        /// </summary>
        private void CollectMergedRowsInFirstColumn(Int32 RowId1, Int32 RowId2)
        {
            String Value = String.Empty;
            for (Int32 i = RowId1; i <= RowId2; i++)
            {
                Value += i.ToString() + ";";
            }
            MergedRowsInFirstColumn.Add(Value.Remove(Value.Length - 1, 1));
        }
        /// <summary>
        /// The grid's index of a table column: the table holds the visible columns only.
        /// </summary>
        private Int32 GridColumn(Int32 tableColumn)
        {
            // Example: with grid column 0 hidden and columns 1 and 2 visible, table column 0 maps
            // to grid index 1; ElementAt throws if the table column is beyond the visible count.
            return this.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ElementAt(tableColumn).Index;
        }
        private void MergeCells(Int32 RowId1, Int32 RowId2, Int32 Column, bool isSelected)
        {
            // Uses the Paint event's Graphics inside a paint; otherwise it creates one, which is
            // disposed at the end.
            Graphics gfx = paintGraphics ?? this.CreateGraphics();
            Column = GridColumn(Column);
            Pen p = new Pen(this.GridColor);
            Rectangle r1 = this.GetCellDisplayRectangle(Column, RowId1, true);
            Rectangle r2 = this.GetCellDisplayRectangle(Column, RowId2, true);
            Int32 sum = 0;
            // The block's height is the sum of each row's display height, so rows of different
            // heights still add up.
            for (Int32 i = RowId1; i <= RowId2; i++)
            {
                sum += this.GetCellDisplayRectangle(Column, i, false).Height;
            }
            Rectangle NewRectangle = new Rectangle(r1.X, r1.Y, r1.Width, sum);
            // Fill and text use DefaultCellStyle's selection colors when any cell of the run is
            // selected, otherwise its normal colors; the outline uses GridColor.
            using (SolidBrush brush = new SolidBrush((isSelected) ? this.DefaultCellStyle.SelectionBackColor : this.DefaultCellStyle.BackColor)) gfx.FillRectangle(brush, NewRectangle);
            gfx.DrawRectangle(p, NewRectangle);
            // Text starts a third of the way across and down: a block at X 100, width 90, Y 40,
            // height 66 puts it at (130, 62).
            using (SolidBrush brush = new SolidBrush((isSelected) ? this.DefaultCellStyle.SelectionForeColor : this.DefaultCellStyle.ForeColor))
                gfx.DrawString(this.Rows[RowId1].Cells[Column].Value.ToString(), this.DefaultCellStyle.Font, brush,
                NewRectangle.X + NewRectangle.Width / 3, NewRectangle.Y + NewRectangle.Height / 3);
            p.Dispose();
            // Only a Graphics created here is disposed; the paint event's Graphics belongs to the
            // caller.
            if (paintGraphics == null) gfx.Dispose();
        }
        internal static DataTable getDataTable(DataGridView dgv)
        {
            // Columns are added with default settings, one for each visible grid column, in grid
            // order.
            DataTable table = new DataTable();
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                if (c.Visible)
                {
                    table.Columns.Add();
                }
            }
            // One buffer is reused for every row; Rows.Add copies its values into a new DataRow.
            Object[] row = new Object[table.Columns.Count];

            foreach (DataGridViewRow v in dgv.Rows)
            {
                // i walks all grid cells while n advances only on visible columns, packing the
                // values into table order.
                for (int i = 0, n = 0; i < v.Cells.Count; i++)
                {
                    if (dgv.Columns[i].Visible) row[n++] = v.Cells[i].Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
