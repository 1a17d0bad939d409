// Stands in for the part of java.io from IKVM's Java class library that the program calls;
// no registry here serves IKVM. Readers, writers and streams hand on to System.IO.
using System.IO;
using System.Text;

namespace java.io
{
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message)
        {
        }
    }

    public abstract class Reader : java.lang.Object
    {
        internal TextReader reader;
    }

    public class FileReader : Reader
    {
        public FileReader(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException(fileName + " (No such file or directory)");
            reader = new StreamReader(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete));
        }
    }

    public class BufferedReader : Reader
    {
        public BufferedReader(Reader reader)
        {
            this.reader = reader.reader;
        }

        // The next line without its line end, or null at the end of the file.
        public virtual string readLine()
        {
            return reader.ReadLine();
        }
    }

    public abstract class Writer : java.lang.Object
    {
        internal TextWriter writer;

        public virtual void write(string s)
        {
            writer.Write(s);
        }

        public virtual void close()
        {
            writer.Close();
        }
    }

    public class FileWriter : Writer
    {
        public FileWriter(string fileName)
        {
            writer = new StreamWriter(new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), new UTF8Encoding(false));
        }
    }

    public class BufferedWriter : Writer
    {
        public BufferedWriter(Writer writer)
        {
            this.writer = writer.writer;
        }
    }

    public abstract class OutputStream : java.lang.Object
    {
        internal Stream stream;
    }

    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(string name)
        {
            stream = new FileStream(name, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
        }
    }

    // System.out: prints to the console's standard output as it stands at each call.
    public class PrintStream : java.lang.Object
    {
        // An exception prints as Java prints a Throwable: its class name and message.
        public virtual void println(object x)
        {
            System.Exception thrown = x as System.Exception;
            System.Console.Out.WriteLine(x == null ? "null" : thrown != null ? thrown.GetType().FullName + ": " + thrown.Message : x.ToString());
        }
    }
}
