// Stands in for the part of javax.swing from IKVM's Java class library that the program calls;
// no registry here serves IKVM. Each component wraps its Windows Forms control.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace javax.swing
{
    public class JComponent : java.awt.Container
    {
        private static readonly ToolTip toolTip = new ToolTip();

        internal JComponent(Control control) : base(control)
        {
        }

        public virtual void setFont(java.awt.Font font)
        {
            control.Font = font.font;
        }

        public virtual void setForeground(java.awt.Color color)
        {
            control.ForeColor = color.color;
        }

        public virtual void setToolTipText(string text)
        {
            toolTip.SetToolTip(control, text);
        }
    }

    public class JFrame : java.awt.Window
    {
        private readonly java.awt.Container contentPane = new java.awt.Container(new Panel { Dock = DockStyle.Fill });
        private JMenuBar menuBar;

        public JFrame() : base(new Form())
        {
            control.Controls.Add(contentPane.control);
        }

        // EXIT_ON_CLOSE ends the program with the window; else closing disposes the window.
        public virtual void setDefaultCloseOperation(int operation)
        {
            // Any other operation is ignored here, so HIDE_ON_CLOSE and DO_NOTHING_ON_CLOSE still
            // close the window. Swing keeps the window for them and throws for a value outside its
            // four.
            if (operation == WindowConstants.EXIT_ON_CLOSE)
                ((Form)control).FormClosed += (sender, e) => Application.Exit();
        }

        public virtual void setResizable(bool resizable)
        {
            ((Form)control).FormBorderStyle = resizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            ((Form)control).MaximizeBox = resizable;
        }

        public virtual void setJMenuBar(JMenuBar menuBar)
        {
            // A second call adds a further menu strip and keeps the old one, whereas Swing
            // replaces the bar.
            this.menuBar = menuBar;
            menuBar.control.Dock = DockStyle.Top;
            control.Controls.Add(menuBar.control);
            ((Form)control).MainMenuStrip = (MenuStrip)menuBar.control;
        }

        public virtual java.awt.Container getContentPane()
        {
            return contentPane;
        }

        // Sizes the window to the preferred size of its content and menu bar.
        public virtual void pack()
        {
            Size content = contentPane.getPreferredSize();
            int menuHeight = menuBar == null ? 0 : menuBar.getPreferredSize().Height;
            ((Form)control).ClientSize = new Size(content.Width, content.Height + menuHeight);
        }
    }

    public class JLabel : JComponent
    {
        public JLabel() : base(new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true })
        {
        }

        // A new text takes a new size, as Swing revalidates the container.
        public virtual void setText(string text)
        {
            control.Text = text;
            control.Parent?.PerformLayout();
        }

        public virtual string getText()
        {
            return control.Text;
        }
    }

    public class JTextField : javax.swing.text.JTextComponent
    {
        // Enter in the field fires the action.
        public virtual void addActionListener(java.awt.@event.ActionListener listener)
        {
            control.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    dispatch(() => listener.actionPerformed(new java.awt.@event.ActionEvent()));
            };
        }
    }

    public class JButton : JComponent
    {
        public JButton() : base(new Button())
        {
        }

        public virtual void setText(string text)
        {
            control.Text = text;
        }

        public virtual void addActionListener(java.awt.@event.ActionListener listener)
        {
            control.Click += (sender, e) => dispatch(() => listener.actionPerformed(new java.awt.@event.ActionEvent()));
        }
    }

    public class DefaultComboBoxModel : java.lang.Object
    {
        internal readonly object[] items;

        public DefaultComboBoxModel(object[] items)
        {
            this.items = items;
        }
    }

    public class JComboBox : JComponent
    {
        public JComboBox() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        // The first item is chosen, as in Swing.
        public virtual void setModel(DefaultComboBoxModel model)
        {
            ComboBox box = (ComboBox)control;
            box.Items.Clear();
            box.Items.AddRange(model.items);
            box.SelectedIndex = model.items.Length > 0 ? 0 : -1;
        }

        // A new choice fires the action.
        public virtual void addActionListener(java.awt.@event.ActionListener listener)
        {
            ((ComboBox)control).SelectedIndexChanged += (sender, e) => dispatch(() => listener.actionPerformed(new java.awt.@event.ActionEvent()));
        }

        public virtual object getSelectedItem()
        {
            return ((ComboBox)control).SelectedItem;
        }

        public virtual void setSelectedItem(object item)
        {
            ((ComboBox)control).SelectedItem = item;
        }
    }

    public class JMenuBar : JComponent
    {
        public JMenuBar() : base(new MenuStrip())
        {
        }

        public virtual JMenu add(JMenu menu)
        {
            ((MenuStrip)control).Items.Add(menu.item);
            return menu;
        }
    }

    public class JMenuItem : java.lang.Object
    {
        internal readonly ToolStripMenuItem item = new ToolStripMenuItem();

        public virtual void setText(string text)
        {
            item.Text = text;
        }

        public virtual void addActionListener(java.awt.@event.ActionListener listener)
        {
            item.Click += (sender, e) => java.awt.Component.dispatch(() => listener.actionPerformed(new java.awt.@event.ActionEvent()));
        }
    }

    public class JMenu : JMenuItem
    {
        public virtual JMenuItem add(JMenuItem menuItem)
        {
            item.DropDownItems.Add(menuItem.item);
            return menuItem;
        }
    }

    public class JPanel : JComponent
    {
        public JPanel() : base(new Panel())
        {
        }
    }

    public class JScrollPane : JComponent
    {
        public JScrollPane() : base(new Panel())
        {
        }

        // The view fills the pane; a table scrolls by itself.
        public virtual void setViewportView(java.awt.Component view)
        {
            // Any view other than a table is stretched to the pane with no scroll bars, unlike a
            // Swing viewport.
            view.control.Dock = DockStyle.Fill;
            control.Controls.Clear();
            control.Controls.Add(view.control);
        }
    }

    public class ListSelectionModel : java.lang.Object
    {
        private readonly JTable table;

        internal ListSelectionModel(JTable table)
        {
            this.table = table;
        }

        public virtual bool isSelectionEmpty()
        {
            return table.getSelectedRow() == -1;
        }
    }

    // A table is a list view in details view, one row selected at a time: none until a row is clicked or selected by the program.
    public class JTable : JComponent
    {
        private javax.swing.table.DefaultTableModel model;

        public JTable() : base(new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, GridLines = true })
        {
        }

        private ListView list
        {
            get { return (ListView)control; }
        }

        public virtual void setModel(javax.swing.table.DefaultTableModel model)
        {
            this.model = model;
            model.list = list;
            list.Columns.Clear();
            list.Items.Clear();
            foreach (object column in model.columns)
                list.Columns.Add(column.ToString());
            foreach (object[] row in model.rows)
                list.Items.Add(javax.swing.table.DefaultTableModel.item(row));
        }

        public virtual javax.swing.table.DefaultTableModel getModel()
        {
            return model;
        }

        public virtual javax.swing.table.TableColumnModel getColumnModel()
        {
            return new javax.swing.table.TableColumnModel(list);
        }

        public virtual ListSelectionModel getSelectionModel()
        {
            // Each call gives a new model object, whereas Swing returns the same one until the
            // model is replaced.
            return new ListSelectionModel(this);
        }

        public virtual int getSelectedRow()
        {
            int[] rows = getSelectedRows();
            return rows.Length == 0 ? -1 : rows[0];
        }

        // Read from the rows themselves: a list view reports its selected indices only once its handle exists.
        public virtual int[] getSelectedRows()
        {
            return Enumerable.Range(0, list.Items.Count).Where(row => list.Items[row].Selected).ToArray();
        }

        public virtual object getValueAt(int row, int column)
        {
            return model.getValueAt(row, column);
        }

        public virtual void setValueAt(object value, int row, int column)
        {
            model.setValueAt(value, row, column);
        }

        public virtual void clearSelection()
        {
            foreach (ListViewItem item in list.Items)
                item.Selected = false;
        }

        public virtual void setRowSelectionInterval(int index0, int index1)
        {
            if (System.Math.Min(index0, index1) < 0 || System.Math.Max(index0, index1) >= list.Items.Count)
                throw new System.ArgumentException("Row index out of range");
            clearSelection();
            // Only the row at index1 ends up selected, whereas Swing selects every row from index0
            // to index1. Here index0 serves only the range check.
            list.Items[index1].Selected = true;
        }
    }

    public static class WindowConstants
    {
        public const int DISPOSE_ON_CLOSE = 2;
        public const int EXIT_ON_CLOSE = 3;
    }

    public static class JOptionPane
    {
        public const int INFORMATION_MESSAGE = 1;

        // A modal message box; the message types ERROR (0) to QUESTION (3) pick its icon, PLAIN (-1) none.
        public static void showMessageDialog(java.awt.Component parentComponent, object message, string title, int messageType)
        {
            MessageBoxIcon[] icons = { MessageBoxIcon.Error, MessageBoxIcon.Information, MessageBoxIcon.Warning, MessageBoxIcon.Question };
            MessageBoxIcon icon = messageType >= 0 && messageType < icons.Length ? icons[messageType] : MessageBoxIcon.None;
            IWin32Window owner = parentComponent == null ? null : parentComponent.control;
            MessageBox.Show(owner, message.ToString(), title, MessageBoxButtons.OK, icon);
        }
    }

    public static class BorderFactory
    {
        private sealed class LineBorder : java.lang.Object, javax.swing.border.Border
        {
        }

        public static javax.swing.border.Border createLineBorder(java.awt.Color color)
        {
            // The color is ignored and the border draws nothing, unlike Swing's one-pixel line of
            // that color.
            return new LineBorder();
        }
    }

    public class LayoutStyle : java.lang.Object
    {
        public enum ComponentPlacement
        {
            RELATED,
            UNRELATED
        }
    }

    public static class UIManager
    {
        public class LookAndFeelInfo : java.lang.Object
        {
            private readonly string name;
            private readonly string className;

            internal LookAndFeelInfo(string name, string className)
            {
                this.name = name;
                this.className = className;
            }

            public virtual string getName()
            {
                return name;
            }

            public virtual string getClassName()
            {
                return className;
            }
        }

        // The one look there is: that of Windows Forms.
        private static readonly LookAndFeelInfo[] installed = { new LookAndFeelInfo("Windows Forms", typeof(Application).FullName) };

        public static LookAndFeelInfo[] getInstalledLookAndFeels()
        {
            return (LookAndFeelInfo[])installed.Clone();
        }

        public static void setLookAndFeel(string className)
        {
            // Only the Windows Forms class name passes. The class name of any Swing look, such as
            // Metal or Nimbus, throws ClassNotFoundException here, though Swing would install it.
            if (!installed.Any(look => look.getClassName() == className))
                throw new java.lang.ClassNotFoundException(className);
        }
    }

    public class UnsupportedLookAndFeelException : System.Exception
    {
    }

    // Places the components of a container as its horizontal and vertical groups say.
    public class GroupLayout : java.lang.Object, java.awt.LayoutManager
    {
        public const int DEFAULT_SIZE = -1;
        public const int PREFERRED_SIZE = -2;
        private const int CONTAINER_GAP = 12;
        private const int RELATED_GAP = 6;
        private const int UNRELATED_GAP = 12;

        public enum Alignment
        {
            LEADING,
            TRAILING,
            BASELINE
        }

        private readonly java.awt.Container host;
        private Group horizontalGroup;
        private Group verticalGroup;

        public GroupLayout(java.awt.Container host)
        {
            this.host = host;
        }

        public virtual ParallelGroup createParallelGroup(Alignment alignment)
        {
            return new ParallelGroup(this, alignment);
        }

        public virtual SequentialGroup createSequentialGroup()
        {
            return new SequentialGroup(this);
        }

        public virtual void setHorizontalGroup(Group group)
        {
            horizontalGroup = group;
        }

        public virtual void setVerticalGroup(Group group)
        {
            verticalGroup = group;
        }

        public Size preferredLayoutSize(java.awt.Container parent)
        {
            return new Size(horizontalGroup.preferred(true), verticalGroup.preferred(false));
        }

        public void layoutContainer(java.awt.Container parent)
        {
            if (horizontalGroup == null || verticalGroup == null)
                return;
            Size size = parent.control.ClientSize;
            // The groups never get less than their preferred length, and the min values given to
            // addComponent and addGap are dropped, whereas Swing can shrink components toward
            // their minimum sizes.
            horizontalGroup.place(0, System.Math.Max(size.Width, horizontalGroup.preferred(true)), true);
            verticalGroup.place(0, System.Math.Max(size.Height, verticalGroup.preferred(false)), false);
        }

        // A length on one axis: its preferred size, the most it grows to, and where it goes.
        public abstract class Spring : java.lang.Object
        {
            internal Alignment? alignment;

            internal abstract int preferred(bool horizontal);

            internal abstract int maximum(bool horizontal);

            internal abstract void place(int origin, int size, bool horizontal);
        }

        private sealed class Gap : Spring
        {
            private readonly int size;
            private readonly int max;

            internal Gap(int size, int max)
            {
                this.size = size;
                this.max = max;
            }

            internal override int preferred(bool horizontal)
            {
                return size;
            }

            internal override int maximum(bool horizontal)
            {
                return max;
            }

            internal override void place(int origin, int size, bool horizontal)
            {
            }
        }

        // DEFAULT_SIZE and PREFERRED_SIZE take the control's preferred size; it grows only to an explicit maximum.
        private sealed class ComponentSpring : Spring
        {
            private readonly java.awt.Component component;
            private readonly int size;
            private readonly int max;

            internal ComponentSpring(java.awt.Component component, int size, int max)
            {
                this.component = component;
                this.size = size;
                this.max = max;
            }

            internal override int preferred(bool horizontal)
            {
                if (size >= 0)
                    return size;
                Size preferredSize = component.getPreferredSize();
                return horizontal ? preferredSize.Width : preferredSize.Height;
            }

            internal override int maximum(bool horizontal)
            {
                // In Swing a DEFAULT_SIZE maximum takes the component's own maximum size, which
                // lets components such as a text field grow. Here it stays at the preferred
                // length.
                return max >= 0 ? max : preferred(horizontal);
            }

            internal override void place(int origin, int size, bool horizontal)
            {
                if (horizontal)
                    component.control.SetBounds(origin, 0, size, 0, BoundsSpecified.X | BoundsSpecified.Width);
                else
                    component.control.SetBounds(0, origin, 0, size, BoundsSpecified.Y | BoundsSpecified.Height);
            }
        }

        public abstract class Group : Spring
        {
            private readonly GroupLayout layout;
            internal readonly List<Spring> springs = new List<Spring>();

            internal Group(GroupLayout layout)
            {
                this.layout = layout;
            }

            // A component in a group belongs to the layout's container.
            internal Spring componentSpring(java.awt.Component component, int size, int max)
            {
                Control parent = layout.host.control;
                if (component.control.Parent != parent)
                    parent.Controls.Add(component.control);
                return new ComponentSpring(component, size, max);
            }
        }

        // One item after another: room beyond the preferred size goes to the items that can grow.
        public class SequentialGroup : Group
        {
            internal SequentialGroup(GroupLayout layout) : base(layout)
            {
            }

            public virtual SequentialGroup addGroup(Group group)
            {
                springs.Add(group);
                return this;
            }

            public virtual SequentialGroup addComponent(java.awt.Component component)
            {
                return addComponent(component, DEFAULT_SIZE, DEFAULT_SIZE, DEFAULT_SIZE);
            }

            public virtual SequentialGroup addComponent(java.awt.Component component, int min, int pref, int max)
            {
                springs.Add(componentSpring(component, pref, max));
                return this;
            }

            public virtual SequentialGroup addGap(int min, int pref, int max)
            {
                springs.Add(new Gap(pref, max));
                return this;
            }

            public virtual SequentialGroup addContainerGap()
            {
                return addContainerGap(DEFAULT_SIZE, DEFAULT_SIZE);
            }

            public virtual SequentialGroup addContainerGap(int pref, int max)
            {
                int size = pref == DEFAULT_SIZE ? CONTAINER_GAP : pref;
                springs.Add(new Gap(size, max == DEFAULT_SIZE ? size : max));
                return this;
            }

            public virtual SequentialGroup addPreferredGap(LayoutStyle.ComponentPlacement placement)
            {
                int size = placement == LayoutStyle.ComponentPlacement.RELATED ? RELATED_GAP : UNRELATED_GAP;
                springs.Add(new Gap(size, size));
                return this;
            }

            internal override int preferred(bool horizontal)
            {
                return springs.Sum(spring => spring.preferred(horizontal));
            }

            internal override int maximum(bool horizontal)
            {
                return (int)System.Math.Min(springs.Sum(spring => (long)spring.maximum(horizontal)), short.MaxValue);
            }

            internal override void place(int origin, int size, bool horizontal)
            {
                int extra = size - preferred(horizontal);
                int growing = springs.Count(spring => spring.maximum(horizontal) > spring.preferred(horizontal));
                foreach (Spring spring in springs)
                {
                    int length = spring.preferred(horizontal);
                    if (extra > 0 && spring.maximum(horizontal) > length)
                    {
                        int share = System.Math.Min(extra / growing, spring.maximum(horizontal) - length);
                        length += share;
                        extra -= share;
                        growing--;
                    }
                    spring.place(origin, length, horizontal);
                    origin += length;
                }
            }
        }

        // Items side by side on the other axis, each placed by its alignment; those that can grow take the group's size.
        public class ParallelGroup : Group
        {
            private readonly Alignment groupAlignment;

            internal ParallelGroup(GroupLayout layout, Alignment alignment) : base(layout)
            {
                groupAlignment = alignment;
            }

            public virtual ParallelGroup addGroup(Group group)
            {
                springs.Add(group);
                return this;
            }

            public virtual ParallelGroup addGroup(Alignment alignment, Group group)
            {
                group.alignment = alignment;
                return addGroup(group);
            }

            public virtual ParallelGroup addComponent(java.awt.Component component)
            {
                return addComponent(component, DEFAULT_SIZE, DEFAULT_SIZE, DEFAULT_SIZE);
            }

            public virtual ParallelGroup addComponent(java.awt.Component component, int min, int pref, int max)
            {
                springs.Add(componentSpring(component, pref, max));
                return this;
            }

            public virtual ParallelGroup addGap(int min, int pref, int max)
            {
                springs.Add(new Gap(pref, max));
                return this;
            }

            internal override int preferred(bool horizontal)
            {
                return springs.Count == 0 ? 0 : springs.Max(spring => spring.preferred(horizontal));
            }

            internal override int maximum(bool horizontal)
            {
                return springs.Count == 0 ? 0 : springs.Max(spring => spring.maximum(horizontal));
            }

            // BASELINE centres, which lines up the text of a label and a field of about its height.
            internal override void place(int origin, int size, bool horizontal)
            {
                foreach (Spring spring in springs)
                {
                    int length = System.Math.Max(spring.preferred(horizontal), System.Math.Min(size, spring.maximum(horizontal)));
                    Alignment alignment = spring.alignment ?? groupAlignment;
                    int offset = alignment == Alignment.LEADING ? 0 : alignment == Alignment.TRAILING ? size - length : (size - length) / 2;
                    spring.place(origin + offset, length, horizontal);
                }
            }
        }
    }
}
