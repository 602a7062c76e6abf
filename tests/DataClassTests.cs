/*
 * xUnit tests that check the data classes keep what is assigned to them. They cover folder nodes
 * parented under the mailbox root node, reference identity of nested objects, Hashtable rows keyed
 * by column name, a progress counter and the declared enum numbers. Each test builds its own
 * objects, so the tests share no state and can run in any order.
 */
namespace dramezo
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Microsoft.Isam.Esent.Interop;
    using Xunit;

    public class DataClassTests
    {
        [Fact]
        public void FolderNodesHangUnderTheMailboxRootNode()
        {
            var mailbox = new Mailbox { mailbox_name = "john", RootMailBoxNode = new TreeNode("john"), FolderList = new List<MailboxFolder>() };
            var folder = new MailboxFolder { folder_name = "Inbox", mailbox_name = mailbox.mailbox_name, folder_node = new TreeNode("Inbox") };
            mailbox.FolderList.Add(folder);
            // Adding the node to the root's Nodes collection is what sets its Parent property,
            // which the next assertion checks.
            mailbox.RootMailBoxNode.Nodes.Add(folder.folder_node);

            // Assert.Same compares references, so it passes only if the folder's own node object
            // hangs under the root.
            Assert.Same(mailbox.RootMailBoxNode, mailbox.FolderList[0].folder_node.Parent);
            Assert.Equal("Inbox", mailbox.RootMailBoxNode.Nodes[0].Text);
        }

        [Fact]
        public void MessageHeaderHoldsItsHeaderPropertiesMimeAndMessageInfo()
        {
            var mime = new Mime();
            var info = new ESEmessageInfo();
            var header = new MailBoxMessageHeader { message_subject = "Meeting", mimeheader = mime, messageInfo = info,
                Header2013Info = new List<MimeHeader> { new MimeHeader { propertyName = "Importance", propertyValue = "High" } } };

            // If no header property matched, Find would return null and the test would fail with
            // NullReferenceException rather than an assertion failure.
            Assert.Equal("High", header.Header2013Info.Find(h => h.propertyName == "Importance").propertyValue);
            Assert.Same(mime, header.mimeheader);
            Assert.Same(info, header.messageInfo);
        }

        [Fact]
        public void MessageInfoHoldsBodiesAttachmentsMimeAndItem()
        {
            var info = new ESEmessageInfo { html_body = "<p>Hi</p>", MimeMessage = new Mime(), contact = new clsContact { fullname = "Mary Major" },
                message_attachments = new List<clsAttachment> {
                    new clsAttachment { attachment_filename = "a.txt" }, new clsAttachment { attachment_filename = "b.png" } } };

            // ConvertAll keeps list order, so the attachments must come back in the order they
            // were added.
            Assert.Equal(new[] { "a.txt", "b.png" }, info.message_attachments.ConvertAll(a => a.attachment_filename));
            Assert.NotNull(info.MimeMessage);
            Assert.Equal("Mary Major", info.contact.fullname);
        }

        [Fact]
        public void TableDescriptionHoldsColumnsIndexSegmentsAndRows()
        {
            var segment = new IndexSegment();
            var table = new Esedb_table_info { Table_Name = "Folder", rowcount = 1,
                Column_List = new List<Esedb_table_column_info> { new Esedb_table_column_info { Column_Name = "FolderId", columnInfo = new ColumnInfo() } },
                Column_Index = new List<Esedb_table_column_index> { new Esedb_table_column_index { index = new IndexInfo(),
                    Index_Segment = new List<Esedb_table_column_index_segment> { new Esedb_table_column_index_segment { segment = segment } } } } };
            var rows = new Esedb_Data_Rows { Rows = new List<Hashtable> { new Hashtable { { "FolderId", "Inbox" } } } };

            // The row is looked up with the table's own column name as the key, which ties the
            // description to the data.
            Assert.Equal("Inbox", rows.Rows[0][table.Column_List[0].Column_Name]);
            Assert.Same(segment, table.Column_Index[0].Index_Segment[0].segment);
        }

        [Fact]
        public void SavingProgressCountsFoundAndSaved()
        {
            var progress = new savingLogProgress { folder_path = "john/Inbox", founditems = 3 };
            // The initializer leaves saved_message_count out, so it starts at zero and one
            // increment makes it 1.
            progress.saved_message_count++;

            Assert.Equal(1, progress.saved_message_count);
            Assert.Equal(3, progress.founditems);
        }

        [Fact]
        public void EnumsKeepTheirDeclaredNumbers()
        {
            // These assertions pin each enum's declared number, so renumbering or reordering those
            // members makes this test fail.
            Assert.Equal(3, (int)AuthType.CRAM_MD5);
            Assert.Equal(1, (int)ContentDisposition_enum.Inline);
            Assert.Equal(5, (int)ContentTransferEncoding_enum.Base64);
            Assert.Equal(24576, (int)MediaType_enum.Multipart_mixed);
        }
    }
}
