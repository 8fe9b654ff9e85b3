// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.

namespace AqlaSerializer
{
    /// <summary>
    /// Opaque handle of an open sub-item, handed back to EndSubItem. It holds the nesting level
    /// the sub-item opened; default(SubItemToken) is no open sub-item.
    /// </summary>
    public struct SubItemToken
    {
        /// <summary>The token of a null net object: nothing was opened, so closing it does nothing.</summary>
        internal static readonly SubItemToken Nothing = new SubItemToken(-1);

        internal readonly int Level;

        internal SubItemToken(int level)
        {
            Level = level;
        }
    }
}
