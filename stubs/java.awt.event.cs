// Stands in for the part of java.awt.event from IKVM's Java class library that the program calls;
// no registry here serves IKVM. The Windows Forms controls of java.awt and javax.swing fire these listeners.
namespace java.awt.@event
{
    public class ActionEvent : java.lang.Object
    {
    }

    public class KeyEvent : java.lang.Object
    {
    }

    /// <summary>
    /// Carries no data in this stub, unlike AWT's MouseEvent, which gives position and click count.
    /// </summary>
    public class MouseEvent : java.lang.Object
    {
    }

    public interface ActionListener
    {
        void actionPerformed(ActionEvent e);
    }

    public abstract class KeyAdapter : java.lang.Object
    {
        public virtual void keyReleased(KeyEvent e)
        {
        }
    }

    public abstract class MouseAdapter : java.lang.Object
    {
        public virtual void mouseClicked(MouseEvent e)
        {
        }
    }
}
