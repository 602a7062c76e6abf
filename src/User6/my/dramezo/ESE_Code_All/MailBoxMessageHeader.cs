/*
 * Carries one message's header-level data: folder and header ids, address, subject and date
 * strings, a short body and the .eml path. It also holds a list of raw header pairs and slots for
 * the fuller message info and the parsed MIME, all of which start as null.
 */
namespace dramezo
{
    using System.Collections.Generic;

    public class MailBoxMessageHeader
    {
        public string message_folder_id { get; set; }
        public string message_header_id { get; set; }
        public string message_from { get; set; }
        public string message_subject { get; set; }
        public string message_date { get; set; }
        public string message_createddate { get; set; }
        /// <summary>
        /// This is a string, not a bool, so readers compare its text rather than test a flag.
        /// </summary>
        public string message_hasattachment { get; set; }
        public string message_type { get; set; }
        public string short_body { get; set; }
        public string message_to { get; set; }
        public string message_cc { get; set; }
        public string message_bcc { get; set; }
        public string message_emlPath { get; set; }
        public List<MimeHeader> Header2013Info { get; set; }
        public ESEmessageInfo messageInfo { get; set; }
        public Mime mimeheader { get; set; }
        public string preview_body_path { get; set; }
    }
}
