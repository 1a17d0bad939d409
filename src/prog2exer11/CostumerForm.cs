/*
 * Runs a single Swing window that keeps customer records and each customer's orders, stores them
 * in three delimited text files, and prints one customer's invoice as a PDF. Four parallel
 * structures share one index, the customer's row position in the table: Cust holds the record,
 * CustProd the order grid, CustProdID the count of filled order rows and CustProdInvoice the
 * invoice number, so every add or removal must touch them in step. The constructor builds the
 * widgets, then loads customers, orders and freed IDs, in that order, because the order loader
 * writes into grids the customer loader created. Key handlers write pass or fail text into hint
 * labels, and Save and Update read those texts back as their validation. Each change rewrites the
 * affected file in full.
 */
using System;
using System.Text;

namespace prog2exer11
{
    /// <summary>
    /// The frame is also the controller: every handler, all file reading and writing and the PDF
    /// output are its methods, and the nested listener classes only forward events to them.
    /// </summary>
    [Serializable]
    public class CostumerForm : javax.swing.JFrame
    {
        internal string[][] costumer = new string[1][]
        {
            new string[6]
        };
        /// <summary>
        /// Freed customer IDs waiting for reuse. Delete adds to it and sorts it ascending, Save
        /// takes element 0 and removes it, and the list is persisted to deleted.csv.
        /// </summary>
        internal java.util.ArrayList deleted = new java.util.ArrayList();
        /// <summary>
        /// Customer records as seven-field string arrays (ID, name, address, contact, email,
        /// birthday, gender), kept in the same order as the rows of jTable1.
        /// </summary>
        internal java.util.ArrayList Cust = new java.util.ArrayList();
        /// <summary>
        /// Row of the customer chosen by the last click on jTable1; Delete, Update, Add Order and
        /// Print Invoice all use it as their index into Cust, CustProd and the two int arrays.
        /// </summary>
        internal int indxRow;
        /// <summary>
        /// Next customer ID. It starts at 1, Custreadcsv raises it once per record with a non-empty
        /// first field, and Save resets it to the record count plus one when no freed ID exists.
        /// </summary>
        internal int idnum = 1;
        /// <summary>
        /// Product source for Add Order, created together with the form; fields 0, 1 and 2 of its
        /// GetProdArr result are read as product type, description and unit price.
        /// </summary>
        internal Products ProdClass = new Products();
        /// <summary>
        /// One order grid per customer, indexed like Cust. A grid row holds invoice, product ID,
        /// type, description, quantity, unit price and date in fields 0 to 6, and counts as empty
        /// while field 0 is null.
        /// </summary>
        internal java.util.ArrayList CustProd = new java.util.ArrayList();
        /// <summary>
        /// Filled-row count for each customer's grid, which is also the index of the next free row.
        /// All ten initial slots start at zero; CustProdreadcsv and Add Order raise them.
        /// </summary>
        internal int[] CustProdID = new int[10];
        /// <summary>
        /// Invoice number for each customer slot, indexed like Cust. The ten preset values serve
        /// the first ten customers, growCustProdArrays appends further ones, and Delete rotates
        /// them.
        /// </summary>
        internal int[] CustProdInvoice = new int[10]
        {
      4090,
      4091,
      4092,
      4093,
      4094,
      4095,
      4096,
      4097,
      4098,
      4100
        };
        /// <summary>
        /// The clock is read once, when the form is created, so every order and invoice made while
        /// the window stays open carries the start-up date.
        /// </summary>
        internal long millis = java.lang.System.currentTimeMillis();
        internal java.sql.Date date;
        /// <summary>
        /// Start-up date as MM/DD/YYYY, built in the constructor and stamped into order field 6 and
        /// the invoice header.
        /// </summary>
        internal string Currdate;
        private javax.swing.JTextField @add;
        private javax.swing.JLabel bLabel;
        private javax.swing.JTextField bday;
        private javax.swing.JLabel eLabel;
        private javax.swing.JTextField email;
        private javax.swing.JComboBox gender;
        private javax.swing.JTextField id;
        private javax.swing.JButton jButton1;
        private javax.swing.JButton jButton2;
        private javax.swing.JButton jButton3;
        private javax.swing.JButton jButton4;
        private javax.swing.JButton jButton5;
        private javax.swing.JLabel jLabel1;
        private javax.swing.JLabel jLabel2;
        private javax.swing.JLabel jLabel3;
        private javax.swing.JLabel jLabel4;
        private javax.swing.JLabel jLabel5;
        private javax.swing.JLabel jLabel6;
        private javax.swing.JLabel jLabel7;
        private javax.swing.JLabel jLabel8;
        private javax.swing.JMenu jMenu1;
        private javax.swing.JMenu jMenu2;
        private javax.swing.JMenuBar jMenuBar1;
        private javax.swing.JMenuItem jMenuItem1;
        private javax.swing.JMenuItem jMenuItem2;
        private javax.swing.JPanel jPanel1;
        private javax.swing.JPanel jPanel2;
        private javax.swing.JPanel jPanel3;
        private javax.swing.JScrollPane jScrollPane1;
        private javax.swing.JScrollPane jScrollPane2;
        private javax.swing.JTable jTable1;
        private javax.swing.JTable jTable4;
        private javax.swing.JLabel nLabel;
        private javax.swing.JTextField name;
        private javax.swing.JTextField num;

        /// <summary>
        /// Opens a new Products window on each click. That window is a separate instance from
        /// ProdClass, which is the one Add Order reads.
        /// </summary>
        private void jMenuItem1ActionPerformed(java.awt.@event.ActionEvent evt)
        {
            Products products = new Products();
            products.setVisible(true);
        }

