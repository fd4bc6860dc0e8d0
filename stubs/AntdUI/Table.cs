// Stand-in for the AntdUI control library (see Enums.cs): its table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AntdUI
{
    public class Column
    {
        public Column(string key, string title)
        {
            Key = key;
            Title = title;
        }

        public string Key { get; }

        public string Title { get; }

        public ColumnAlign Align { get; set; }

        /// <summary>
        /// Pixels ("20") or a share of the table's width ("90%"); empty takes what is left.
        /// </summary>
        public string Width { get; set; }
    }

    /// <summary>
    /// A check box bound to a bool member; a click toggles it.
    /// </summary>
    public class ColumnCheck : Column
    {
        public ColumnCheck(string key) : base(key, "") { }
    }

    public class ColumnCollection : List<Column> { }

    /// <summary>
    /// Shows the DataSource list, one row a record and one cell a member named by its column's key.
    /// Rows are counted from 1 and columns from 0.
    /// </summary>
    public class Table : Control
    {
        public delegate void ClickEventHandler(object sender, MouseEventArgs args, object record, int rowIndex, int columnIndex, Rectangle rect);

        public event ClickEventHandler CellClick;

        private readonly VScrollBar scrollBar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private ColumnCollection columns = new ColumnCollection();
        private IList dataSource;

        public Table()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(scrollBar);
            scrollBar.ValueChanged += (s, e) => Invalidate();
        }

        public ColumnCollection Columns
        {
            get => columns;
            set { columns = value; Invalidate(); }
        }

        /// <summary>
        /// A list of records.
        /// </summary>
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value as IList; UpdateScroll(); Invalidate(); }
        }

        public int SelectedIndex { get; set; }

        public string EmptyText { get; set; }

        public Color BorderColor { get; set; }

        public int CheckSize { get; set; }

        public Color ColumnBack { get; set; }

        public Font ColumnFont { get; set; }

        public Color ColumnFore { get; set; }

        public int Gap { get; set; }

        public Color RowSelectedBg { get; set; }

        public Color RowSelectedFore { get; set; }

        public bool VisibleHeader { get; set; } = true;

        private int RowHeight => Font.Height + Gap * 2;

        private int HeaderHeight => VisibleHeader ? RowHeight : 0;

        private int VisibleRows => Math.Max(1, (Height - HeaderHeight) / RowHeight);

        private int RowCount => dataSource?.Count ?? 0;

        /// <summary>
        /// Scrolls so that row (from 1) is in view.
        /// </summary>
        public void ScrollLine(int row)
        {
            if (!scrollBar.Visible) return;
            if (row - 1 < scrollBar.Value) scrollBar.Value = Math.Max(0, row - 1);
            else if (row > scrollBar.Value + VisibleRows) scrollBar.Value = Math.Min(scrollBar.Maximum, row - VisibleRows);
        }

        private void UpdateScroll()
        {
            int hidden = RowCount - VisibleRows;
            scrollBar.Visible = hidden > 0;
            scrollBar.Value = 0;
            scrollBar.Maximum = Math.Max(0, hidden);
            scrollBar.LargeChange = 1;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
        }

        private Rectangle[] ColumnBounds(int y)
        {
            int width = Width - (scrollBar.Visible ? scrollBar.Width : 0);
            int[] widths = new int[columns.Count];
            int used = 0, rest = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                string w = columns[i].Width ?? "";
                if (w.EndsWith("%")) widths[i] = (int)(width * float.Parse(w.TrimEnd('%')) / 100);
                else if (w != "") widths[i] = int.Parse(w);
                else rest++;
                used += widths[i];
            }
            Rectangle[] bounds = new Rectangle[columns.Count];
            int x = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                if (widths[i] == 0 && rest > 0) widths[i] = Math.Max(0, width - used) / rest;
                bounds[i] = new Rectangle(x, y, widths[i], RowHeight);
                x += widths[i];
            }
            return bounds;
        }

        private static object Value(object record, string key)
        {
            return record.GetType().GetProperty(key)?.GetValue(record);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (VisibleHeader)
            {
                Rectangle[] header = ColumnBounds(0);
                using (Brush back = new SolidBrush(ColumnBack))
                    g.FillRectangle(back, 0, 0, Width, HeaderHeight);
                for (int c = 0; c < columns.Count; c++)
                    TextRenderer.DrawText(g, columns[c].Title, ColumnFont ?? Font, header[c], ColumnFore, Flags(columns[c]));
            }
            if (RowCount == 0)
            {
                TextRenderer.DrawText(g, EmptyText, Font, ClientRectangle, ForeColor);
                return;
            }
            for (int r = scrollBar.Value; r < RowCount && r < scrollBar.Value + VisibleRows; r++)
            {
                Rectangle[] cells = ColumnBounds(HeaderHeight + (r - scrollBar.Value) * RowHeight);
                bool selected = r + 1 == SelectedIndex;
                if (selected)
                    using (Brush back = new SolidBrush(RowSelectedBg))
                        g.FillRectangle(back, 0, cells[0].Y, Width, RowHeight);
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = Value(dataSource[r], columns[c].Key);
                    if (columns[c] is ColumnCheck)
                    {
                        int size = Math.Min(14, Math.Min(cells[c].Width, cells[c].Height));
                        Rectangle box = new Rectangle(cells[c].X + (cells[c].Width - size) / 2, cells[c].Y + (cells[c].Height - size) / 2, size, size);
                        ControlPaint.DrawCheckBox(g, box, true.Equals(value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                    }
                    else
                    {
                        TextRenderer.DrawText(g, value?.ToString(), Font, cells[c], selected ? RowSelectedFore : ForeColor, Flags(columns[c]));
                    }
                }
            }
        }

        private static TextFormatFlags Flags(Column column)
        {
            TextFormatFlags align = column.Align == ColumnAlign.Left ? TextFormatFlags.Left : column.Align == ColumnAlign.Right ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            return align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (scrollBar.Visible) scrollBar.Value = Math.Max(0, Math.Min(scrollBar.Maximum, scrollBar.Value - Math.Sign(e.Delta)));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < HeaderHeight) return;
            int row = scrollBar.Value + (e.Y - HeaderHeight) / RowHeight;
            if (row >= RowCount) return;
            Rectangle[] cells = ColumnBounds(HeaderHeight + (row - scrollBar.Value) * RowHeight);
            for (int c = 0; c < columns.Count; c++)
            {
                if (!cells[c].Contains(e.Location)) continue;
                object record = dataSource[row];
                if (columns[c] is ColumnCheck)
                {
                    var property = record.GetType().GetProperty(columns[c].Key);
                    property.SetValue(record, !true.Equals(property.GetValue(record)));
                }
                SelectedIndex = row + 1;
                CellClick?.Invoke(this, e, record, row + 1, c, cells[c]);
                Invalidate();
                return;
            }
        }
    }
}
