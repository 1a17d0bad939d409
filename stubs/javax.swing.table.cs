// Stands in for the part of javax.swing.table from IKVM's Java class library that the program calls;
// no registry here serves IKVM. A model's rows show at once in the list view of its JTable.
using System.Collections.Generic;
using System.Windows.Forms;

namespace javax.swing.table
{
    public class DefaultTableModel : java.lang.Object
    {
        internal readonly object[] columns;
        internal readonly List<object[]> rows = new List<object[]>();
        internal ListView list;

        public DefaultTableModel(object[][] data, object[] columnNames)
        {
            columns = columnNames;
            foreach (object[] row in data)
                addRow(row);
        }

        public virtual bool isCellEditable(int row, int column)
        {
            return true;
        }

        // The row is copied, cut or padded with nulls to the number of columns.
        public virtual void addRow(object[] rowData)
        {
            // A null row throws here, while Swing's DefaultTableModel takes it as a row of nulls.
            object[] row = new object[columns.Length];
            System.Array.Copy(rowData, row, System.Math.Min(rowData.Length, row.Length));
            rows.Add(row);
            list?.Items.Add(item(row));
        }

        public virtual void removeRow(int row)
        {
            rows.RemoveAt(row);
            list?.Items.RemoveAt(row);
        }

        public virtual void setRowCount(int rowCount)
        {
            while (rows.Count > rowCount)
                removeRow(rows.Count - 1);
            while (rows.Count < rowCount)
                addRow(new object[0]);
        }

        public virtual object getValueAt(int row, int column)
        {
            return rows[row][column];
        }

        public virtual void setValueAt(object value, int row, int column)
        {
            rows[row][column] = value;
            if (list != null)
                list.Items[row].SubItems[column].Text = text(value);
        }

        internal static ListViewItem item(object[] row)
        {
            return new ListViewItem(System.Array.ConvertAll(row, text));
        }

        private static string text(object value)
        {
            return value == null ? "" : value.ToString();
        }
    }

    public class TableColumnModel : java.lang.Object
    {
        private readonly ListView list;

        internal TableColumnModel(ListView list)
        {
            this.list = list;
        }

        public virtual int getColumnCount()
        {
            return list.Columns.Count;
        }

        public virtual TableColumn getColumn(int columnIndex)
        {
            return new TableColumn(list.Columns[columnIndex]);
        }
    }

    public class TableColumn : java.lang.Object
    {
        private readonly ColumnHeader header;

        internal TableColumn(ColumnHeader header)
        {
            this.header = header;
        }

        public virtual void setPreferredWidth(int preferredWidth)
        {
            // This stub sets the column's shown width at once and unclamped; Swing keeps a
            // preferred width within the column's minimum and maximum widths.
            header.Width = preferredWidth;
        }
    }
}