        /// <summary>
        /// Builds Receipt.pdf in the working directory for the customer at indxRow, then asks
        /// Windows to open it. The layout is one four-column table filled row by row, so the
        /// colspans of each logical line must add up to four or later cells slide into the wrong
        /// row. A failure while building is caught and printed, and the document is still closed
        /// and the open attempt still made.
        /// </summary>
        private void jButton5ActionPerformed(java.awt.@event.ActionEvent evt)
        {
            com.itextpdf.text.Document document = new com.itextpdf.text.Document();
            com.itextpdf.text.pdf.PdfWriter pdfWriter = (com.itextpdf.text.pdf.PdfWriter)null;
            try
            {
                // In iText, style 1 is bold and 0 is normal; all four fonts are black and differ
                // only in family, size and weight.
                com.itextpdf.text.Font titleFont = new com.itextpdf.text.Font(com.itextpdf.text.Font.FontFamily.HELVETICA, 30f, 1, new com.itextpdf.text.BaseColor(0, 0, 0));
                com.itextpdf.text.Font headingFont = new com.itextpdf.text.Font(com.itextpdf.text.Font.FontFamily.HELVETICA, 17f, 1, new com.itextpdf.text.BaseColor(0, 0, 0));
                com.itextpdf.text.Font boldFont = new com.itextpdf.text.Font(com.itextpdf.text.Font.FontFamily.TIMES_ROMAN, 12f, 1, new com.itextpdf.text.BaseColor(0, 0, 0));
                com.itextpdf.text.Font normalFont = new com.itextpdf.text.Font(com.itextpdf.text.Font.FontFamily.TIMES_ROMAN, 12f, 0, new com.itextpdf.text.BaseColor(0, 0, 0));
                // getInstance ties the writer to the document and overwrites any existing
                // Receipt.pdf; if the file cannot be opened for writing, this throws and control
                // passes to the catch.
                pdfWriter = com.itextpdf.text.pdf.PdfWriter.getInstance(document, new java.io.FileOutputStream("Receipt.pdf"));
                document.open();
                // Only the ratio of these widths matters, so each column gets a quarter of the
                // table width that is set at the end.
                float[] widths = new float[4]
                {
          22.5f,
          22.5f,
          22.5f,
          22.5f
                };
                com.itextpdf.text.pdf.PdfPTable table = new com.itextpdf.text.pdf.PdfPTable(widths);
                com.itextpdf.text.Paragraph paragraph = new com.itextpdf.text.Paragraph();
                // Alignment codes follow iText: 0 is left, 1 centre and 2 right. These header
                // lines are right-aligned across all four columns; 255, 255, 255 gives a white
                // background, and border 0 draws no frame.
                this.createcell(table, "Date Issued: " + Currdate, 2, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                // The invoice number is looked up by row position, which Delete keeps aligned by
                // shifting CustProdInvoice along with the rows.
                this.createcell(table, "Invoice No. " + CustProdInvoice[indxRow], 2, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                // The printed customer number is the table position plus one, computed from
                // indxRow and not read from the record's ID field.
                this.createcell(table, "Customer No. " + java.lang.Integer.toString(indxRow + 1), 2, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, "INVOICE", 1, 4, titleFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, "Example Electronics Shop", 1, 4, boldFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, "Sample Avenue", 1, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, "Sampletown", 1, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, "Contact#: 09000000000", 1, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                // The underscores form a rule across the page; they are ordinary text, so their
                // length against the 90% table width decides whether they wrap.
                this.createcell(table, "_____________________________________________________________________________", 1, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, "Billed To", 0, 4, headingFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createSpace(table);
                // Fields 1, 2 and 3 of the record are name, address and contact number, in the
                // order Save and Update build it.
                this.createcell(table, ((string[])this.Cust.get(indxRow))[1], 0, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, ((string[])this.Cust.get(indxRow))[2], 0, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, ((string[])this.Cust.get(indxRow))[3], 0, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createSpace(table);
                // Grey header row (179 on each channel): the description spans two columns and
                // quantity and unit price one each, filling all four.
                this.createcell(table, "Product Description", 1, 2, normalFont, 0, 179, 179, 179);
                this.createcell(table, "Quantity", 1, 1, normalFont, 0, 179, 179, 179);
                this.createcell(table, "Unit Price", 1, 1, normalFont, 0, 179, 179, 179);
                this.createSpace(table);
                double subtotal = 0.0;
                // The grid comes straight from CustProd; empty slots, whose invoice field is null,
                // are skipped by the test below.
                string[][] orders = (string[][])this.CustProd.get(indxRow);
                foreach (string[] order in orders)
                {
                    if (order[0] != null)
                    {
                        // Fields 2 and 3 are product type and description, printed as "(type)
                        // description"; fields 4 and 5 are quantity and unit price, as Add Order
                        // stores them.
                        this.createcell(table, "(" + order[2] + ")  " + order[3], 1, 2, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                        this.createcell(table, order[4], 1, 1, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                        this.createcell(table, order[5], 1, 1, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                        this.createSpace(table);
                        // Both values are parsed as whole numbers and multiplied as int before
                        // widening, so a price with a decimal point throws and ends in the catch.
                        // Example: 2 units at 150 plus 1 unit at 300 give a subtotal of 600.
                        subtotal += (double)(java.lang.Integer.parseInt(order[5]) * java.lang.Integer.parseInt(order[4]));
                    }
                }
                this.createSpace(table);
                this.createcell(table, "_____________________________________________________________________________", 1, 4, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createSpace(table);
                // Tax is a flat 12% of the subtotal. Continuing the example, 600 gives 72 tax and
                // a total of 672, which the %.2f formats below print as 600.00, 72.00 and 672.00.
                double tax = subtotal * 0.12;
                double total = subtotal + tax;
                // Each total line is a right-aligned bold label across three columns, with its
                // value in the fourth column.
                this.createcell(table, "Subtotal", 2, 3, boldFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, java.lang.String.format("%.2f", new object[1]
                {
          java.lang.Double.valueOf(subtotal)
                }), 1, 1, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createSpace(table);
                this.createcell(table, "Tax 12%", 2, 3, boldFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, java.lang.String.format("%.2f", new object[1]
                {
          java.lang.Double.valueOf(tax)
                }), 1, 1, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createSpace(table);
                this.createcell(table, "Total Cost", 2, 3, boldFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                this.createcell(table, java.lang.String.format("%.2f", new object[1]
                {
          java.lang.Double.valueOf(total)
                }), 1, 1, normalFont, 0, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                // The finished table goes into a paragraph and is added to the document once,
                // after all cells exist.
                table.setWidthPercentage(90f);
                paragraph.add(table);
                document.add(paragraph);
            }
            catch (Exception)
            {
                // Any failure after the document was created lands here. The message goes only to
                // the console, so the user sees no dialog.
                java.lang.System.@out.println((object)"Can\'t create PDF");
            }
            // Runs whether or not the build succeeded, so the file's output stream is released
            // before the viewer is launched.
            if (document != null)
                document.close();
            if (pdfWriter != null)
                pdfWriter.close();
            try
            {
                // rundll32 with url.dll's FileProtocolHandler opens the file in the default
                // Windows handler for PDFs. Any exception is ignored, so the button then gives no
                // feedback.
                java.lang.Runtime.getRuntime().exec("rundll32 url.dll, FileProtocolHandler Receipt.pdf");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bound to clicks on the order table, but empty, so those clicks change nothing.
        /// </summary>
        private void jTable4MouseClicked(java.awt.@event.MouseEvent evt)
        {
        }

        /// <summary>
        /// Adds one unit of ProdClass's current product to the selected customer's grid. A row with
        /// the same type and description gets its quantity raised by one; otherwise the next free
        /// row is filled. Nothing happens when the product's first field is null. Afterwards the
        /// refreshed grid is shown and the order file is rewritten.
        /// </summary>
        private void jButton4ActionPerformed(java.awt.@event.ActionEvent evt)
        {
            int found = 0;
            int foundIndex = 0;
            // Only an empty selection is rejected; the customer used is indxRow, taken from the
            // last click.
            if (this.jTable1.getSelectionModel().isSelectionEmpty())
            {
                this.MsgBox("Please select a row from the Customer Table", "Message!");
            }
            else
            {
                // Fields 0, 1 and 2 of this array are used below as type, description and unit
                // price.
                string[] productsArr = this.ProdClass.GetProdArr();
                if (productsArr[0] != null)
                {
                    string[][] orders = (string[][])this.CustProd.get(indxRow);
                    int index = 0;
                    while (index < orders.Length)
                    {
                        // copyOfRange(order, 2, 4) takes fields 2 and 3, and copyOfRange(products,
                        // 0, 2) takes fields 0 and 1, so a match needs equal type and description.
                        // Empty slots hold null there and do not match a product whose two fields
                        // are set.
                        if (java.util.Arrays.equals((object[])java.util.Arrays.copyOfRange((object[])orders[index], 2, 4), (object[])java.util.Arrays.copyOfRange((object[])productsArr, 0, 2)))
                        {
                            found = 1;
                            break;
                        }
                        // foundIndex advances together with index and stops when it does, so after
                        // a match it names the matching row.
                        foundIndex++;
                        index++;
                    }
                    // A repeated product only raises the quantity, for example "1" becomes "2";
                    // the unit price and date keep their first values.
                    if (found == 1)
                        ((string[][])this.CustProd.get(indxRow))[foundIndex][4] = java.lang.Integer.toString(java.lang.Integer.parseInt(((string[][])this.CustProd.get(indxRow))[foundIndex][4]) + 1);
                    else
                    {
                        // The grid is full when the filled count equals its length. It is then
                        // copied one row longer and the new slot gets a seven-field row, so the
                        // writes below never meet a null row.
                        if (this.CustProdID[indxRow] == ((string[][])this.CustProd.get(indxRow)).Length)
                        {
                            string[][] rows = (string[][])java.util.Arrays.copyOf((object[])this.CustProd.get(indxRow), this.CustProdID[indxRow] + 1);
                            rows[this.CustProdID[indxRow]] = new string[7];
                            this.CustProd.set(indxRow, (object)rows);
                        }
                        ((string[][])this.CustProd.get(indxRow))[this.CustProdID[indxRow]][0] = java.lang.Integer.toString(this.CustProdInvoice[indxRow]);
                        ((string[][])this.CustProd.get(indxRow))[this.CustProdID[indxRow]][1] = java.lang.Integer.toString(this.CustProdID[indxRow] + 1);
                        ((string[][])this.CustProd.get(indxRow))[this.CustProdID[indxRow]][2] = productsArr[0];
                        ((string[][])this.CustProd.get(indxRow))[this.CustProdID[indxRow]][3] = productsArr[1];
                        ((string[][])this.CustProd.get(indxRow))[this.CustProdID[indxRow]][4] = "1";
                        ((string[][])this.CustProd.get(indxRow))[this.CustProdID[indxRow]][5] = productsArr[2];
                        ((string[][])this.CustProd.get(indxRow))[this.CustProdID[indxRow]][6] = this.Currdate.ToString();
                        // The count moves on only after the row is written, so it keeps matching
                        // the number of filled rows. For a customer with two orders, the new row
                        // is index 2 and gets Prod ID "3".
                        this.CustProdID[indxRow] = this.CustProdID[indxRow] + 1;
                    }
                    // CustProd is copied into a typed array only to hand this customer's grid to
                    // makeCustProdTable.
                    string[][][] CustProdArr = new string[this.CustProd.size()][][];
                    this.CustProd.toArray((object[])CustProdArr);
                    this.makeCustProdTable(CustProdArr[indxRow]);
                    // Only the order file is rewritten; an order leaves customers.csv unchanged.
                    this.CustProdwritecsv();
                }
            }
        }

        /// <summary>
        /// Makes the clicked row the current customer. indxRow is set here and nowhere else, then
        /// the row's seven cells are copied into the edit fields and that customer's orders are
        /// shown.
        /// </summary>
        private void jTable1MouseClicked(java.awt.@event.MouseEvent evt)
        {
            int[] selectedRows = this.jTable1.getSelectedRows();
            // getSelectedRow returns the lowest selected row, the same row as selectedRows[0], so
            // when several rows are selected both name the topmost.
            this.indxRow = this.jTable1.getSelectedRow();
            // setText fires no key events, so the hint labels are not re-checked and keep whatever
            // state the last typing left them in; Update tests those labels.
            this.id.setText(this.jTable1.getValueAt(selectedRows[0], 0).ToString());
            this.name.setText(this.jTable1.getValueAt(selectedRows[0], 1).ToString());
            this.add.setText(this.jTable1.getValueAt(selectedRows[0], 2).ToString());
            this.num.setText(this.jTable1.getValueAt(selectedRows[0], 3).ToString());
            this.email.setText(this.jTable1.getValueAt(selectedRows[0], 4).ToString());
            this.bday.setText(this.jTable1.getValueAt(selectedRows[0], 5).ToString());
            // The gender cell's text selects the matching combo entry.
            this.gender.setSelectedItem((object)this.jTable1.getValueAt(selectedRows[0], 6).ToString());
            // With no order grids loaded there is nothing to show, and the order table keeps its
            // current rows.
            if (this.CustProd.isEmpty())
                return;
            string[][][] CustProdArr = new string[this.CustProd.size()][][];
            this.CustProd.toArray((object[])CustProdArr);
            this.makeCustProdTable(CustProdArr[this.indxRow]);
        }

        private void genderActionPerformed(java.awt.@event.ActionEvent evt)
        {
        }

        /// <summary>
        /// Re-checks the birthday text after every key release, piece by piece in MM/DD/YYYY order,
        /// and writes the verdict into bLabel: yellow for a correct prefix, green for a complete
        /// date of someone at least 18, red with a reason otherwise. Save and Update accept only
        /// the exact text "Correct Overall Format".
        /// </summary>
        private void bdayKeyReleased(java.awt.@event.KeyEvent evt)
        {
            long currentMillis = java.lang.System.currentTimeMillis();
            // java.sql.Date.toString gives yyyy-mm-dd, so the current year, month and day are read
            // below from offsets 0, 5 and 8.
            java.sql.Date today = new java.sql.Date(currentMillis);
            int length = this.bday.getText().Length;
            // Eleven or more characters always counts as a format error. With exactly one
            // character no branch sets the label, so it keeps its previous text.
            if (length < 11)
            {
                if (length > 1)
                {
                    if (char.IsDigit(this.bday.getText()[0]) && char.IsDigit(this.bday.getText()[1]))
                    {
                        // The month must be 01 to 12. A month typed as a single digit fails at
                        // this point, because position 1 is then not a digit.
                        if (java.lang.Integer.parseInt(this.bday.getText().Substring(0, 2)) < 13 && java.lang.Integer.parseInt(this.bday.getText().Substring(0, 2)) > 0)
                        {
                            this.bLabel.setForeground(java.awt.Color.yellow.darker());
                            this.bLabel.setText("Correct Format so Far (Keep Going)");
                            if (length > 2)
                            {
                                if (this.bday.getText().Substring(2, 1).Equals("/"))
                                {
                                    this.bLabel.setForeground(java.awt.Color.yellow.darker());
                                    this.bLabel.setText("Correct Format so Far (Keep Going)");
                                    if (length > 4)
                                    {
                                        if (char.IsDigit(this.bday.getText()[3]) && char.IsDigit(this.bday.getText()[4]))
                                        {
                                            // The day must be 01 to 31 in every month; the real
                                            // length of each month is not checked.
                                            if (java.lang.Integer.parseInt(this.bday.getText().Substring(3, 2)) < 32 && java.lang.Integer.parseInt(this.bday.getText().Substring(3, 2)) > 0)
                                            {
                                                this.bLabel.setForeground(java.awt.Color.yellow.darker());
                                                this.bLabel.setText("Correct Format so Far (Keep Going)");
                                                if (length > 5)
                                                {
                                                    if (this.bday.getText().Substring(5, 1).Equals("/"))
                                                    {
                                                        this.bLabel.setForeground(java.awt.Color.yellow.darker());
                                                        this.bLabel.setText("Correct Format so Far (Keep Going)");
                                                        // The length is below 11 here, so this branch means
                                                        // exactly ten characters, a complete date.
                                                        if (length > 9)
                                                        {
                                                            if (char.IsDigit(this.bday.getText()[6]) && char.IsDigit(this.bday.getText()[7]) && char.IsDigit(this.bday.getText()[8]) && char.IsDigit(this.bday.getText()[9]))
                                                            {
                                                                // A birth year earlier than the year 18 years back
                                                                // passes on the year alone; the year exactly 18 back
                                                                // is decided by month and day below, and later years
                                                                // fail.
                                                                if (java.lang.Integer.parseInt(this.bday.getText().Substring(6, 4)) <= java.lang.Integer.parseInt(today.toString().Substring(0, 4)) - 18)
                                                                {
                                                                    if (java.lang.Integer.parseInt(this.bday.getText().Substring(6, 4)) == java.lang.Integer.parseInt(today.toString().Substring(0, 4)) - 18)
                                                                    {
                                                                        if (java.lang.Integer.parseInt(this.bday.getText().Substring(0, 2)) <= java.lang.Integer.parseInt(today.toString().Substring(5, 2)))
                                                                        {
                                                                            // Worked case: with the current month 6 and day 15,
                                                                            // a birthday of 05/30 or 06/15 in that year passes
                                                                            // and 06/16 fails, because the month must be
                                                                            // earlier, or the same with a day not after today's.
                                                                            if (java.lang.Integer.parseInt(this.bday.getText().Substring(0, 2)) < java.lang.Integer.parseInt(today.toString().Substring(5, 2)) || java.lang.Integer.parseInt(this.bday.getText().Substring(3, 2)) <= java.lang.Integer.parseInt(today.toString().Substring(8, 2)))
                                                                            {
                                                                                if (length == 10)
                                                                                {
                                                                                    this.bLabel.setForeground(java.awt.Color.green.darker());
                                                                                    this.bLabel.setText("Correct Overall Format");
                                                                                }
                                                                                else
                                                                                {
                                                                                    this.bLabel.setForeground(java.awt.Color.red);
                                                                                    this.bLabel.setText("There is something wrong with the Format");
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                this.bLabel.setForeground(java.awt.Color.red);
                                                                                this.bLabel.setText("You must be 18 or above");
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            this.bLabel.setForeground(java.awt.Color.red);
                                                                            this.bLabel.setText("You must be 18 or above");
                                                                        }
                                                                    }
                                                                    else if (length == 10)
                                                                    {
                                                                        this.bLabel.setForeground(java.awt.Color.green.darker());
                                                                        this.bLabel.setText("Correct Overall Format");
                                                                    }
                                                                    else
                                                                    {
                                                                        this.bLabel.setForeground(java.awt.Color.red);
                                                                        this.bLabel.setText("There is something wrong with the Format");
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    this.bLabel.setForeground(java.awt.Color.red);
                                                                    this.bLabel.setText("You must be 18 or above");
                                                                }
                                                            }
                                                            else
                                                            {
                                                                this.bLabel.setForeground(java.awt.Color.red);
                                                                this.bLabel.setText("You can only input numbers");
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        this.bLabel.setForeground(java.awt.Color.red);
                                                        this.bLabel.setText("There is something wrong with the Format");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                this.bLabel.setForeground(java.awt.Color.red);
                                                this.bLabel.setText("There is something wrong with the Format");
                                            }
                                        }
                                        else
                                        {
                                            this.bLabel.setForeground(java.awt.Color.red);
                                            this.bLabel.setText("You can only input numbers");
                                        }
                                    }
                                }
                                else
                                {
                                    this.bLabel.setForeground(java.awt.Color.red);
                                    this.bLabel.setText("There is something wrong with the Format");
                                }
                            }
                        }
                        else
                        {
                            this.bLabel.setForeground(java.awt.Color.red);
                            this.bLabel.setText("There is something wrong with the Format");
                        }
                    }
                    else
                    {
                        this.bLabel.setForeground(java.awt.Color.red);
                        this.bLabel.setText("You can only input numbers");
                    }
                }
            }
            else
            {
                this.bLabel.setForeground(java.awt.Color.red);
                this.bLabel.setText("There is something wrong with the Format");
            }
            // Clearing the field restores the neutral hint, which Save and Update do not accept as
            // valid.
            if (length != 0)
                return;
            this.bLabel.setForeground(java.awt.Color.black.brighter());
            this.bLabel.setText("MM/DD/YYYY");
        }

        private void bdayActionPerformed(java.awt.@event.ActionEvent evt)
        {
        }

        private void emailKeyReleased(java.awt.@event.KeyEvent evt)
        {
            int position = 0;
            while (position < this.email.getText().Length)
            {
                // Position only matters on the last pass; there, the tests position > 3 and
                // position > 5 together set the seven-character minimum.
                if (char.IsLetterOrDigit(this.email.getText()[0]) && this.email.getText().Contains("@") && position > 3)
                {
                    if (this.email.getText().Contains(".com") && position > 5)
                    {
                        this.eLabel.setForeground(java.awt.Color.green.darker());
                        this.eLabel.setText("Correct Format");
                    }
                    else
                    {
                        this.eLabel.setForeground(java.awt.Color.red);
                        this.eLabel.setText("Wrong Email Format (abc@gmail.com)");
                    }
                }
                else
                {
                    this.eLabel.setForeground(java.awt.Color.red);
                    this.eLabel.setText("Wrong Email Format (abc@gmail.com)");
                }
                ++position;
            }
            // An empty field skips the loop and restores the format hint, which Save and Update
            // treat as invalid.
            if (this.email.getText().Length != 0)
                return;
            this.eLabel.setForeground(java.awt.Color.black.brighter());
            this.eLabel.setText("Format: Example@gmail.com");
        }

        private void emailActionPerformed(java.awt.@event.ActionEvent evt)
        {
        }

        /// <summary>
        /// Replaces the selected customer's record with the edit fields, after the same checks Save
        /// uses, and keeps the ID from the read-only id field. The table cells, the Cust entry and
        /// customers.csv are updated; the order grid and invoice number stay as they are.
        /// </summary>
        private void jButton3ActionPerformed(java.awt.@event.ActionEvent evt)
        {
            if (this.jTable1.getSelectionModel().isSelectionEmpty())
            {
                this.MsgBox("Please Select a row", "Message!");
            }
            else if (this.eLabel.getText().Equals("Correct Format") && this.bLabel.getText().Equals("Correct Overall Format") && (this.name.getText().Length > 0 && this.add.getText().Length > 0) && (this.num.getText().Length > 0 && this.nLabel.getText().Equals("Correct Format")))
            {
                // The modal success dialog appears before any change is made, so the changes land
                // only after it is dismissed.
                this.MsgBox("Successfully Updated", "Message!");
                string[] customer = new string[7]
                {
          this.id.getText(),
          this.name.getText(),
          this.add.getText(),
          this.num.getText(),
          this.email.getText(),
          this.bday.getText(),
          this.gender.getSelectedItem().ToString()
                };
                // Column 0, the ID, is not rewritten; only columns 1 to 6 follow the fields.
                this.jTable1.setValueAt((object)this.name.getText(), this.indxRow, 1);
                this.jTable1.setValueAt((object)this.add.getText(), this.indxRow, 2);
                this.jTable1.setValueAt((object)this.num.getText(), this.indxRow, 3);
                this.jTable1.setValueAt((object)this.email.getText(), this.indxRow, 4);
                this.jTable1.setValueAt((object)this.bday.getText(), this.indxRow, 5);
                this.jTable1.setValueAt((object)this.gender.getSelectedItem().ToString(), this.indxRow, 6);
                // The new array goes into Cust at the same index, so it stays aligned with the
                // table row.
                this.Cust.set(this.indxRow, (object)customer);
                this.Custwritecsv();
            }
            else
            {
                this.MsgBox("There are Wrong inputs\nUpdate was Unsuccessfull", "Message!");
            }
        }

        /// <summary>
        /// Removes the customer at indxRow and frees its ID for reuse. The table row, Cust record
        /// and order grid are removed, the two per-customer int arrays are shifted to stay aligned,
        /// and all three files are rewritten.
        /// </summary>
        private void jButton2ActionPerformed(java.awt.@event.ActionEvent evt)
        {
            if (this.jTable1.getSelectionModel().isSelectionEmpty())
            {
                this.MsgBox("Please Select a row", "Message!");
            }
            else
            {
                // The ID is read from the model's column 0 before the row is removed.
                this.deleted.add((object)java.lang.Integer.valueOf(java.lang.Integer.parseInt(this.jTable1.getModel().getValueAt(this.indxRow, 0).ToString())));
                ((javax.swing.table.DefaultTableModel)this.jTable1.getModel()).removeRow(this.indxRow);
                this.jTable1.clearSelection();
                // Sorting keeps the smallest freed ID first; Save always takes element 0, so IDs
                // are reused lowest first, and the id field shows that next ID.
                java.util.Collections.sort((java.util.List)this.deleted);
                this.id.setText(java.lang.Integer.toString(((java.lang.Integer)this.deleted.get(0)).intValue()));
                this.Cust.remove(this.indxRow);
                this.CustProd.remove(this.indxRow);
                // The removed customer's invoice number is kept and parked in the last slot below.
                int invoice = this.CustProdInvoice[this.indxRow];
                // Moves slots indxRow+1 to the end down by one, so slot i again matches CustProd's
                // i-th grid. With ten slots and indxRow 2, slots 3 to 9 move to 2 to 8, and slot 9
                // then gets count 0 and the removed invoice number.
                java.lang.System.arraycopy((object)this.CustProdID, this.indxRow + 1, (object)this.CustProdID, this.indxRow, this.CustProdID.Length - this.indxRow - 1);
                java.lang.System.arraycopy((object)this.CustProdInvoice, this.indxRow + 1, (object)this.CustProdInvoice, this.indxRow, this.CustProdInvoice.Length - this.indxRow - 1);
                this.CustProdID[this.CustProdID.Length - 1] = 0;
                this.CustProdInvoice[this.CustProdInvoice.Length - 1] = invoice;
                // Prints every remaining order grid to the console; this has no effect on state.
                java.lang.System.@out.println(java.util.Arrays.deepToString(this.CustProd.toArray()));
                this.Custwritecsv();
                this.CustProdwritecsv();
                this.Deletedwritecsv();
            }
        }

        /// <summary>
        /// Adds a new customer from the edit fields once every hint label shows success and name,
        /// address and contact are non-empty. The ID is either the record count plus one or the
        /// lowest freed ID. Each new customer gets an empty ten-row order grid, and deleted.csv and
        /// customers.csv are rewritten; the order file is written at the next order or delete.
        /// </summary>
        private void jButton1ActionPerformed(java.awt.@event.ActionEvent evt)
        {
            // Validation is only the label texts set by the key handlers plus the non-empty tests;
            // the contact number's content is not checked.
            if (this.eLabel.getText().Equals("Correct Format") && this.bLabel.getText().Equals("Correct Overall Format") && (this.name.getText().Length > 0 && this.add.getText().Length > 0) && (this.num.getText().Length > 0 && this.nLabel.getText().Equals("Correct Format")))
            {
                this.MsgBox("Successfully Saved", "Message!");
                // With no freed IDs the new ID is the record count plus one: three stored
                // customers give ID 4, and the id field then shows 5.
                if (this.deleted.isEmpty())
                {
                    this.idnum = this.Cust.size() + 1;
                    this.id.setText(java.lang.Integer.toString(this.idnum + 1));
                    string[] customer = new string[7]
                    {
            java.lang.Integer.toString(this.idnum),
            this.name.getText(),
            this.add.getText(),
            this.num.getText(),
            this.email.getText(),
            this.bday.getText(),
            this.gender.getSelectedItem().ToString()
                    };
                    ((javax.swing.table.DefaultTableModel)this.jTable1.getModel()).addRow((object[])customer);
                    this.Cust.add((object)customer);
                }
                else
                {
                    // With freed IDs the customer takes deleted[0]. The id field previews
                    // deleted[1] when another freed ID remains, and idnum otherwise.
                    if (this.deleted.size() > 1)
                        this.id.setText(java.lang.Integer.toString(((java.lang.Integer)this.deleted.get(1)).intValue()));
                    else
                        this.id.setText(java.lang.Integer.toString(this.idnum));
                    string[] customer = new string[7]
                    {
          java.lang.Integer.toString(((java.lang.Integer) this.deleted.get(0)).intValue()),
          this.name.getText(),
          this.add.getText(),
          this.num.getText(),
          this.email.getText(),
          this.bday.getText(),
          this.gender.getSelectedItem().ToString()
                    };
                    // The record and the table row are appended together, so their positions
                    // match.
                    this.Cust.add((object)customer);
                    ((javax.swing.table.DefaultTableModel)this.jTable1.getModel()).addRow((object[])customer);
                    // Removing element 0 after use keeps the remaining freed IDs in ascending
                    // order.
                    this.deleted.remove(0);
                }
                // The new grid has ten empty rows of eight slots; while field 0 stays null, the
                // tables and the PDF skip a row.
                string[][] custProdRows = new string[10][];
                for (int row = 0; row < custProdRows.Length; row++)
                    custProdRows[row] = new string[8];
                this.CustProd.add((object)custProdRows);
                // Must follow the CustProd add: it extends CustProdID and CustProdInvoice when the
                // new grid's index lies past their end.
                this.growCustProdArrays();
                this.Deletedwritecsv();
                this.Custwritecsv();
            }
            else
            {
                this.MsgBox("There are Wrong inputs\nPlease Try Again", "Message!");
            }
        }

        private void numActionPerformed(java.awt.@event.ActionEvent evt)
        {
        }

        private void addActionPerformed(java.awt.@event.ActionEvent evt)
        {
        }

        /// <summary>
        /// Accepts the name once it has a comma after at least one character: "Doe, John" (comma at
        /// index 3) passes, while ", John" (index 0) and "Doe John" (index -1) fail. Save and
        /// Update test the resulting nLabel text.
        /// </summary>
        private void nameKeyReleased(java.awt.@event.KeyEvent evt)
        {
            if (this.name.getText().IndexOf(',') < 1)
            {
                this.nLabel.setText("Enter this Format: LastName, FirstName");
                this.nLabel.setForeground(java.awt.Color.red);
            }
            else
            {
                this.nLabel.setText("Correct Format");
                this.nLabel.setForeground(java.awt.Color.green.darker());
            }
        }

        private void nameActionPerformed(java.awt.@event.ActionEvent evt)
        {
        }

        private void idActionPerformed(java.awt.@event.ActionEvent evt)
        {
        }

        /// <summary>
        /// Creates every widget, wires each event to its handler through the nested listener
        /// classes, and lays everything out with GroupLayout. It must run before any loader,
        /// because the loaders fill jTable1 and jTable4.
        /// </summary>
        private void initComponents()
        {
            this.jLabel1 = new javax.swing.JLabel();
            this.id = new javax.swing.JTextField();
            this.jLabel2 = new javax.swing.JLabel();
            this.jLabel3 = new javax.swing.JLabel();
            this.jLabel4 = new javax.swing.JLabel();
            this.jLabel5 = new javax.swing.JLabel();
            this.jLabel6 = new javax.swing.JLabel();
            this.jLabel7 = new javax.swing.JLabel();
            this.jLabel8 = new javax.swing.JLabel();
            this.name = new javax.swing.JTextField();
            this.add = new javax.swing.JTextField();
            this.num = new javax.swing.JTextField();
            this.jButton1 = new javax.swing.JButton();
            this.jButton2 = new javax.swing.JButton();
            this.jButton3 = new javax.swing.JButton();
            this.jPanel1 = new javax.swing.JPanel();
            this.jPanel3 = new javax.swing.JPanel();
            this.eLabel = new javax.swing.JLabel();
            this.email = new javax.swing.JTextField();
            this.bLabel = new javax.swing.JLabel();
            this.bday = new javax.swing.JTextField();
            this.gender = new javax.swing.JComboBox();
            this.nLabel = new javax.swing.JLabel();
            this.jPanel2 = new javax.swing.JPanel();
            this.jScrollPane1 = new javax.swing.JScrollPane();
            this.jTable1 = new javax.swing.JTable();
            this.jButton4 = new javax.swing.JButton();
            this.jScrollPane2 = new javax.swing.JScrollPane();
            this.jTable4 = new javax.swing.JTable();
            this.jButton5 = new javax.swing.JButton();
            this.jMenuBar1 = new javax.swing.JMenuBar();
            this.jMenu1 = new javax.swing.JMenu();
            this.jMenuItem1 = new javax.swing.JMenuItem();
            this.jMenuItem2 = new javax.swing.JMenuItem();
            this.jMenu2 = new javax.swing.JMenu();

            // Closing this window ends the whole program.
            this.setDefaultCloseOperation(javax.swing.WindowConstants.EXIT_ON_CLOSE);
            this.setFocusTraversalPolicyProvider(true);
            this.setResizable(false);

            this.jLabel1.setFont(new java.awt.Font("Dialog", 1, 14));
            this.jLabel1.setText("Costumer ID");

            // The ID field cannot be edited by the user; Save and Delete set its value, and Update
            // copies it back into the record.
            this.id.setEditable(false);
            this.id.setFont(new java.awt.Font("Dialog", 1, 14));
            this.id.setText("1");
            this.id.setBorder((javax.swing.border.Border)null);
            this.id.addActionListener(new IdActionListener(this));

            this.jLabel2.setFont(new java.awt.Font("Dialog", 1, 18));
            this.jLabel2.setText("Costumer Recording System");

            this.jLabel3.setText("Costumer Name");
            this.jLabel4.setText("Costumer Address");
            this.jLabel5.setText("Costumer Contact#");
            this.jLabel6.setText("Costumer Email");
            this.jLabel7.setText("Costumer Birthday");
            this.jLabel8.setText("Costumer Gender");

            this.name.setBorder(javax.swing.BorderFactory.createLineBorder(new java.awt.Color(0, 0, 0)));
            this.name.addActionListener(new NameActionListener(this));
            this.name.addKeyListener(new NameKeyListener(this));

            this.add.setBorder(javax.swing.BorderFactory.createLineBorder(new java.awt.Color(0, 0, 0)));
            this.add.addActionListener(new AddressActionListener(this));

            this.num.setBorder(javax.swing.BorderFactory.createLineBorder(new java.awt.Color(0, 0, 0)));
            this.num.addActionListener(new NumActionListener(this));

            this.jButton1.setText("Save");
            this.jButton1.addActionListener(new SaveActionListener(this));

            this.jButton2.setText("Delete");
            this.jButton2.addActionListener(new DeleteActionListener(this));

            this.jButton3.setText("Update");
            this.jButton3.addActionListener(new UpdateActionListener(this));

            javax.swing.GroupLayout jPanel3Layout = new javax.swing.GroupLayout(this.jPanel3);
            this.jPanel3.setLayout(jPanel3Layout);
            jPanel3Layout.setHorizontalGroup(
                jPanel3Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGap(0, 0, short.MaxValue));
            jPanel3Layout.setVerticalGroup(
                jPanel3Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGap(0, 0, short.MaxValue));

            javax.swing.GroupLayout jPanel1Layout = new javax.swing.GroupLayout(this.jPanel1);
            this.jPanel1.setLayout(jPanel1Layout);
            jPanel1Layout.setHorizontalGroup(
                jPanel1Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGroup(jPanel1Layout.createSequentialGroup()
                    .addContainerGap()
                    .addComponent(this.jPanel3, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, short.MaxValue)));
            jPanel1Layout.setVerticalGroup(
                jPanel1Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGroup(jPanel1Layout.createSequentialGroup()
                    .addGap(24, 24, 24)
                    .addComponent(this.jPanel3, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, short.MaxValue)
                    .addContainerGap()));

            this.eLabel.setFont(new java.awt.Font("Dialog", 0, 10));
            this.eLabel.setText("Format: Example@gmail.com");

            this.email.setToolTipText("");
            this.email.setBorder(javax.swing.BorderFactory.createLineBorder(new java.awt.Color(0, 0, 0)));
            this.email.addActionListener(new EmailActionListener(this));
            this.email.addKeyListener(new EmailKeyListener(this));

            this.bLabel.setFont(new java.awt.Font("Dialog", 0, 10));
            this.bLabel.setText("MM/DD/YYYY");

            this.bday.setBorder(javax.swing.BorderFactory.createLineBorder(new java.awt.Color(0, 0, 0)));
            this.bday.addActionListener(new BdayActionListener(this));
            this.bday.addKeyListener(new BdayKeyListener(this));

            // Gender is limited to these two entries, and the chosen text is stored in the record
            // and the table.
            this.gender.setModel(new javax.swing.DefaultComboBoxModel((object[])new string[] { "Male", "Female" }));
            this.gender.addActionListener(new GenderActionListener(this));

            this.nLabel.setFont(new java.awt.Font("Dialog", 0, 10));
            this.nLabel.setText("Format: LastName, FirstName");

            javax.swing.GroupLayout jPanel2Layout = new javax.swing.GroupLayout(this.jPanel2);
            this.jPanel2.setLayout(jPanel2Layout);
            jPanel2Layout.setHorizontalGroup(
                jPanel2Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGap(0, 0, short.MaxValue));
            jPanel2Layout.setVerticalGroup(
                jPanel2Layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGap(0, 371, short.MaxValue));

            // Seven columns in record order. The model makes every cell read-only for the user, so
            // changes come only through Update.
            this.jTable1.setModel(new CustomerTableModel(new object[0][], (object[])new string[] { "ID", "Name", "Address", "Contact#", "Email", "Birthday", "Gender" }));
            this.jTable1.addMouseListener(new CustomerTableMouseListener(this));
            this.jScrollPane1.setViewportView(this.jTable1);
            if (this.jTable1.getColumnModel().getColumnCount() > 0)
            {
                this.jTable1.getColumnModel().getColumn(0).setPreferredWidth(70);
                this.jTable1.getColumnModel().getColumn(1).setPreferredWidth(200);
                this.jTable1.getColumnModel().getColumn(2).setPreferredWidth(200);
                this.jTable1.getColumnModel().getColumn(3).setPreferredWidth(100);
                this.jTable1.getColumnModel().getColumn(4).setPreferredWidth(200);
                this.jTable1.getColumnModel().getColumn(5).setPreferredWidth(100);
                this.jTable1.getColumnModel().getColumn(6).setPreferredWidth(90);
            }

            this.jButton4.setText("Add Order");
            this.jButton4.addActionListener(new AddOrderActionListener(this));

            // The columns follow order fields 0 to 6, so a grid row can be added to the model as
            // it is.
            this.jTable4.setModel(new OrderTableModel(new object[0][], (object[])new string[] { "Invoice No.", "Prod ID", "Product Type", "Product Desc", "Quantity", "Unit Price", "Date" }));
            this.jTable4.addMouseListener(new OrderTableMouseListener(this));
            this.jScrollPane2.setViewportView(this.jTable4);
            if (this.jTable4.getColumnModel().getColumnCount() > 0)
            {
                this.jTable4.getColumnModel().getColumn(0).setPreferredWidth(70);
                this.jTable4.getColumnModel().getColumn(1).setPreferredWidth(50);
                this.jTable4.getColumnModel().getColumn(2).setPreferredWidth(200);
                this.jTable4.getColumnModel().getColumn(3).setPreferredWidth(200);
                this.jTable4.getColumnModel().getColumn(4).setPreferredWidth(80);
                this.jTable4.getColumnModel().getColumn(5).setPreferredWidth(100);
                this.jTable4.getColumnModel().getColumn(6).setPreferredWidth(90);
            }

            this.jButton5.setText("Print Invoice");
            this.jButton5.addActionListener(new PrintInvoiceActionListener(this));

            this.jMenu1.setText("File");

            this.jMenuItem1.setText("Products");
            this.jMenuItem1.addActionListener(new ProductsMenuActionListener(this));
            this.jMenu1.add(this.jMenuItem1);

            // The Orders item has no listener, so choosing it does nothing.
            this.jMenuItem2.setText("Orders");
            this.jMenu1.add(this.jMenuItem2);

            this.jMenuBar1.add(this.jMenu1);

            this.jMenu2.setText("Edit");
            this.jMenuBar1.add(this.jMenu2);

            this.setJMenuBar(this.jMenuBar1);

            javax.swing.GroupLayout layout = new javax.swing.GroupLayout(this.getContentPane());
            this.getContentPane().setLayout(layout);
            layout.setHorizontalGroup(
                layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGroup(layout.createSequentialGroup()
                    .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                        .addGroup(layout.createSequentialGroup()
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                .addGroup(layout.createSequentialGroup()
                                    .addGap(15, 15, 15)
                                    .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                        .addGroup(layout.createSequentialGroup()
                                            .addGap(89, 89, 89)
                                            .addComponent(this.jLabel1, javax.swing.GroupLayout.PREFERRED_SIZE, 94, javax.swing.GroupLayout.PREFERRED_SIZE)
                                            .addGap(0, 0, 0)
                                            .addComponent(this.id, javax.swing.GroupLayout.PREFERRED_SIZE, 18, javax.swing.GroupLayout.PREFERRED_SIZE))
                                        .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.TRAILING)
                                            .addComponent(this.email, javax.swing.GroupLayout.PREFERRED_SIZE, 181, javax.swing.GroupLayout.PREFERRED_SIZE)
                                            .addGroup(javax.swing.GroupLayout.Alignment.LEADING, layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                                .addGroup(javax.swing.GroupLayout.Alignment.TRAILING, layout.createSequentialGroup()
                                                    .addComponent(this.jLabel4)
                                                    .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
                                                    .addComponent(this.add, javax.swing.GroupLayout.PREFERRED_SIZE, 178, javax.swing.GroupLayout.PREFERRED_SIZE))
                                                .addGroup(layout.createSequentialGroup()
                                                    .addComponent(this.jLabel5, javax.swing.GroupLayout.PREFERRED_SIZE, 120, javax.swing.GroupLayout.PREFERRED_SIZE)
                                                    .addGap(6, 6, 6)
                                                    .addComponent(this.num, javax.swing.GroupLayout.PREFERRED_SIZE, 165, javax.swing.GroupLayout.PREFERRED_SIZE))
                                                .addGroup(layout.createSequentialGroup()
                                                    .addComponent(this.jLabel3)
                                                    .addGap(6, 6, 6)
                                                    .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                                        .addComponent(this.name, javax.swing.GroupLayout.PREFERRED_SIZE, 193, javax.swing.GroupLayout.PREFERRED_SIZE)
                                                        .addComponent(this.nLabel)))))
                                        .addGroup(layout.createSequentialGroup()
                                            .addComponent(this.jLabel6, javax.swing.GroupLayout.PREFERRED_SIZE, 98, javax.swing.GroupLayout.PREFERRED_SIZE)
                                            .addGap(14, 14, 14)
                                            .addComponent(this.eLabel))
                                        .addGroup(layout.createSequentialGroup()
                                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                                .addGroup(layout.createSequentialGroup()
                                                    .addComponent(this.jLabel8, javax.swing.GroupLayout.PREFERRED_SIZE, 106, javax.swing.GroupLayout.PREFERRED_SIZE)
                                                    .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
                                                    .addComponent(this.gender, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE))
                                                .addGroup(layout.createSequentialGroup()
                                                    .addGap(12, 12, 12)
                                                    .addComponent(this.jButton1)
                                                    .addGap(31, 31, 31)
                                                    .addComponent(this.jButton2)))
                                            .addGap(18, 18, 18)
                                            .addComponent(this.jButton3))
                                        .addGroup(layout.createSequentialGroup()
                                            .addComponent(this.jLabel7)
                                            .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
                                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                                .addComponent(this.bLabel)
                                                .addComponent(this.bday, javax.swing.GroupLayout.PREFERRED_SIZE, 172, javax.swing.GroupLayout.PREFERRED_SIZE)))))
                                .addGroup(layout.createSequentialGroup()
                                    .addGap(31, 31, 31)
                                    .addComponent(this.jLabel2)))
                            .addGap(18, 18, short.MaxValue)
                            .addComponent(this.jScrollPane1, javax.swing.GroupLayout.PREFERRED_SIZE, 793, javax.swing.GroupLayout.PREFERRED_SIZE))
                        .addGroup(layout.createSequentialGroup()
                            .addGap(224, 224, 224)
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.TRAILING)
                                .addComponent(this.jButton4, javax.swing.GroupLayout.PREFERRED_SIZE, 115, javax.swing.GroupLayout.PREFERRED_SIZE)
                                .addComponent(this.jButton5, javax.swing.GroupLayout.PREFERRED_SIZE, 115, javax.swing.GroupLayout.PREFERRED_SIZE))
                            .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
                            .addComponent(this.jPanel2, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, short.MaxValue)
                            .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
                            .addComponent(this.jScrollPane2, javax.swing.GroupLayout.PREFERRED_SIZE, 791, javax.swing.GroupLayout.PREFERRED_SIZE)))
                    .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
                    .addComponent(this.jPanel1, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
                    .addContainerGap(javax.swing.GroupLayout.DEFAULT_SIZE, short.MaxValue)));
            layout.setVerticalGroup(
                layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                .addGroup(layout.createSequentialGroup()
                    .addGap(9, 9, 9)
                    .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                        .addGroup(layout.createSequentialGroup()
                            .addGap(10, 10, 10)
                            .addComponent(this.jScrollPane1, javax.swing.GroupLayout.PREFERRED_SIZE, 332, javax.swing.GroupLayout.PREFERRED_SIZE)
                            .addGap(18, 18, 18)
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                .addGroup(layout.createSequentialGroup()
                                    .addComponent(this.jScrollPane2, javax.swing.GroupLayout.PREFERRED_SIZE, 391, javax.swing.GroupLayout.PREFERRED_SIZE)
                                    .addContainerGap())
                                .addGroup(layout.createSequentialGroup()
                                    .addGap(38, 38, 38)
                                    .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                        .addGroup(layout.createSequentialGroup()
                                            .addComponent(this.jButton4)
                                            .addGap(18, 18, 18)
                                            .addComponent(this.jButton5)
                                            .addContainerGap(javax.swing.GroupLayout.DEFAULT_SIZE, short.MaxValue))
                                        .addGroup(layout.createSequentialGroup()
                                            .addComponent(this.jPanel2, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, short.MaxValue)
                                            .addGap(27, 27, 27))))))
                        .addGroup(layout.createSequentialGroup()
                            .addComponent(this.jLabel2)
                            .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
                                .addComponent(this.jLabel1, javax.swing.GroupLayout.PREFERRED_SIZE, 24, javax.swing.GroupLayout.PREFERRED_SIZE)
                                .addComponent(this.id, javax.swing.GroupLayout.PREFERRED_SIZE, 24, javax.swing.GroupLayout.PREFERRED_SIZE))
                            .addGap(18, 18, 18)
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
                                .addComponent(this.jLabel3, javax.swing.GroupLayout.PREFERRED_SIZE, 24, javax.swing.GroupLayout.PREFERRED_SIZE)
                                .addComponent(this.name, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE))
                            .addGap(0, 0, 0)
                            .addComponent(this.nLabel, javax.swing.GroupLayout.PREFERRED_SIZE, 15, javax.swing.GroupLayout.PREFERRED_SIZE)
                            .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.RELATED)
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
                                .addComponent(this.jLabel4, javax.swing.GroupLayout.PREFERRED_SIZE, 24, javax.swing.GroupLayout.PREFERRED_SIZE)
                                .addComponent(this.add, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE))
                            .addGap(18, 18, 18)
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
                                .addComponent(this.jLabel5, javax.swing.GroupLayout.PREFERRED_SIZE, 24, javax.swing.GroupLayout.PREFERRED_SIZE)
                                .addComponent(this.num, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE))
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                .addGroup(layout.createSequentialGroup()
                                    .addGap(17, 17, 17)
                                    .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.LEADING)
                                        .addComponent(this.jPanel1, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
                                        .addComponent(this.jLabel6, javax.swing.GroupLayout.PREFERRED_SIZE, 24, javax.swing.GroupLayout.PREFERRED_SIZE)))
                                .addGroup(layout.createSequentialGroup()
                                    .addGap(18, 18, 18)
                                    .addComponent(this.email, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
                                    .addGap(0, 0, 0)
                                    .addComponent(this.eLabel, javax.swing.GroupLayout.PREFERRED_SIZE, 15, javax.swing.GroupLayout.PREFERRED_SIZE)))
                            .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.UNRELATED)
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
                                .addComponent(this.jLabel7, javax.swing.GroupLayout.PREFERRED_SIZE, 24, javax.swing.GroupLayout.PREFERRED_SIZE)
                                .addComponent(this.bday, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE))
                            .addGap(0, 0, 0)
                            .addComponent(this.bLabel, javax.swing.GroupLayout.PREFERRED_SIZE, 15, javax.swing.GroupLayout.PREFERRED_SIZE)
                            .addPreferredGap(javax.swing.LayoutStyle.ComponentPlacement.UNRELATED)
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
                                .addComponent(this.gender, javax.swing.GroupLayout.PREFERRED_SIZE, javax.swing.GroupLayout.DEFAULT_SIZE, javax.swing.GroupLayout.PREFERRED_SIZE)
                                .addComponent(this.jLabel8, javax.swing.GroupLayout.PREFERRED_SIZE, 24, javax.swing.GroupLayout.PREFERRED_SIZE))
                            .addGap(18, 18, 18)
                            .addGroup(layout.createParallelGroup(javax.swing.GroupLayout.Alignment.BASELINE)
                                .addComponent(this.jButton1)
                                .addComponent(this.jButton2)
                                .addComponent(this.jButton3))
                            .addContainerGap(422, short.MaxValue)))));

            // pack sizes the frame to the layout's preferred sizes; with resizing turned off
            // above, this size stays.
            this.pack();
        }

        /// <summary>
        /// Loads customers.csv, which Custwritecsv writes as records that each end in "-", with
        /// every field ending in "~", for example "1~Doe, John~...~Male~-". records holds the
        /// pieces of the last line read, and Java's split drops trailing empty pieces, so the final
        /// "-" yields no empty record. A missing file or a failure is printed to the console, and
        /// what was already loaded stays.
        /// </summary>
        public virtual void Custreadcsv()
        {
            string[] records = new string[0];
            try
            {
                java.io.BufferedReader bufferedReader = new java.io.BufferedReader(new java.io.FileReader("customers.csv"));
                string line;
                while ((line = bufferedReader.readLine()) != null)
                    records = java.lang.String.instancehelper_split(line, "-");
                int index = 0;
                while (index < records.Length)
                {
                    // A record starting with "~" has an empty ID field; it is still added to Cust
                    // but gets no order grid.
                    if (!"~".Equals(records[index].Substring(0, 1)))
                    {
                        ++this.idnum;
                        string[][] custProdRows = new string[10][];
                        for (int row = 0; row < custProdRows.Length; row++)
                            custProdRows[row] = new string[7];
                        this.CustProd.add((object)custProdRows);
                        this.growCustProdArrays();
                    }
                    // splitFields undoes escapeField on each field, so separators stored as codes
                    // come back as characters.
                    this.Cust.add((object)this.splitFields(records[index], "~"));
                    ++index;
                }
                string[][] CustArr = new string[this.Cust.size()][];
                this.Cust.toArray((object[])CustArr);
                // makeCustTable shows records whose first field is non-null, which holds for every
                // split result.
                this.makeCustTable(CustArr);
            }
            catch (Exception e)
            {
                java.lang.System.@out.println((object)e);
            }
        }

        /// <summary>
        /// Loads customersProducts.csv into the grids Custreadcsv created: customer i's rows go
        /// into CustProd.get(i). In the format CustProdwritecsv writes, each customer ends in "_",
        /// each row in "-" and each field in ",". Each row with a non-empty first field raises that
        /// customer's filled-row count. Afterwards the first customer's orders are shown and the
        /// first order row is selected.
        /// </summary>
        public virtual void CustProdreadcsv()
        {
            string[] customers = new string[0];
            try
            {
                java.io.BufferedReader bufferedReader = new java.io.BufferedReader(new java.io.FileReader("customersProducts.csv"));
                string line;
                while ((line = bufferedReader.readLine()) != null)
                    customers = java.lang.String.instancehelper_split(line, "_");
                int customer = 0;
                while (customer < customers.Length)
                {
                    string[] orders = java.lang.String.instancehelper_split(customers[customer], "-");
                    // A grid shorter than its stored rows is lengthened. copyOf pads with null,
                    // and the loop below fills every padded slot.
                    if (orders.Length > ((string[][])this.CustProd.get(customer)).Length)
                        this.CustProd.set(customer, (object)java.util.Arrays.copyOf((object[])this.CustProd.get(customer), orders.Length));
                    for (int order = 0; order < orders.Length; ++order)
                    {
                        // A row starting with "," has an empty invoice field; it is stored but not
                        // counted.
                        if (!",".Equals(orders[order].Substring(0, 1)))
                            ++this.CustProdID[customer];
                        ((string[][])this.CustProd.get(customer))[order] = this.splitFields(orders[order], ",");
                    }
                    ++customer;
                }
                string[][][] CustProdArr = new string[this.CustProd.size()][][];
                this.CustProd.toArray((object[])CustProdArr);
                this.makeCustProdTable(CustProdArr[0]);
                // setRowSelectionInterval throws when the first customer has no orders; the catch
                // prints that, and the grids are already loaded by then.
                this.jTable4.setRowSelectionInterval(0, 0);
            }
            catch (Exception e)
            {
                java.lang.System.@out.println((object)e);
            }
        }

        /// <summary>
        /// Loads the freed IDs from deleted.csv, which Deletedwritecsv writes as "3,7,"; the
        /// trailing comma yields no empty piece. The list is used in the order the file holds it. A
        /// missing file or a piece that is not a number is silently ignored, and IDs parsed before
        /// it remain.
        /// </summary>
        public virtual void Deletedreadcsv()
        {
            string[] ids = new string[0];
            try
            {
                java.io.BufferedReader bufferedReader = new java.io.BufferedReader(new java.io.FileReader("deleted.csv"));
                string line;
                while ((line = bufferedReader.readLine()) != null)
                    ids = java.lang.String.instancehelper_split(line, ",");
                foreach (string s in ids)
                    this.deleted.add((object)java.lang.Integer.valueOf(java.lang.Integer.parseInt(s)));
            }
            catch (Exception)
            {
            }
        }

        // Gives each customer past the tenth an order count and the next invoice number.
        public virtual void growCustProdArrays()
        {
            // Grids are added one at a time and this runs after each add, so CustProd is at most
            // one longer than the arrays. The new last slot gets count 0 from copyOf padding and
            // the previous invoice plus one; with 11 customers, slot 10 gets slot 9's invoice plus
            // one.
            if (this.CustProd.size() <= this.CustProdID.Length)
                return;
            this.CustProdID = java.util.Arrays.copyOf(this.CustProdID, this.CustProd.size());
            this.CustProdInvoice = java.util.Arrays.copyOf(this.CustProdInvoice, this.CustProd.size());
            this.CustProdInvoice[this.CustProd.size() - 1] = this.CustProdInvoice[this.CustProd.size() - 2] + 1;
        }

        // Writes a field's % and the files' separators - ~ _ as codes, so that a field never splits a record.
        public virtual string escapeField(string field)
        {
            // Replacing % first matters: done later, the % inside the new codes would be encoded
            // again. For example "A-1" becomes "A%2D1", and "50%" becomes "50%25".
            return field.Replace("%", "%25").Replace("-", "%2D").Replace("~", "%7E").Replace("_", "%5F");
        }

        // Splits a record into its fields and turns their codes back into the characters.
        public virtual string[] splitFields(string record, string separator)
        {
            // Decoding %25 last means a literal "%2D" in the data, stored as "%252D", comes back
            // as "%2D" and not as "-".
            string[] fields = java.lang.String.instancehelper_split(record, separator);
            for (int field = 0; field < fields.Length; ++field)
                fields[field] = fields[field].Replace("%5F", "_").Replace("%7E", "~").Replace("%2D", "-").Replace("%25", "%");
            return fields;
        }

        /// <summary>
        /// Shows a modal information dialog with no parent frame, which blocks the calling handler
        /// until the user dismisses it.
        /// </summary>
        private void MsgBox(string message, string title)
        {
            javax.swing.JOptionPane.showMessageDialog(null, message, title, javax.swing.JOptionPane.INFORMATION_MESSAGE);
        }

        /// <summary>
        /// Overwrites deleted.csv with each freed ID followed by a comma, so [3, 7] gives "3,7,".
        /// Write failures are silently ignored.
        /// </summary>
        public virtual void Deletedwritecsv()
        {
            try
            {
                java.io.BufferedWriter bufferedWriter = new java.io.BufferedWriter(new java.io.FileWriter("deleted.csv"));
                StringBuilder stringBuilder = new StringBuilder();
                for (int index = 0; index < this.deleted.size(); ++index)
                {
                    // Each entry is a boxed Integer, appended as its decimal text.
                    stringBuilder.Append(this.deleted.get(index));
                    stringBuilder.Append(",");
                }
                string s = stringBuilder.ToString();
                bufferedWriter.write(s);
                bufferedWriter.close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Overwrites customers.csv as a single line: each record's non-null fields, escaped and
        /// each followed by "~", then "-" after every record. The number of fields read per record
        /// comes from the first record, and null fields are left out rather than written empty.
        /// Errors are silently ignored.
        /// </summary>
        public virtual void Custwritecsv()
        {
            try
            {
                java.io.BufferedWriter bufferedWriter = new java.io.BufferedWriter(new java.io.FileWriter("customers.csv"));
                StringBuilder stringBuilder = new StringBuilder();
                for (int index1 = 0; index1 < this.Cust.size(); ++index1)
                {
                    for (int index2 = 0; index2 < ((string[])this.Cust.get(0)).Length; ++index2)
                    {
                        if (((string[])this.Cust.get(index1))[index2] != null)
                        {
                            stringBuilder.Append(this.escapeField(((string[])this.Cust.get(index1))[index2]));
                            stringBuilder.Append("~");
                        }
                    }
                    stringBuilder.Append("-");
                }
                string s = stringBuilder.ToString();
                bufferedWriter.write(s);
                bufferedWriter.close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces the order table's rows with the non-empty rows of one grid. setRowCount(0)
        /// clears the table first, so rows of the previously shown customer never remain.
        /// </summary>
        public virtual void makeCustProdTable(string[][] Arr)
        {
            javax.swing.table.DefaultTableModel tableModel = (javax.swing.table.DefaultTableModel)this.jTable4.getModel();
            tableModel.setRowCount(0);
            foreach (string[] row in Arr)
            {
                if (row[0] != null)
                    tableModel.addRow((object[])row);
            }
        }

        /// <summary>
        /// Overwrites customersProducts.csv with all grids: each row's non-null fields among 0 to
        /// 6, escaped and each followed by ",", then "-" after every row, empty or not, and "_"
        /// after every customer. A customer with one order and nine empty rows therefore gets the
        /// order's fields and "-", then nine bare "-" and "_". Failures are printed to the console.
        /// </summary>
        public virtual void CustProdwritecsv()
        {
            try
            {
                java.io.BufferedWriter bufferedWriter = new java.io.BufferedWriter(new java.io.FileWriter("customersProducts.csv"));
                StringBuilder stringBuilder = new StringBuilder();
                for (int index1 = 0; index1 < this.CustProd.size(); ++index1)
                {
                    for (int index2 = 0; index2 < ((string[][])this.CustProd.get(index1)).Length; ++index2)
                    {
                        // Only fields 0 to 6 are written; the eighth slot in grids created by Save
                        // is never stored.
                        for (int index3 = 0; index3 < 7; ++index3)
                        {
                            if (((string[][])this.CustProd.get(index1))[index2][index3] != null)
                            {
                                stringBuilder.Append(this.escapeField(((string[][])this.CustProd.get(index1))[index2][index3]));
                                stringBuilder.Append(",");
                            }
                        }
                        stringBuilder.Append("-");
                    }
                    stringBuilder.Append("_");
                }
                string s = stringBuilder.ToString();
                bufferedWriter.write(s);
                bufferedWriter.close();
            }
            catch (Exception e)
            {
                java.lang.System.@out.println((object)e);
            }
        }

        /// <summary>
        /// Adds one text cell: the text is trimmed, align and colspan go straight to iText, border
        /// 0 means no frame and any other value a full box, and r, g and b set the background, each
        /// in 0 to 255.
        /// </summary>
        public virtual void createcell(
          com.itextpdf.text.pdf.PdfPTable table,
          string text,
          int align,
          int colspan,
          com.itextpdf.text.Font font,
          int border,
          int r,
          int g,
          int b)
        {
            com.itextpdf.text.pdf.PdfPCell cell = new com.itextpdf.text.pdf.PdfPCell(new com.itextpdf.text.Phrase(text.Trim(), font));
            cell.setHorizontalAlignment(align);
            cell.setColspan(colspan);
            if (border == 0)
                cell.setBorder(0);
            else
                cell.setBorder(com.itextpdf.text.pdf.PdfPCell.BOX);
            cell.setBackgroundColor(new com.itextpdf.text.BaseColor(r, g, b));
            table.addCell(cell);
        }

        /// <summary>
        /// Adds an empty, borderless cell that spans all four columns and is at least 15 points
        /// high; the invoice uses it as a blank line between blocks.
        /// </summary>
        public virtual void createSpace(com.itextpdf.text.pdf.PdfPTable table)
        {
            com.itextpdf.text.pdf.PdfPCell cell = new com.itextpdf.text.pdf.PdfPCell();
            cell.setColspan(4);
            cell.setMinimumHeight(15f);
            cell.setBorder(0);
            table.addCell(cell);
        }

        /// <summary>
        /// Same clear-and-fill as makeCustProdTable, applied to the customer table; the row order
        /// shown here is the index that Cust and CustProd share.
        /// </summary>
        public virtual void makeCustTable(string[][] Arr)
        {
            javax.swing.table.DefaultTableModel tableModel = (javax.swing.table.DefaultTableModel)this.jTable1.getModel();
            tableModel.setRowCount(0);
            foreach (string[] row in Arr)
            {
                if (row[0] != null)
                    tableModel.addRow((object[])row);
            }
        }

        /// <summary>
        /// Currdate rearranges yyyy-mm-dd into MM/DD/YYYY, so month 03 and day 09 of year Y give
        /// "03/09/Y".
        /// </summary>
        public CostumerForm()
        {
            this.date = new java.sql.Date(this.millis);
            this.Currdate = this.date.toString().Substring(5, 2) + "/" + this.date.toString().Substring(8, 2) + "/" + this.date.toString().Substring(0, 4);
            this.initComponents();
            this.Custreadcsv();
            this.CustProdreadcsv();
            this.Deletedreadcsv();
        }

        /// <summary>
        /// Switches to the Nimbus look and feel when it is installed and otherwise keeps the
        /// default; failures are logged and startup continues. The window is then built on the
        /// event dispatch thread through FormLauncher.
        /// </summary>
        public static void main(string[] args)
        {
            try
            {
                javax.swing.UIManager.LookAndFeelInfo[] installedLookAndFeels = javax.swing.UIManager.getInstalledLookAndFeels();
                int index = 0;
                int length = installedLookAndFeels.Length;
                while (index < length)
                {
                    javax.swing.UIManager.LookAndFeelInfo lookAndFeelInfo = installedLookAndFeels[index];
                    if ("Nimbus".Equals(lookAndFeelInfo.getName()))
                    {
                        javax.swing.UIManager.setLookAndFeel(lookAndFeelInfo.getClassName());
                        break;
                    }
                    index++;
                }
            }
            catch (java.lang.ClassNotFoundException ex)
            {
                java.util.logging.Logger.getLogger(typeof(CostumerForm).FullName).log(java.util.logging.Level.SEVERE, (string)null, ex);
            }
            catch (java.lang.InstantiationException ex)
            {
                java.util.logging.Logger.getLogger(typeof(CostumerForm).FullName).log(java.util.logging.Level.SEVERE, (string)null, ex);
            }
            catch (java.lang.IllegalAccessException ex)
            {
                java.util.logging.Logger.getLogger(typeof(CostumerForm).FullName).log(java.util.logging.Level.SEVERE, (string)null, ex);
            }
            catch (javax.swing.UnsupportedLookAndFeelException ex)
            {
                java.util.logging.Logger.getLogger(typeof(CostumerForm).FullName).log(java.util.logging.Level.SEVERE, (string)null, ex);
            }
            java.awt.EventQueue.invokeLater(new CostumerForm.FormLauncher());
        }

        /// <summary>
        /// Each nested listener keeps the form and forwards one event to its matching private
        /// handler; being nested, the class may call those private methods.
        /// </summary>
        internal class IdActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal IdActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.idActionPerformed(evt);
            }
        }

        internal class EmailKeyListener : java.awt.@event.KeyAdapter
        {
            internal CostumerForm form;

            internal EmailKeyListener(CostumerForm form)
            {
                this.form = form;
            }

            public override void keyReleased(java.awt.@event.KeyEvent evt)
            {
                this.form.emailKeyReleased(evt);
            }
        }

        internal class BdayActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal BdayActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.bdayActionPerformed(evt);
            }
        }

        internal class BdayKeyListener : java.awt.@event.KeyAdapter
        {
            internal CostumerForm form;

            internal BdayKeyListener(CostumerForm form)
            {
                this.form = form;
            }

            public override void keyReleased(java.awt.@event.KeyEvent evt)
            {
                this.form.bdayKeyReleased(evt);
            }
        }

        internal class GenderActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal GenderActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.genderActionPerformed(evt);
            }
        }

