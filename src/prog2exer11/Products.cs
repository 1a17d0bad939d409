/*
 * Shows a fixed-size window listing products read from products.csv, one table row per line, and
 * records the row the user clicks. The constructor first builds the label, scroll pane and
 * three-column table, then fills the table's model from the file, so the table must exist before
 * readcsv runs. A click goes from the nested listener to jTable1MouseClicked, which copies the
 * selected row's cells into the static ProdArr. Other code reads them through GetProdArr, so every
 * window shares one last choice.
 */
using System;

namespace prog2exer11
{
    [Serializable]
    public class Products : javax.swing.JFrame
    {
        /// <summary>
        /// Holds the three cells of the last clicked row, one per table column. Its entries stay
        /// null until the first click, and every instance writes the same array.
        /// </summary>
        internal static string[] ProdArr = new string[3];
        private javax.swing.JLabel jLabel1;
        private javax.swing.JScrollPane jScrollPane1;
        private javax.swing.JTable jTable1;

        /// <summary>
        /// Returns the shared array itself, so a later click changes what an earlier caller holds.
        /// </summary>
        public virtual string[] GetProdArr()
        {
            return Products.ProdArr;
        }

        private void jTable1MouseClicked(java.awt.@event.MouseEvent evt)
        {
            int selectedRow = this.jTable1.getSelectedRow();
            // The loop bound is the array length, 3, so the first three columns are read in table
            // order: type, description, price.
            for (int column = 0; column < Products.ProdArr.Length; ++column)
                Products.ProdArr[column] = this.jTable1.getValueAt(selectedRow, column).ToString();
        }

        private void initComponents()
        {
            this.jLabel1 = new javax.swing.JLabel();
            this.jScrollPane1 = new javax.swing.JScrollPane();
            this.jTable1 = new javax.swing.JTable();

            this.setDefaultCloseOperation(javax.swing.WindowConstants.DISPOSE_ON_CLOSE);
            this.setResizable(false);

            this.jLabel1.setFont(new java.awt.Font("Dialog", 1, 18));
            this.jLabel1.setText("Products");

            // Starts with no rows, and the header names fix the column count at three.
            this.jTable1.setModel(new javax.swing.table.DefaultTableModel(new object[0][], (object[])new string[] { "Product Type", "Product Desc", "Unit Price" }));
            this.jTable1.addMouseListener(new ProductTableMouseListener(this));
            this.jScrollPane1.setViewportView(this.jTable1);
            if (this.jTable1.getColumnModel().getColumnCount() > 0)
            {
                // These widths add to 490, just within the 500-pixel scroll pane set below.
                this.jTable1.getColumnModel().getColumn(0).setPreferredWidth(150);
                this.jTable1.getColumnModel().getColumn(1).setPreferredWidth(250);
                this.jTable1.getColumnModel().getColumn(2).setPreferredWidth(90);
            }

            javax.swing.GroupLayout layout = new javax.swing.GroupLayout(this.getContentPane());
            this.getContentPane().setLayout(layout);
            layout.setHorizontalGroup(
                layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGroup(layout.createSequentialGroup()
                    .addContainerGap()
                    .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                        .addComponent(this.jLabel1)
                        .addComponent(this.jScrollPane1, javax.swing.GroupLayout.PREFERRED_SIZE, 500, javax.swing.GroupLayout.PREFERRED_SIZE))
                    .addContainerGap()));
            layout.setVerticalGroup(
                layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGroup(layout.createSequentialGroup()
                    .addContainerGap()
                    .addComponent(this.jLabel1)
                    .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
                    .addComponent(this.jScrollPane1, javax.swing.GroupLayout.PREFERRED_SIZE, 250, javax.swing.GroupLayout.PREFERRED_SIZE)
                    .addContainerGap()));

            this.pack();
        }

        public virtual void readcsv()
        {
            try
            {
                java.io.BufferedReader bufferedReader = new java.io.BufferedReader(new java.io.FileReader("products.csv"));
                string line;
                // Each line becomes one row, split at every comma with no quoting, so a line
                // "A,B,2.5" gives the cells A, B and 2.5.
                while ((line = bufferedReader.readLine()) != null)
                    ((javax.swing.table.DefaultTableModel)this.jTable1.getModel()).addRow((object[])java.lang.String.instancehelper_split(line, ","));
            }
            catch (Exception e)
            {
                // A missing or unreadable file is printed to standard output, and the table keeps
                // whatever rows were added before the failure, possibly none.
                java.lang.System.@out.println((object)e);
            }
        }

        public Products()
        {
            this.initComponents();
            this.readcsv();
        }

        /// <summary>
        /// Lets the table's mouse clicks reach the private handler of the form it holds.
        /// </summary>
        internal class ProductTableMouseListener : java.awt.@event.MouseAdapter
        {
            internal Products form;

            internal ProductTableMouseListener(Products form)
            {
                this.form = form;
            }

            public override void mouseClicked(java.awt.@event.MouseEvent evt)
            {
                this.form.jTable1MouseClicked(evt);
            }
        }
    }
}
