/*
 * Holds rows as Hashtables whose values are untyped objects needing casts, and looking up a
 * missing key returns null.
 */
namespace dramezo
{
    using System.Collections;
    using System.Collections.Generic;

    public class Esedb_Data_Rows
    {
        public List<Hashtable> Rows { get; set; }
    }
}