        /// <summary>
        /// isCellEditable indexes canEdit by column, so the array must cover all seven columns. All
        /// entries false makes every cell read-only for the user, while setValueAt from code still
        /// changes cells.
        /// </summary>
        [Serializable]
        internal class CustomerTableModel : javax.swing.table.DefaultTableModel
        {
            internal bool[] canEdit;

            internal CustomerTableModel(object[][] rows, object[] columns)
              : base(rows, columns)
            {
                this.canEdit = new bool[7]
                {
          false,
          false,
          false,
          false,
          false,
          false,
          false
                };
            }

            public override bool isCellEditable(int row, int column)
            {
                return this.canEdit[column];
            }
        }

        /// <summary>
        /// Forwards clicks on the customer table, the only path that sets indxRow.
        /// </summary>
        internal class CustomerTableMouseListener : java.awt.@event.MouseAdapter
        {
            internal CostumerForm form;

            internal CustomerTableMouseListener(CostumerForm form)
            {
                this.form = form;
            }

            public override void mouseClicked(java.awt.@event.MouseEvent evt)
            {
                this.form.jTable1MouseClicked(evt);
            }
        }

        /// <summary>
        /// Forwards the Add Order button to jButton4ActionPerformed.
        /// </summary>
        internal class AddOrderActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal AddOrderActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.jButton4ActionPerformed(evt);
            }
        }

        /// <summary>
        /// Same read-only rule as the customer model, applied to the seven order columns.
        /// </summary>
        [Serializable]
        internal class OrderTableModel : javax.swing.table.DefaultTableModel
        {
            internal bool[] canEdit;

            internal OrderTableModel(object[][] rows, object[] columns)
              : base(rows, columns)
            {
                this.canEdit = new bool[7]
                {
          false,
          false,
          false,
          false,
          false,
          false,
          false
                };
            }

            public override bool isCellEditable(int row, int column)
            {
                return this.canEdit[column];
            }
        }

        internal class OrderTableMouseListener : java.awt.@event.MouseAdapter
        {
            internal CostumerForm form;

            internal OrderTableMouseListener(CostumerForm form)
            {
                this.form = form;
            }

            public override void mouseClicked(java.awt.@event.MouseEvent evt)
            {
                this.form.jTable4MouseClicked(evt);
            }
        }

        /// <summary>
        /// Forwards the Print Invoice button to the PDF builder.
        /// </summary>
        internal class PrintInvoiceActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal PrintInvoiceActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.jButton5ActionPerformed(evt);
            }
        }

        internal class NameActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal NameActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.nameActionPerformed(evt);
            }
        }

        internal class ProductsMenuActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal ProductsMenuActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.jMenuItem1ActionPerformed(evt);
            }
        }

        /// <summary>
        /// main queues this on the event dispatch thread; building the form there also runs the
        /// file loads before the window becomes visible.
        /// </summary>
        internal sealed class FormLauncher : java.lang.Object, java.lang.Runnable
        {
            internal FormLauncher()
            {
            }

            public void run()
            {
                CostumerForm costumerForm = new CostumerForm();
                costumerForm.setVisible(true);
            }
        }

        internal class NameKeyListener : java.awt.@event.KeyAdapter
        {
            internal CostumerForm form;

            internal NameKeyListener(CostumerForm form)
            {
                this.form = form;
            }

            public override void keyReleased(java.awt.@event.KeyEvent evt)
            {
                this.form.nameKeyReleased(evt);
            }
        }

        internal class AddressActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal AddressActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.addActionPerformed(evt);
            }
        }

        internal class NumActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal NumActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.numActionPerformed(evt);
            }
        }

        internal class SaveActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal SaveActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.jButton1ActionPerformed(evt);
            }
        }

        /// <summary>
        /// Forwards the Delete button, which acts on the row from the last click.
        /// </summary>
        internal class DeleteActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal DeleteActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.jButton2ActionPerformed(evt);
            }
        }

        /// <summary>
        /// Forwards the Update button, which acts on the row from the last click.
        /// </summary>
        internal class UpdateActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal UpdateActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.jButton3ActionPerformed(evt);
            }
        }

        internal class EmailActionListener : java.lang.Object, java.awt.@event.ActionListener
        {
            internal CostumerForm form;

            internal EmailActionListener(CostumerForm form)
            {
                this.form = form;
            }

            public virtual void actionPerformed(java.awt.@event.ActionEvent evt)
            {
                this.form.emailActionPerformed(evt);
            }
        }
    }
}
