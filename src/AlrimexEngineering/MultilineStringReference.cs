using System;
using UnityEngine;

namespace AlrimexEngineering
{
    [Serializable]
    public class MultilineStringReference : StringReference
    {
        /// <summary>
        /// Passes both arguments unchanged to the static StringReference.FlagAsByte, so both calls
        /// give the same result for the same input.
        /// </summary>
        public byte FlagAsByte(CollectionDataVariable<bool> flags, byte index) => StringReference.FlagAsByte(flags, index);
    }
}
