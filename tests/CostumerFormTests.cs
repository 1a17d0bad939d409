/*
 * Tests the customer form end to end against real files. Each test builds a Ui over a folder
 * seeded with file name and content pairs, then creates a CostumerForm. It types into fields,
 * clicks table rows and presses buttons. It then checks label texts, table rows, the messages a
 * press returns and the file contents. In the seed data, customers are joined by '-' with '~'
 * between fields. Orders hold comma fields, end each line with '-' and end each customer's group
 * with '_', in customer order. The presses show that jButton1 saves, jButton3 updates and jButton2
 * deletes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using prog2exer11;
using Xunit;

public class CostumerFormTests
{
    /// <summary>
    /// Two customers with ids 1 and 2; the invoice and product tests reuse this same string.
    /// </summary>
    internal const string Customers = "1~Dela Cruz, Juan~Manila~09171234567~juan@gmail.com~01/15/1990~Male~-2~Santos, Maria~Cebu~09181234567~maria@gmail.com~12/25/1995~Female~-";
    /// <summary>
    /// The first '_' group is customer 1's invoice 4090 (one Laptop, then Mouse with quantity 2);
    /// the second is customer 2's invoice 4091 (one Phone).
    /// </summary>
    internal const string Orders = "4090,1,Laptop,Acer Aspire 5,1,32000,12/01/2026,-4090,2,Mouse,Logitech M185,2,650,12/01/2026,--------_4091,1,Phone,Samsung Galaxy A54,1,21000,12/02/2026,---------_";

    /// <summary>
    /// Seeds customers.csv and customersProducts.csv with the two constants; each caller wraps the
    /// result in using.
    /// </summary>
    private static Ui Files()
    {
        return new Ui("customers.csv", Customers, "customersProducts.csv", Orders);
    }

    /// <summary>
    /// Address and number are always the same valid values, so a test varies only the name, email
    /// and birthday, the fields with format labels. Gender is never set, so the form's default is
    /// what gets saved.
    /// </summary>
    private static void Fill(CostumerForm form, string name, string email, string birthday)
    {
        Ui.Type(form, "name", name);
        Ui.Type(form, "add", "Davao");
        Ui.Type(form, "num", "09191234567");
        Ui.Type(form, "email", email);
        Ui.Type(form, "bday", birthday);
    }

    [Fact]
    public void StartShowsTheCustomersAndTheFirstCustomersOrders()
    {
        using (Files())
        {
            // The program runs on a thread of its own, whose message queue ends with it when the window closes.
            string window = null;
            Thread program = new Thread(() => window = Ui.Answer(() => Prog2Exer11.main(new string[0])).Single());
            program.Start();
            program.Join();
            Assert.Contains("Costumer Recording System", window);
            // Row 2 proves both customers loaded. The order table shows customer 1's lines, so
            // 4090 appears and customer 2's Phone does not.
            Assert.Contains("|2|Santos, Maria|Cebu|09181234567|maria@gmail.com|12/25/1995|Female|", window);
            Assert.Contains("|4090|2|Mouse|Logitech M185|2|650|12/01/2026|", window);
            Assert.DoesNotContain("Phone", window);
        }
    }

    [Fact]
    public void StartWithoutFilesIsEmptyAndSaysWhichFileIsMissing()
    {
        using (Ui ui = new Ui())
        {
            CostumerForm form = new CostumerForm();
            // With no files, both tables start empty instead of the form failing, and the load
            // error goes to Output in Java's FileNotFoundException wording.
            Assert.Empty(Ui.Rows(form, "jTable1"));
            Assert.Empty(Ui.Rows(form, "jTable4"));
            Assert.Contains("java.io.FileNotFoundException: customers.csv (No such file or directory)", ui.Output.ToString());
        }
    }

    [Fact]
    public void NameCheckWantsACommaAfterTheFirstCharacter()
    {
        using (new Ui())
        {
            CostumerForm form = new CostumerForm();
            // 'Reyes' has no comma and ', Ana' puts the comma first; both keep the hint, and only
            // 'Reyes, Ana' passes.
            Ui.Type(form, "name", "Reyes");
            Assert.Equal("Enter this Format: LastName, FirstName", Ui.Label(form, "nLabel"));
            Ui.Type(form, "name", ", Ana");
            Assert.Equal("Enter this Format: LastName, FirstName", Ui.Label(form, "nLabel"));
            Ui.Type(form, "name", "Reyes, Ana");
            Assert.Equal("Correct Format", Ui.Label(form, "nLabel"));
        }
    }

    [Fact]
    public void EmailCheckWantsANameAnAtAndDotCom()
    {
        using (new Ui())
        {
            CostumerForm form = new CostumerForm();
            Ui.Type(form, "email", "abc@gmail.com");
            Assert.Equal("Correct Format", Ui.Label(form, "eLabel"));
            // 'abc@gmail' lacks '.com' and '@abcgmail.com' has nothing before '@'. An empty field
            // shows the example hint instead of the error.
            Ui.Type(form, "email", "abc@gmail");
            Assert.Equal("Wrong Email Format (abc@gmail.com)", Ui.Label(form, "eLabel"));
            Ui.Type(form, "email", "@abcgmail.com");
            Assert.Equal("Wrong Email Format (abc@gmail.com)", Ui.Label(form, "eLabel"));
            Ui.Type(form, "email", "");
            Assert.Equal("Format: Example@gmail.com", Ui.Label(form, "eLabel"));
        }
    }

    /// <summary>
    /// Each case is typed into bday alone. A prefix such as '03/1' is judged as partial input, and
    /// a non-digit where digits belong gets its own message. Month 13, day 32, a '-' separator or a
    /// fifth year digit break the format, and a year after today fails the age rule.
    /// </summary>
    [Theory]
    [InlineData("01/15/1990", "Correct Overall Format")]
    [InlineData("03/1", "Correct Format so Far (Keep Going)")]
    [InlineData("a1", "You can only input numbers")]
    [InlineData("01/1x", "You can only input numbers")]
    [InlineData("01/15/19x0", "You can only input numbers")]
    [InlineData("13", "There is something wrong with the Format")]
    [InlineData("01-", "There is something wrong with the Format")]
    [InlineData("01/32", "There is something wrong with the Format")]
    [InlineData("01/15-", "There is something wrong with the Format")]
    [InlineData("01/15/19900", "There is something wrong with the Format")]
    [InlineData("01/15/2100", "You must be 18 or above")]
    [InlineData("", "MM/DD/YYYY")]
    public void BirthdayCheckWantsMonthDayYearOfAnAdult(string birthday, string message)
    {
        using (new Ui())
        {
            CostumerForm form = new CostumerForm();
            Ui.Type(form, "bday", birthday);
            Assert.Equal(message, Ui.Label(form, "bLabel"));
        }
    }

    [Fact]
    public void BirthdayCheckCountsEighteenYearsToTheDay()
    {
        using (new Ui())
        {
            CostumerForm form = new CostumerForm();
            DateTime today = DateTime.Today;
            // Born 18 years ago plus one day, the customer turns 18 tomorrow and is refused; for
            // example, today 03/10/2026 gives 03/11/2008. Invariant culture keeps the slashes and
            // two-digit month and day whatever the machine's culture.
            Ui.Type(form, "bday", today.AddYears(-18).AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            Assert.Equal("You must be 18 or above", Ui.Label(form, "bLabel"));
            // Day 1 of this month 18 years back, minus one day, is the last day of the previous
            // month. It is always a real date and more than 18 years ago; for example, today
            // 03/10/2026 gives 02/29/2008.
            Ui.Type(form, "bday", new DateTime(today.Year - 18, today.Month, 1).AddDays(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            Assert.Equal("Correct Overall Format", Ui.Label(form, "bLabel"));
        }
    }

    [Fact]
    public void SaveAddsTheCustomerWithTheNextId()
    {
        using (Ui ui = Files())
        {
            CostumerForm form = new CostumerForm();
            Fill(form, "Reyes, Ana", "ana@gmail.com", "03/10/1998");
            Assert.Equal(new[] { "Successfully Saved" }, Ui.Press(form, "jButton1"));
            // Ids 1 and 2 exist, so the new row is third and gets id 3, with the default gender
            // Male.
            Assert.Equal(new[] { "3", "Reyes, Ana", "Davao", "09191234567", "ana@gmail.com", "03/10/1998", "Male" }, Ui.Rows(form, "jTable1")[2]);
            // The record is appended after a '-' separator, and deleted.csv stays empty because no
            // id was freed.
            Assert.EndsWith("-3~Reyes, Ana~Davao~09191234567~ana@gmail.com~03/10/1998~Male~-", ui.Read("customers.csv"));
            Assert.Equal("", ui.Read("deleted.csv"));
        }
    }

    [Fact]
    public void SaveWithAWrongFieldSavesNothing()
    {
        using (Ui ui = Files())
        {
            CostumerForm form = new CostumerForm();
            Fill(form, "Reyes, Ana", "ana@gmail", "03/10/1998");
            // One bad field, here the email without '.com', blocks the whole save: the table keeps
            // two rows and customers.csv still equals the seed.
            Assert.Equal(new[] { "There are Wrong inputs\nPlease Try Again" }, Ui.Press(form, "jButton1"));
            Assert.Equal(2, Ui.Rows(form, "jTable1").Length);
            Assert.Equal(Customers, ui.Read("customers.csv"));
        }
    }

    [Fact]
    public void SelectingACustomerFillsTheFieldsAndShowsItsOrders()
    {
        using (Files())
        {
            CostumerForm form = new CostumerForm();
            // Row 1 is Santos, Maria. The click loads her fields, gender combo included, and
            // replaces the order table with her invoice 4091 lines only.
            Ui.ClickRow(form, "jTable1", 1);
            Assert.Equal("Santos, Maria", Ui.Get<javax.swing.JTextField>(form, "name").getText());
            Assert.Equal("Female", Ui.Get<javax.swing.JComboBox>(form, "gender").getSelectedItem());
            Assert.Equal(new[] { new[] { "4091", "1", "Phone", "Samsung Galaxy A54", "1", "21000", "12/02/2026" } }, Ui.Rows(form, "jTable4"));
        }
    }

    [Fact]
    public void UpdateChangesTheSelectedCustomer()
    {
        using (Ui ui = Files())
        {
            CostumerForm form = new CostumerForm();
            Ui.ClickRow(form, "jTable1", 0);
            // The click set id 1, so the update rewrites that record where it stands and keeps
            // customer 2 after it in the file.
            Fill(form, "Dela Cruz, Juanito", "juanito@gmail.com", "01/15/1990");
            Assert.Equal(new[] { "Successfully Updated" }, Ui.Press(form, "jButton3"));
            Assert.Equal(new[] { "1", "Dela Cruz, Juanito", "Davao", "09191234567", "juanito@gmail.com", "01/15/1990", "Male" }, Ui.Rows(form, "jTable1")[0]);
            Assert.StartsWith("1~Dela Cruz, Juanito~Davao~09191234567~juanito@gmail.com~01/15/1990~Male~-2~Santos, Maria~", ui.Read("customers.csv"));
        }
    }

    [Fact]
    public void UpdateAndDeleteWantASelectedRow()
    {
        using (Files())
        {
            CostumerForm form = new CostumerForm();
            // With no row clicked, update and delete only report the problem and leave both
            // customers in place.
            Assert.Equal(new[] { "Please Select a row" }, Ui.Press(form, "jButton3"));
            Assert.Equal(new[] { "Please Select a row" }, Ui.Press(form, "jButton2"));
            Assert.Equal(2, Ui.Rows(form, "jTable1").Length);
        }
    }

    [Fact]
    public void DeleteRemovesTheCustomerAndKeepsItsId()
    {
        using (Ui ui = Files())
        {
            CostumerForm form = new CostumerForm();
            Ui.ClickRow(form, "jTable1", 0);
            // Delete shows no message. The freed id 1 goes to deleted.csv and is offered again in
            // the id field. Customer 1's order group is removed, so 4091 now leads the orders
            // file.
            Assert.Empty(Ui.Press(form, "jButton2"));
            Assert.Equal("2", Ui.Rows(form, "jTable1").Single()[0]);
            Assert.Equal("1", Ui.Get<javax.swing.JTextField>(form, "id").getText());
            Assert.Equal("1,", ui.Read("deleted.csv"));
            Assert.Equal("2~Santos, Maria~Cebu~09181234567~maria@gmail.com~12/25/1995~Female~-", ui.Read("customers.csv"));
            Assert.StartsWith("4091,1,Phone,", ui.Read("customersProducts.csv"));
        }
    }

    [Fact]
    public void RestartShowsWhatWasSavedUpdatedAndDeletedAndReusesTheDeletedId()
    {
        using (Files())
        {
            CostumerForm form = new CostumerForm();
            // The name, email and the address below contain '-' and '~', the file's own
            // separators. After the save, update and delete, a fresh form must read back exactly
            // the same rows.
            Fill(form, "Reyes-Lim, Ana", "ana@my-mail.com", "03/10/1998");
            Ui.Type(form, "add", "Purok 5-A ~ 100% Davao");
            Ui.Press(form, "jButton1");
            Ui.ClickRow(form, "jTable1", 0);
            Ui.Type(form, "add", "Quezon City");
            Ui.Press(form, "jButton3");
            // Row 1 is now Santos, Maria, so id 2 is the one freed here.
            Ui.ClickRow(form, "jTable1", 1);
            Ui.Press(form, "jButton2");

            CostumerForm again = new CostumerForm();
            Assert.Equal(Ui.Rows(form, "jTable1"), Ui.Rows(again, "jTable1"));
            Assert.Equal("Quezon City", Ui.Rows(again, "jTable1")[0][2]);
            Fill(again, "Lim, Ben", "ben@gmail.com", "07/04/1985");
            Ui.Press(again, "jButton1");
            // The freed id 2 is reused for the next save, and that customer is listed last.
            Assert.Equal("2", Ui.Rows(again, "jTable1").Last()[0]);
        }
    }
}
