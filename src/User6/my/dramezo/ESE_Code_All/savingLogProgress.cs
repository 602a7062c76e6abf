/*
 * Counters for one folder path, items found against messages saved, both 64-bit.
 */
namespace dramezo
{
    public class savingLogProgress
    {
        public string folder_path { get; set; }
        public long founditems { get; set; }
        public long saved_message_count { get; set; }
    }
}
