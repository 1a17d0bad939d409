// Stands in for the part of java.util.logging from IKVM's Java class library that the program calls;
// no registry here serves IKVM. A logger writes its records to the standard error stream.
namespace java.util.logging
{
    public class Level : java.lang.Object
    {
        public static readonly Level SEVERE = new Level("SEVERE");

        private readonly string name;

        private Level(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class Logger : java.lang.Object
    {
        private readonly string name;

        private Logger(string name)
        {
            this.name = name;
        }

        public static Logger getLogger(string name)
        {
            return new Logger(name);
        }

        public virtual void log(Level level, string message, System.Exception thrown)
        {
            System.Console.Error.WriteLine(System.DateTime.Now + " " + name + "\n" + level + ": " + message + "\n" + thrown);
        }
    }
}
