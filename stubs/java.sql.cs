// Stands in for java.sql.Date from IKVM's Java class library; no registry here serves IKVM.
namespace java.sql
{
    public class Date : java.lang.Object
    {
        private readonly System.DateTime date;

        public Date(long millis)
        {
            date = System.DateTimeOffset.FromUnixTimeMilliseconds(millis).LocalDateTime;
        }

        // yyyy-mm-dd, as Java writes it.
        public virtual string toString()
        {
            return date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
