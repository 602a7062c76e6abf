/*
 * Plain data holders for one extracted mail item, plus the enumerations that describe its MIME
 * parts. An ESEmessageInfo gathers a message's bodies, attachments and parsed MIME, with separate
 * slots for a contact, appointment or task record. Nothing here reads, parses or validates data:
 * callers fill the properties and other code reads them. Every property is an auto-property with
 * no initializer, so lists and nested objects stay null until they are assigned.
 */
namespace dramezo
{
    using System.Collections.Generic;

    public class ESEmessageInfo
    {
        /// <summary>
        /// This list starts as null, not as an empty list, so a caller must assign a new list
        /// before adding attachments; otherwise Add throws NullReferenceException.
        /// </summary>
        public List<clsAttachment> message_attachments { get; set; }
        /// <summary>
        /// The three body properties are independent, so setting one body format does not fill or
        /// clear the others.
        /// </summary>
        public string html_body { get; set; }
        public string rtf_body { get; set; }
        public string txt_body { get; set; }
        public Mime MimeMessage { get; set; }
        /// <summary>
        /// Contact, calendar and task are separate slots, and nothing here stops more than one from
        /// being set, so readers decide which one applies.
        /// </summary>
        public clsContact contact { get; set; }
        public clsAppointment calendar { get; set; }
        public clsTask task { get; set; }
    }

    public class clsTask
    {
        public string task_category { get; set; }
        public string task_owner { get; set; }
        public string task_subject { get; set; }
        /// <summary>
        /// Start, due and reminder are kept as strings, so no date parsing happens here, and
        /// task_timezone is stored alongside them rather than applied.
        /// </summary>
        public string task_start { get; set; }
        public string task_due { get; set; }
        public string task_reminder { get; set; }
        public string task_timezone { get; set; }
    }

    public class clsAppointment
    {
        public string appointment_timezone { get; set; }
        public string appointment_status { get; set; }
        public string appointment_showas { get; set; }
        public string appointment_importance { get; set; }
        public string appointment_location { get; set; }
        public string appointment_subject { get; set; }
        /// <summary>
        /// Start and end are unparsed strings, and nothing here checks that end falls after start.
        /// </summary>
        public string appointment_start { get; set; }
        public string appointment_end { get; set; }
    }

    /// <summary>
    /// A flat record of string contact fields. Addresses appear both as whole strings and as
    /// separate street, city, state, postal code and country parts, and the two forms are set
    /// independently.
    /// </summary>
    public class clsContact
    {
        public string fullname { get; set; }
        public string display_as { get; set; }
        public string file_as1 { get; set; }
        public string file_as2 { get; set; }
        public string email1 { get; set; }
        public string email2 { get; set; }
        public string display_as2 { get; set; }
        public string state { get; set; }
        public string city { get; set; }
        public string country { get; set; }
        public string job_title { get; set; }
        public string mobile_no { get; set; }
        public string home_address { get; set; }
        public string business_street { get; set; }
        public string business_country { get; set; }
        public string business_postal_code { get; set; }
        public string business_fax_number { get; set; }
        public string home_phone { get; set; }
        public string personal_homepage { get; set; }
        public string business_homepage { get; set; }
        public string company_name { get; set; }
        public string business_address { get; set; }
        public string middle_name { get; set; }
        public string last_name { get; set; }
        public string first_name { get; set; }
        public string business_phone { get; set; }
        public string business_state { get; set; }
        public string business_city { get; set; }
        public string initials { get; set; }
        public string home_address_street { get; set; }
        public string home_address_state { get; set; }
        public string home_address_city { get; set; }
        public string home_address_postal_code { get; set; }
        public string home_address_country { get; set; }
        public string business_phone2 { get; set; }
        public string categories { get; set; }
        public string title_nick_name { get; set; }
        public string office_location { get; set; }
        public string nickname { get; set; }
        public string department { get; set; }
        public string suffix { get; set; }
        public string profession { get; set; }
        public string otherphoneno { get; set; }
        public string otherfaxno { get; set; }
        public string homephone2 { get; set; }
        public string fallowupflag { get; set; }
        public string email3 { get; set; }
        public string displayas3 { get; set; }
        public string subject { get; set; }
        public string birthday { get; set; }
        public string anniversary { get; set; }
    }

    /// <summary>
    /// Plain is 0, so an AuthType field that is never assigned reads as Plain.
    /// </summary>
    public enum AuthType
    {
        Plain = 0,
        APOP = 1,
        LOGIN = 2,
        CRAM_MD5 = 3,
        DIGEST_MD5 = 4
    }

    /// <summary>
    /// Attachment and Inline take the implicit values 0 and 1, so a field that is never assigned
    /// reads as Attachment, not as NotSpecified.
    /// </summary>
    public enum ContentDisposition_enum
    {
        Attachment,
        Inline,
        NotSpecified = 30,
        Unknown = 40
    }

    /// <summary>
    /// Numbering starts at 1, so a field that is never assigned holds 0, which matches no named
    /// member and prints as "0".
    /// </summary>
    public enum ContentTransferEncoding_enum
    {
        _7bit = 1,
        _8bit = 2,
        Binary = 3,
        QuotedPrintable = 4,
        Base64 = 5,
        NotSpecified = 30,
        Unknown = 40
    }

    /// <summary>
    /// Subtypes add one bit to their parent's value. For example, Text_html 5 = Text 1 + 4 and
    /// Text_rtf 17 = Text 1 + 16, so (value &amp; MediaType_enum.Text) != 0 holds for exactly the
    /// five Text members.
    /// </summary>
    public enum MediaType_enum
    {
        Text = 1,
        Text_plain = 3,
        Text_html = 5,
        Text_xml = 9,
        Text_rtf = 17,
        Image = 32,
        Image_gif = 96,
        Image_tiff = 160,
        Image_jpeg = 288,
        Audio = 256,
        Video = 1024,
        Application = 2048,
        /// <summary>
        /// 6144 = Application 2048 + 4096.
        /// </summary>
        Application_octet_stream = 6144,
        Multipart = 8192,
        /// <summary>
        /// Each Multipart subtype adds one higher bit to Multipart 8192; for example,
        /// Multipart_mixed 24576 = 8192 + 16384.
        /// </summary>
        Multipart_mixed = 24576,
        Multipart_alternative = 40960,
        Multipart_parallel = 73728,
        Multipart_related = 139264,
        Multipart_signed = 270336,
        Message = 532480,
        NotSpecified = 1048576,
        Unknown = 2097152
    }
}
