using System;
using IKVM.Attributes;

namespace prog2exer11
{
    public class Prog2Exer11 : java.lang.Object
    {
        public static void Main(string[] args) => main(args);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 161, 102, 105 })]
        public static void main(string[] args)
        {
            CostumerForm form2 = new CostumerForm();
            form2.setVisible(true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)12)]
        public Prog2Exer11()
        {
        }
    }
}
