// Stands in for javax.swing.text.JTextComponent from IKVM's Java class library; no registry here serves IKVM.
// It wraps a Windows Forms text box.
using System.Windows.Forms;

namespace javax.swing.text
{
    public class JTextComponent : javax.swing.JComponent
    {
        public JTextComponent() : base(new TextBox())
        {
        }

        public virtual void setText(string text)
        {
            control.Text = text;
        }

        public virtual string getText()
        {
            return control.Text;
        }

        public virtual void setEditable(bool editable)
        {
            ((TextBox)control).ReadOnly = !editable;
        }

        // A line border draws a single line round the field; no border, none.
        public virtual void setBorder(javax.swing.border.Border border)
        {
            ((TextBox)control).BorderStyle = border == null ? BorderStyle.None : BorderStyle.FixedSingle;
        }
    }
}
