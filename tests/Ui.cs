/*
 * Test harness that swaps the process's working directory and console writer and clears a static
 * product array, then puts the first two back and deletes the folder on Dispose. Because that
 * state is process-wide, the assembly attribute turns off parallel tests. The helpers use
 * reflection to reach the WinForms controls inside the java.awt and javax.swing wrappers and call
 * their protected On* handlers directly. Press and Choose go through Answer, which closes the
 * windows that the action opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Runs the program in a new working directory holding the files given (name, then text), with the console
// caught, and drives its windows as a user would: typing into fields, clicking buttons, menu items and table
// rows, and closing each window or message box that opens, keeping what it showed.
internal sealed class Ui : IDisposable
{
    /// <summary>
    /// Includes non-public and static members, so the lookups also find private fields and the
    /// static ProdArr.
    /// </summary>
    private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    /// <summary>
    /// Saved so Dispose can restore it.
    /// </summary>
    private readonly string previous = Directory.GetCurrentDirectory();
    private readonly TextWriter standardOutput = Console.Out;
    internal readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    internal readonly StringWriter Output = new StringWriter();

    internal Ui(params string[] files)
    {
        Directory.CreateDirectory(Folder);
        // Files come in name and text pairs, so ("a.txt", "x", "b.txt", "y") writes two files. An
        // odd count makes files[index + 1] throw.
        for (int index = 0; index < files.Length; index += 2)
            File.WriteAllText(Path.Combine(Folder, files[index]), files[index + 1]);
        // Set after the files are written, so the program's relative paths resolve into the
        // folder.
        Directory.SetCurrentDirectory(Folder);
        Console.SetOut(Output);
        // No product is chosen yet, as at a new start.
        typeof(prog2exer11.Products).GetField("ProdArr", Any).SetValue(null, new string[3]);
    }

    public void Dispose()
    {
        Console.SetOut(standardOutput);
        Directory.SetCurrentDirectory(previous);
        Directory.Delete(Folder, true);
    }

    internal string Read(string file)
    {
        return File.ReadAllText(Path.Combine(Folder, file));
    }

    internal static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, Any).GetValue(owner);
    }

    private static Control ControlOf(object component)
    {
        // Looked up on Component itself, because GetField on a derived type does not return a base
        // class's private fields.
        return (Control)typeof(java.awt.Component).GetField("control", Any).GetValue(component);
    }

    private static void Raise(object control, string handler, EventArgs e)
    {
        // Picks the overload by exact argument type, such as KeyEventArgs for OnKeyUp, which
        // raises the event to its listeners as real input would.
        control.GetType().GetMethod(handler, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    internal static void Type(object form, string field, string text)
    {
        Control box = ControlOf(Get<object>(form, field));
        box.Text = text;
        // The text is set first, so listeners reacting to the key release already see it.
        Raise(box, "OnKeyUp", new KeyEventArgs(Keys.End));
    }

    internal static string Label(object form, string label)
    {
        return Get<javax.swing.JLabel>(form, label).getText();
    }

    internal static List<string> Press(object form, string button)
    {
        return Answer(() => Raise(ControlOf(Get<object>(form, button)), "OnClick", EventArgs.Empty));
    }

    internal static List<string> Choose(object form, string menuItem)
    {
        ToolStripItem item = (ToolStripItem)typeof(javax.swing.JMenuItem).GetField("item", Any).GetValue(Get<object>(form, menuItem));
        return Answer(item.PerformClick);
    }

    internal static void ClickRow(object form, string table, int row)
    {
        javax.swing.JTable jTable = Get<javax.swing.JTable>(form, table);
        // Set before the click, so the click handler reads the chosen row.
        jTable.setRowSelectionInterval(row, row);
        Raise(ControlOf(jTable), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
    }

    internal static string[][] Rows(object form, string table)
    {
        ListView list = (ListView)ControlOf(Get<object>(form, table));
        return list.Items.Cast<ListViewItem>().Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToArray();
    }

    // Runs the action while a timer closes each window it opens, and returns what each showed.
    internal static List<string> Answer(Action action)
    {
        List<string> shown = new List<string>();
        // Snapshot taken so that only windows opened by the action are closed.
        List<Form> before = Application.OpenForms.Cast<Form>().ToList();
        // A WinForms timer ticks on the UI thread, and a modal dialog's own message loop keeps it
        // ticking while the action blocks in that dialog.
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                // Copied with ToList because Close changes OpenForms during the loop.
                foreach (Form window in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    shown.Add(Shown(window));
                    window.Close();
                }
            };
            timer.Start();
            action();
        }
        // A window that no tick caught before the action returned stays open and is left out.
        return shown;
    }

    // A message box's message, else every text the window shows, table cells included, joined by '|'.
    private static string Shown(Control control)
    {
        // A window with a msgbox_text field counts as a message box. Any other control is walked
        // recursively, depth first.
        FieldInfo message = control.GetType().GetField("msgbox_text", Any);
        if (message != null)
            return (string)message.GetValue(control);
        List<string> texts = new List<string> { control.Text };
        ListView list = control as ListView;
        if (list != null)
            texts.AddRange(list.Items.Cast<ListViewItem>().SelectMany(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text)));
        texts.AddRange(control.Controls.Cast<Control>().Select(Shown));
        return string.Join("|", texts);
    }
}
