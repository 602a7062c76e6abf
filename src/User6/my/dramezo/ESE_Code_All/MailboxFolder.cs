/*
 * Describes one folder. parent_folder_id points at another folder's folder_id, folder_node ties
 * the folder to a WinForms tree node, and mailbox_id and mailbox_name hold copies of the owner's
 * values rather than a Mailbox reference.
 */
namespace dramezo
{
    using System.Windows.Forms;

    public class MailboxFolder
    {
        public string folder_id { get; set; }
        public string parent_folder_id { get; set; }
        public string folder_name { get; set; }
        public string folder_class { get; set; }
        public string message_count { get; set; }
        public TreeNode folder_node { get; set; }
        public string mailbox_id { get; set; }
        public string mailbox_name { get; set; }
        public string table_name { get; set; }
        public string folderPath { get; set; }
    }
}
