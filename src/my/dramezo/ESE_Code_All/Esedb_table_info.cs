/*
 * A table schema snapshot built on ManagedEsent metadata types: a table holds a column list, each
 * entry wrapping a ColumnInfo, and an index list, each entry wrapping an IndexInfo with its own
 * list of IndexSegment wrappers. None of the lists is initialized, and rowcount is a plain int set
 * by the caller.
 */
namespace dramezo
{
    using Microsoft.Isam.Esent.Interop;
    using System.Collections.Generic;

    public class Esedb_table_info
    {
        public string table_id { get; set; }

        public string Table_Name { get; set; }

        public int rowcount { get; set; }

        public List<Esedb_table_column_info> Column_List { get; set; }

        public List<Esedb_table_column_index> Column_Index { get; set; }

    }

    public class Esedb_table_column_info
    {
        public string Column_Name { get; set; }
        /// <summary>
        /// Unlike its neighbours this is a public field, so reflection over properties alone skips
        /// it.
        /// </summary>
        public ColumnInfo columnInfo;
    }

    public class Esedb_table_column_index
    {
        public IndexInfo index { get; set; }

        public List<Esedb_table_column_index_segment> Index_Segment { get; set; }
    }

    public class Esedb_table_column_index_segment
    {
        public IndexSegment segment { get; set; }
    }
}
