// Stands in for IKVM.Attributes.LineNumberTableAttribute of IKVM's runtime, which no registry here serves.
// It keeps the Java line numbers of a method; nothing here reads them.
namespace IKVM.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Constructor)]
    public sealed class LineNumberTableAttribute : System.Attribute
    {
        public LineNumberTableAttribute(byte[] table)
        {
        }

        public LineNumberTableAttribute(ushort line)
        {
        }
    }
}
