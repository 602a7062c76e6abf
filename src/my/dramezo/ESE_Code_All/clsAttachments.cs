/*
 * An attachment record holding an id, a file name and a file path as plain strings.
 */
namespace dramezo
{
    public class clsAttachment
    {
        public string attachment_id { get; set; }

        public string attachment_filename { get; set; }

        public string attachment_filepath { get; set; }
    }
}
