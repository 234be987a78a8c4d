/*
 * Exposes a public, directly writable dictionary from string keys to integer counts, plus a
 * private object field; no shown constructor assigns either, so both start as null.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    public class ContractCounter
    {
        public Dictionary<string, int> DicSubContract;

        private object xxxl;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearCounter()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(string Key)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Subtract(string Key)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContractCounter()
        {
        }
    }
}
