// Stands in for javax.swing.border.Border from IKVM's Java class library; no registry here serves IKVM.
namespace javax.swing.border
{
    /// <summary>
    /// Declares none of the methods of Swing's Border, such as paintBorder.
    /// </summary>
    public interface Border
    {
    }
}
