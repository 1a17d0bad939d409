/*
 * Tests the Products window and the form's add-order button. Each test seeds customers, orders and
 * a three-line product list. It selects a customer in a CostumerForm and a product in a separately
 * created Products window, and that selection is what jButton4 adds. Results are read from jTable4
 * and, for persistence, from a second form that reloads the files.
 */
using System;
using System.Globalization;
using System.Linq;
using prog2exer11;
using Xunit;

public class ProductsTests
{
    /// <summary>
    /// One product per line as category, model and price; Laptop is row 0 and Mouse is row 2.
    /// </summary>
    private const string ProductList = "Laptop,Acer Aspire 5 A515-58,32000\nPhone,Samsung Galaxy A54,21000\nMouse,Logitech M185,650\n";

    private static Ui Files()
    {
        return new Ui("customers.csv", CostumerFormTests.Customers, "customersProducts.csv", CostumerFormTests.Orders, "products.csv", ProductList);
    }

    [Fact]
    public void ProductsMenuOpensTheWindowWithEveryProduct()
    {
        using (Files())
        {
            CostumerForm form = new CostumerForm();
            // Choosing the menu item shows exactly one window, and its text lists every product's
            // cells in file order.
            string window = Ui.Choose(form, "jMenuItem1").Single();
            Assert.Contains("|Laptop|Acer Aspire 5 A515-58|32000|Phone|Samsung Galaxy A54|21000|Mouse|Logitech M185|650", window);
        }
    }

    [Fact]
    public void AddOrderAddsTheChosenProductOrRaisesItsQuantity()
    {
        using (Files())
        {
            CostumerForm form = new CostumerForm();
            Products products = new Products();
            string today = DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            Ui.ClickRow(form, "jTable1", 1);
            Ui.ClickRow(products, "jTable1", 2);
            // Pressing twice with Mouse chosen gives one line with quantity 2, not two lines. New
            // lines take the next line number under invoice 4091 and today's date.
            Ui.Press(form, "jButton4");
            Ui.Press(form, "jButton4");
            Ui.ClickRow(products, "jTable1", 0);
            Ui.Press(form, "jButton4");
            string[][] orders =
            {
                new[] { "4091", "1", "Phone", "Samsung Galaxy A54", "1", "21000", "12/02/2026" },
                new[] { "4091", "2", "Mouse", "Logitech M185", "2", "650", today },
                new[] { "4091", "3", "Laptop", "Acer Aspire 5 A515-58", "1", "32000", today },
            };
            Assert.Equal(orders, Ui.Rows(form, "jTable4"));

            // A fresh form reads the files again, so the three lines must have been written, not
            // just shown.
            CostumerForm again = new CostumerForm();
            Ui.ClickRow(again, "jTable1", 1);
            Assert.Equal(orders, Ui.Rows(again, "jTable4"));
        }
    }

    [Fact]
    public void AddOrderAfterADeleteKeepsTheNextCustomersOrders()
    {
        using (Files())
        {
            CostumerForm form = new CostumerForm();
            Products products = new Products();
            Ui.ClickRow(form, "jTable1", 0);
            Ui.Press(form, "jButton2");
            Ui.ClickRow(form, "jTable1", 0);
            Ui.ClickRow(products, "jTable1", 2);
            Ui.Press(form, "jButton4");
            Assert.Equal(new[] { "4091", "2", "Mouse" }, Ui.Rows(form, "jTable4")[1].Take(3));
        }
    }

    [Fact]
    public void AddOrderGoesPastTenCustomersAndTenProducts()
    {
        string customers = CostumerFormTests.Customers + string.Concat(Enumerable.Range(3, 9).Select(id => id + "~Lim, Ben~Davao~09191234567~ben@gmail.com~07/04/1985~Male~-"));
        // An empty first group, ten lines for customer 2, and no groups at all for the nine added
        // customers 3 to 11.
        string orders = "-_" + string.Concat(Enumerable.Range(1, 10).Select(line => "4091," + line + ",Cable,Cable " + line + ",1,100,12/02/2026,-")) + "_";
        using (new Ui("customers.csv", customers, "customersProducts.csv", orders, "products.csv", ProductList))
        {
            CostumerForm form = new CostumerForm();
            Products products = new Products();
            Ui.ClickRow(products, "jTable1", 0);
            // Laptop stays chosen for both presses; row 10 is the eleventh customer, id 11.
            Ui.ClickRow(form, "jTable1", 10);
            Ui.Press(form, "jButton4");
            Ui.ClickRow(form, "jTable1", 1);
            Ui.Press(form, "jButton4");

            CostumerForm again = new CostumerForm();
            Ui.ClickRow(again, "jTable1", 1);
            // Customer 2's new line is numbered 11, after the ten seeded ones. Customer 11's first
            // order gets invoice 4101.
            Assert.Equal(new[] { "4091", "11", "Laptop" }, Ui.Rows(again, "jTable4")[10].Take(3));
            Ui.ClickRow(again, "jTable1", 10);
            Assert.Equal(new[] { "4101", "1", "Laptop" }, Ui.Rows(again, "jTable4").Single().Take(3));
        }
    }

    [Fact]
    public void AddOrderWantsACustomerAndAProduct()
    {
        using (Files())
        {
            CostumerForm form = new CostumerForm();
            // Without a customer the press only warns. With a customer but no product it adds
            // nothing and shows nothing, leaving her single line.
            Assert.Equal(new[] { "Please select a row from the Customer Table" }, Ui.Press(form, "jButton4"));
            Ui.ClickRow(form, "jTable1", 1);
            Assert.Empty(Ui.Press(form, "jButton4"));
            Assert.Single(Ui.Rows(form, "jTable4"));
        }
    }
}
