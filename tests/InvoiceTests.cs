/*
 * Prints an invoice from the customer form and reads the written Receipt.pdf back with iTextSharp
 * to check its first page.
 */
using System.IO;
using System.Text;
using prog2exer11;
using Xunit;

public class InvoiceTests
{
    private static string Page(string pdf)
    {
        // ISO-8859-1 maps each content-stream byte to one char, so the literal text in the drawing
        // commands can be searched as a string.
        return Encoding.GetEncoding("ISO-8859-1").GetString(new iTextSharp.text.pdf.PdfReader(pdf).GetPageContent(1));
    }

    [Fact]
    public void PrintInvoiceWritesTheReceiptOfTheSelectedCustomer()
    {
        using (Ui ui = new Ui("customers.csv", CostumerFormTests.Customers, "customersProducts.csv", CostumerFormTests.Orders))
        {
            CostumerForm form = new CostumerForm();
            Ui.ClickRow(form, "jTable1", 0);
            Ui.Press(form, "jButton5");
            string page = Page(Path.Combine(ui.Folder, "Receipt.pdf"));
            Assert.Contains("Invoice No. 4090", page);
            Assert.Contains("Dela Cruz, Juan", page);
            Assert.Contains("Logitech M185", page);
            // Customer 1's invoice 4090: 32000 plus 2 × 650 gives 33300.00, 12% of that is
            // 3996.00, and their sum is 37296.00.
            Assert.Contains("33300.00", page);
            Assert.Contains("3996.00", page);
            Assert.Contains("37296.00", page);
        }
    }

    [Fact]
    public void PrintInvoiceWithoutCustomersCannotCreateThePdf()
    {
        using (Ui ui = new Ui())
        {
            // With no customers loaded, the press reports that the PDF can't be created on Output
            // instead of throwing.
            Ui.Press(new CostumerForm(), "jButton5");
            Assert.Contains("Can't create PDF", ui.Output.ToString());
        }
    }
}
