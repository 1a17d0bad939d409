// Stands in for the part of iText 5 (com.itextpdf.text and com.itextpdf.text.pdf) that the program calls;
// no registry here serves iText 5 for .NET. Every call hands on to iTextSharp.LGPLv2.Core.
namespace com.itextpdf.text
{
    /// <summary>
    /// An abstract class here, whereas iText's Element is an interface.
    /// </summary>
    public abstract class Element : java.lang.Object
    {
        internal abstract iTextSharp.text.IElement element();
    }

    public class Document : java.lang.Object
    {
        internal readonly iTextSharp.text.Document document = new iTextSharp.text.Document();

        public virtual void open()
        {
            document.Open();
        }

        public virtual bool add(Element element)
        {
            return document.Add(element.element());
        }

        public virtual void close()
        {
            document.Close();
        }
    }

    public class BaseColor : java.lang.Object
    {
        internal readonly iTextSharp.text.BaseColor color;

        public BaseColor(int red, int green, int blue)
        {
            color = new iTextSharp.text.BaseColor(red, green, blue);
        }
    }

    public class Font : java.lang.Object
    {
        public enum FontFamily
        {
            HELVETICA,
            TIMES_ROMAN
        }

        internal readonly iTextSharp.text.Font font;

        public Font(FontFamily family, float size, int style, BaseColor color)
        {
            int fontFamily = family == FontFamily.HELVETICA ? iTextSharp.text.Font.HELVETICA : iTextSharp.text.Font.TIMES_ROMAN;
            // A null color throws here, since its wrapped value is read, whereas iText's own Font
            // accepts a null color.
            font = new iTextSharp.text.Font(fontFamily, size, style, color.color);
        }
    }

    public class Phrase : java.lang.Object
    {
        internal readonly iTextSharp.text.Phrase phrase;

        public Phrase(string text, Font font)
        {
            phrase = new iTextSharp.text.Phrase(text, font.font);
        }
    }

    public class Paragraph : Element
    {
        private readonly iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();

        public virtual bool add(Element element)
        {
            return paragraph.Add(element.element());
        }

        internal override iTextSharp.text.IElement element()
        {
            return paragraph;
        }
    }
}

namespace com.itextpdf.text.pdf
{
    public class PdfWriter : java.lang.Object
    {
        private readonly iTextSharp.text.pdf.PdfWriter writer;

        private PdfWriter(iTextSharp.text.pdf.PdfWriter writer)
        {
            this.writer = writer;
        }

        public static PdfWriter getInstance(Document document, java.io.OutputStream os)
        {
            return new PdfWriter(iTextSharp.text.pdf.PdfWriter.GetInstance(document.document, os.stream));
        }

        public virtual void close()
        {
            writer.Close();
        }
    }

    public class PdfPTable : Element
    {
        private readonly iTextSharp.text.pdf.PdfPTable table;

        public PdfPTable(float[] relativeWidths)
        {
            table = new iTextSharp.text.pdf.PdfPTable(relativeWidths);
        }

        public virtual void setWidthPercentage(float widthPercentage)
        {
            table.WidthPercentage = widthPercentage;
        }

        public virtual void addCell(PdfPCell cell)
        {
            table.AddCell(cell.cell);
        }

        internal override iTextSharp.text.IElement element()
        {
            return table;
        }
    }

    public class PdfPCell : java.lang.Object
    {
        public const int BOX = 15;

        internal readonly iTextSharp.text.pdf.PdfPCell cell;

        public PdfPCell()
        {
            cell = new iTextSharp.text.pdf.PdfPCell();
        }

        public PdfPCell(Phrase phrase)
        {
            cell = new iTextSharp.text.pdf.PdfPCell(phrase.phrase);
        }

        public virtual void setHorizontalAlignment(int horizontalAlignment)
        {
            cell.HorizontalAlignment = horizontalAlignment;
        }

        public virtual void setColspan(int colspan)
        {
            cell.Colspan = colspan;
        }

        public virtual void setBorder(int border)
        {
            cell.Border = border;
        }

        public virtual void setBackgroundColor(BaseColor backgroundColor)
        {
            cell.BackgroundColor = backgroundColor.color;
        }

        public virtual void setMinimumHeight(float minimumHeight)
        {
            cell.MinimumHeight = minimumHeight;
        }
    }
}
