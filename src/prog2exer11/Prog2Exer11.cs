/*
 * Starts the program by creating a CostumerForm and calling setVisible(true) on it.
 */
using System;

namespace prog2exer11
{
    public class Prog2Exer11 : java.lang.Object
    {
        /// <summary>
        /// The C# entry point forwards its arguments unchanged to the lowercase main.
        /// </summary>
        public static void Main(string[] args) => main(args);

        public static void main(string[] args)
        {
            CostumerForm form2 = new CostumerForm();
            form2.setVisible(true);
        }

        public Prog2Exer11()
        {
        }
    }
}
