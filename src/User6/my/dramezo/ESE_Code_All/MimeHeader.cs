/*
 * A single header held as a name and value pair; nothing here enforces unique names.
 */
namespace dramezo
{
    public class MimeHeader
    {
        public string propertyName { get; set; }
        public string propertyValue { get; set; }
    }
}
