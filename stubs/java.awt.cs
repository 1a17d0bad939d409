// Stands in for the part of java.awt from IKVM's Java class library that the program calls;
// no registry here serves IKVM. Each component wraps a Windows Forms control.
using System.Drawing;
using System.Windows.Forms;

namespace java.awt
{
    public class Component : java.lang.Object
    {
        internal readonly Control control;

        internal Component(Control control)
        {
            this.control = control;
        }

        // keyReleased follows each key, once the key has changed the text.
        public virtual void addKeyListener(java.awt.@event.KeyAdapter listener)
        {
            control.KeyUp += (sender, e) => dispatch(() => listener.keyReleased(new java.awt.@event.KeyEvent()));
        }

        public virtual void addMouseListener(java.awt.@event.MouseAdapter listener)
        {
            control.MouseClick += (sender, e) => dispatch(() => listener.mouseClicked(new java.awt.@event.MouseEvent()));
        }

        internal virtual Size getPreferredSize()
        {
            return control.GetPreferredSize(Size.Empty);
        }

        // As on Swing's event thread, an exception thrown by a listener is printed and the window goes on.
        internal static void dispatch(System.Action listener)
        {
            try
            {
                listener();
            }
            catch (System.Exception e)
            {
                System.Console.Error.WriteLine("Exception in thread \"AWT-EventQueue-0\" " + e);
            }
        }
    }

    public interface LayoutManager
    {
        Size preferredLayoutSize(Container parent);

        void layoutContainer(Container parent);
    }

    public class Container : Component
    {
        private LayoutManager layout;

        internal Container(Control control) : base(control)
        {
            control.Layout += (sender, e) => layout?.layoutContainer(this);
        }

        public virtual void setLayout(LayoutManager layout)
        {
            this.layout = layout;
        }

        // Windows Forms keeps a tab order in every container already.
        public virtual void setFocusTraversalPolicyProvider(bool provider)
        {
        }

        internal override Size getPreferredSize()
        {
            return layout == null ? base.getPreferredSize() : layout.preferredLayoutSize(this);
        }
    }

    public class Window : Container
    {
        internal Window(Form form) : base(form)
        {
        }

        // The first window shown runs the message loop until it closes; later ones just show.
        public virtual void setVisible(bool visible)
        {
            Form form = (Form)control;
            if (!visible)
                form.Hide();
            else if (Application.MessageLoop)
                form.Show();
            else
                Application.Run(form);
        }
    }

    public class Color : java.lang.Object
    {
        public static readonly Color red = new Color(255, 0, 0);
        public static readonly Color green = new Color(0, 255, 0);
        public static readonly Color yellow = new Color(255, 255, 0);
        public static readonly Color black = new Color(0, 0, 0);
        private const double FACTOR = 0.7;

        internal readonly System.Drawing.Color color;

        public Color(int r, int g, int b)
        {
            color = System.Drawing.Color.FromArgb(r, g, b);
        }

        public virtual Color darker()
        {
            return new Color((int)(color.R * FACTOR), (int)(color.G * FACTOR), (int)(color.B * FACTOR));
        }

        public virtual Color brighter()
        {
            int least = (int)(1.0 / (1.0 - FACTOR));
            if (color.R == 0 && color.G == 0 && color.B == 0)
                return new Color(least, least, least);
            System.Func<int, int> up = c => c == 0 ? 0 : System.Math.Min((int)(System.Math.Max(c, least) / FACTOR), 255);
            return new Color(up(color.R), up(color.G), up(color.B));
        }
    }

    public class Font : java.lang.Object
    {
        internal readonly System.Drawing.Font font;

        // Java's Dialog font is a sans-serif; Java sizes are pixels, its styles those of FontStyle.
        public Font(string name, int style, int size)
        {
            font = new System.Drawing.Font(FontFamily.GenericSansSerif, size, (FontStyle)style, GraphicsUnit.Pixel);
        }
    }

    public static class EventQueue
    {
        // Windows Forms takes its events on the thread that shows the first window: the runnable runs here and starts it.
        public static void invokeLater(java.lang.Runnable runnable)
        {
            runnable.run();
        }
    }
}
