// Stand-in for the ManagedEsent package (Microsoft.Isam.Esent.Interop), which is not served here.
// It only declares the types that the library's fields hold; no ESE engine (esent.dll) stands behind it.
namespace Microsoft.Isam.Esent.Interop
{
    /// <summary>
    /// Empty, unlike ManagedEsent's ColumnInfo, which exposes column properties.
    /// </summary>
    public class ColumnInfo
    {
    }

    public class IndexInfo
    {
    }

    public class IndexSegment
    {
    }
}
