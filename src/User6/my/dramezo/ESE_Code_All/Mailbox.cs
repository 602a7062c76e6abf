/*
 * Describes one mailbox by its ids and name, a message count kept as a string, the WinForms tree
 * node that roots it, and a folder list that stays null until assigned.
 */
namespace dramezo
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class Mailbox
    {
        public string mailbox_id { get; set; }
        public string mailbox_name { get; set; }
        public string message_count { get; set; }
        public TreeNode RootMailBoxNode { get; set; }
        public List<MailboxFolder> FolderList { get; set; }
        public string Exchange_Mailbox { get; set; }
        public string Status { get; set; }
    }
}
