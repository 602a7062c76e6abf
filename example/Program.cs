/*
 * Builds sample mailbox, folder, message, ESE table and saving-progress objects in memory and
 * prints them to the console. Nothing is read from disk or a database, and the ESE interop types
 * are only created with their default constructors. Folders go into both the mailbox's FolderList
 * and its root TreeNode, and the console walk reads them back through the tree.
 */
namespace dramezo
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Microsoft.Isam.Esent.Interop;

    public static class Program
    {
        public static void Main()
        {
            // Mailbox folder tree: each folder's node hangs under the mailbox's root node.
            var mailbox = new Mailbox { mailbox_id = "1", mailbox_name = "john@contoso.com", message_count = "3", Status = "Mounted",
                RootMailBoxNode = new TreeNode("john@contoso.com"), FolderList = new List<MailboxFolder>() };
            foreach (var name in new[] { "Inbox", "Sent Items" })
            {
                var folder = new MailboxFolder { folder_id = name, folder_name = name, mailbox_id = mailbox.mailbox_id,
                    mailbox_name = mailbox.mailbox_name, folderPath = mailbox.mailbox_name + "/" + name, folder_node = new TreeNode(name) };
                // Each folder is stored twice: once in FolderList and once as a child node under
                // RootMailBoxNode. Adding it to only one place would leave the list and the
                // printed tree out of step.
                mailbox.FolderList.Add(folder);
                mailbox.RootMailBoxNode.Nodes.Add(folder.folder_node);
            }
            Console.WriteLine("Mailbox " + mailbox.RootMailBoxNode.Text + " (" + mailbox.Status + ")");
            // The loop walks the tree's child nodes, not FolderList. The loop variable is typed as
            // TreeNode because Nodes is a non-generic collection.
            foreach (TreeNode node in mailbox.RootMailBoxNode.Nodes)
            {
                Console.WriteLine("  folder " + node.Text);
            }

            // Message header, its header properties, its Mime and its message content.
            var header = new MailBoxMessageHeader { message_folder_id = "Inbox", message_from = "mary@contoso.com", message_subject = "Meeting",
                message_hasattachment = "True", Header2013Info = new List<MimeHeader> { new MimeHeader { propertyName = "Importance", propertyValue = "High" } },
                mimeheader = new Mime(),
                messageInfo = new ESEmessageInfo { txt_body = "See you at ten.", MimeMessage = new Mime(),
                    message_attachments = new List<clsAttachment> {
                        new clsAttachment { attachment_id = "1", attachment_filename = "agenda.docx", attachment_filepath = "out/agenda.docx" },
                        new clsAttachment { attachment_id = "2", attachment_filename = "map.png", attachment_filepath = "out/map.png" } },
                    contact = new clsContact { fullname = "Mary Major", email1 = "mary@contoso.com" } } };
            // Mime has no members, so mimeheader is printed only as a null check, which shows True
            // here.
            Console.WriteLine("Message '" + header.message_subject + "' from " + header.message_from + ", mime " + (header.mimeheader != null));
            foreach (var property in header.Header2013Info)
            {
                Console.WriteLine("  header " + property.propertyName + ": " + property.propertyValue);
            }
            // This line reads txt_body and contact through messageInfo. A header built without
            // messageInfo or contact would throw NullReferenceException here.
            Console.WriteLine("  body: " + header.messageInfo.txt_body + " contact: " + header.messageInfo.contact.fullname);
            foreach (var attachment in header.messageInfo.message_attachments)
            {
                Console.WriteLine("  attachment " + attachment.attachment_filename + " -> " + attachment.attachment_filepath);
            }

            // ESE table description and its rows.
            var table = new Esedb_table_info { table_id = "12", Table_Name = "Folder", rowcount = 1,
                Column_List = new List<Esedb_table_column_info> { new Esedb_table_column_info { Column_Name = "FolderId", columnInfo = new ColumnInfo() } },
                Column_Index = new List<Esedb_table_column_index> { new Esedb_table_column_index { index = new IndexInfo(),
                    Index_Segment = new List<Esedb_table_column_index_segment> { new Esedb_table_column_index_segment { segment = new IndexSegment() } } } } };
            // Each row is a Hashtable keyed by column name, so a cell is looked up with a
            // Column_Name string.
            var rows = new Esedb_Data_Rows { Rows = new List<Hashtable> { new Hashtable { { "FolderId", "Inbox" } } } };
            // Indexing Column_Index[0] assumes at least one index exists. With the data above,
            // this prints 1 column(s), 1 index segment(s), rows 1.
            Console.WriteLine("Table " + table.Table_Name + ": " + table.Column_List.Count + " column(s), " + table.Column_Index[0].Index_Segment.Count + " index segment(s), rows " + rows.Rows.Count);
            // The Hashtable indexer returns null for a key it does not hold, so a misspelled
            // column name prints an empty value instead of throwing.
            Console.WriteLine("  row FolderId = " + rows.Rows[0]["FolderId"]);

            // Saving progress.
            var progress = new savingLogProgress { folder_path = "john@contoso.com/Inbox", founditems = 3, saved_message_count = 2 };
            Console.WriteLine("Saving " + progress.folder_path + ": " + progress.saved_message_count + " of " + progress.founditems);

            // MIME and authentication values.
            Console.WriteLine("Enums: " + AuthType.CRAM_MD5 + "=" + (int)AuthType.CRAM_MD5 + ", " + ContentDisposition_enum.NotSpecified + "=" + (int)ContentDisposition_enum.NotSpecified
                + ", " + ContentTransferEncoding_enum.Base64 + "=" + (int)ContentTransferEncoding_enum.Base64 + ", " + MediaType_enum.Multipart_mixed + "=" + (int)MediaType_enum.Multipart_mixed);
        }
    }
}
