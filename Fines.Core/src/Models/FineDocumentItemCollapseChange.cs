/*
 * Immutable pairing of a FineDocumentItem with a collapsed flag, both fixed at construction.
 */
namespace Fines.Core.Models
{
    public class FineDocumentItemCollapseChange
    {
        public FineDocumentItemCollapseChange(FineDocumentItem item, bool collapsed)
        {
            Item = item;
            Collapsed = collapsed;
        }

        public FineDocumentItem Item { get; }
        public bool Collapsed { get; }
    }
}
