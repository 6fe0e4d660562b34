/*
 * Extends the WinForms grid with a fixed look: read-only, full-row selection, and hover
 * highlighting of the whole row. The constructor builds three cell styles and installs them as the
 * row, alternating-row and hover styles, then wires the scrollbar and cell mouse events. Entering
 * a cell moves the hover style from the previously highlighted row, tracked in
 * HighlightedRowIndex, to the new one. Leaving a cell clears the highlight, and SetRowStyle
 * applies each change and repaints that row. Changes in scrollbar visibility are raised again as
 * ScrollbarVisibleChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Frost_Controls
{
    /// <summary>
    /// Because of this attribute, double-clicking the control in the designer attaches a RowEnter
    /// handler.
    /// </summary>
    [DefaultEvent("RowEnter")]
    public class Frost_DataGridView : DataGridView
    {
        /// <summary>
        /// Index of the row that currently shows the hover style; -1 means none, which is also the
        /// row index that header cells report.
        /// </summary>
        private int HighlightedRowIndex = -1;

        /// <summary>
        /// Kept as fields: DefaultStyle and AlternateStyle become the grid's row styles, and
        /// HoverStyle is the fallback that CellHoverStyle returns.
        /// </summary>
        private DataGridViewCellStyle DefaultStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle AlternateStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle HoverStyle = new DataGridViewCellStyle();

        public Frost_DataGridView()
        {
            this.DoubleBuffered = true;

            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            // The alternating style sets only back color and padding; its other properties inherit
            // from the row defaults.
            this.AlternateStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.AlternateStyle.Padding = new System.Windows.Forms.Padding(3);
            this.AlternatingRowsDefaultCellStyle = this.AlternateStyle;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.BackgroundColor = System.Drawing.Color.White;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.DefaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DefaultStyle.BackColor = System.Drawing.SystemColors.Window;
            this.DefaultStyle.Padding = new System.Windows.Forms.Padding(3);
            this.DefaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.DefaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.DefaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RowsDefaultCellStyle = this.DefaultStyle;
            this.HoverStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.HoverStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.HoverStyle.Padding = new System.Windows.Forms.Padding(3);
            this.HoverStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.HoverStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.HoverStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CellHoverStyle = this.HoverStyle;
            this.GridColor = System.Drawing.Color.White;
            this.Location = new System.Drawing.Point(10, 124);
            this.ReadOnly = true;
            this.RowHeadersVisible = false;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Moves the vertical scrollbar to its top through the child-control lookup in
            // VScrollValue.
            this.VScrollValue = 0;

            // Subscribes the relay for scrollbar visibility and the two handlers that move the
            // hover highlight between rows.
            this.VerticalScrollBar.VisibleChanged += new EventHandler(VerticalScrollBar_VisibleChanged);
            this.CellMouseEnter += new DataGridViewCellEventHandler(Frost_DataGridView_CellMouseEnter);
            this.CellMouseLeave += new DataGridViewCellEventHandler(Frost_DataGridView_CellMouseLeave);
        }

        /// <summary>
        /// Bool value determines whether vertical scrollbar is visible.
        /// </summary>
        public bool VerticalScrollbarVisible
        {
            get { return this.VerticalScrollBar.Visible; }
        }
        /// <summary>
        /// Raises the built-in scrollbar's VisibleChanged again with the grid as sender, so
        /// listeners never need the protected scrollbar.
        /// </summary>
        private void VerticalScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            if (ScrollbarVisibleChanged != null)
            {
                ScrollbarVisibleChanged(this, e);
            }
        }
        /// <summary>
        /// VScroll Object that represents Vertical Scrollbar.
        /// </summary>
        public VScrollBar VScroll
        {
            // Exposes the protected VerticalScrollBar, cast to VScrollBar.
            get { return (VScrollBar)VerticalScrollBar; }
        }
        /// <summary>
        /// The value property of vetical scrollbar.
        /// </summary>
        public int VScrollValue
        {
            // Finds the first VScrollBar among the grid's child controls and reads or writes its
            // Value directly.
            get { return (from x in this.Controls.OfType<VScrollBar>() select x).First().Value; }
            set { (from x in this.Controls.OfType<VScrollBar>() select x).First().Value = value; }
        }
        public event EventHandler ScrollbarVisibleChanged;

        private DataGridViewCellStyle _cellhighlight;
        [Description("Gets or sets the default cell style to be applied to the hovered cells in the Frost_Controls.DataGridView if no other cell style properties are set."),
        DefaultValue((string)null)]
        public DataGridViewCellStyle CellHoverStyle
        {
            get
            {
                // When no custom style is set, or it has been set back to null, the built-in
                // HoverStyle is returned, so this getter never yields null.
                if (this._cellhighlight == null) { return this.HoverStyle; }
                return this._cellhighlight;
            }
            set
            {
                this._cellhighlight = value;
            }
        }

        private void SetRowStyle(DataGridViewRow row, DataGridViewCellStyle style)
        {
            // A null style removes the row-level override, so the row falls back to
            // RowsDefaultCellStyle or AlternatingRowsDefaultCellStyle; InvalidateRow repaints only
            // that row.
            row.DefaultCellStyle = style;
            InvalidateRow(row.Index);
        }

        private void Frost_DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Moving between cells of the row that is already highlighted changes nothing.
            if (e.RowIndex == HighlightedRowIndex) return;

            // The bounds check skips restoring a row that no longer exists, for example after rows
            // were removed while it was highlighted.
            if (HighlightedRowIndex >= 0 && this.Rows.Count > 0 && HighlightedRowIndex < this.Rows.Count)
            {
                this.SetRowStyle(this.Rows[HighlightedRowIndex], null);
                this.Cursor = Cursors.Default;
            }

            // Header cells report RowIndex -1, so hovering over a header leaves no row highlighted
            // and the cursor at Default.
            HighlightedRowIndex = e.RowIndex;
            if (HighlightedRowIndex >= 0)
            {
                this.Cursor = Cursors.Hand;
                if (this.CellHoverStyle != null) this.SetRowStyle(this.Rows[HighlightedRowIndex], this.CellHoverStyle);
            }
        }
        private void Frost_DataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the highlight whenever the pointer leaves any cell; the next CellMouseEnter,
            // even in the same row, applies it again because the index is back to -1.
            if (this.Rows.Count > 0 && HighlightedRowIndex >= 0 && this.Rows.Count > 0 && HighlightedRowIndex < this.Rows.Count)
            {
                this.SetRowStyle(this.Rows[HighlightedRowIndex], null);
                HighlightedRowIndex = -1;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
