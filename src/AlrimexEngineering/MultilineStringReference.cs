using System;
using UnityEngine;

namespace AlrimexEngineering
{
    [Serializable]
    public class MultilineStringReference : StringReference
    {
        /// <summary>
        /// Passes both arguments unchanged to the static StringReference.iour, so both calls give
        /// the same result for the same input.
        /// </summary>
        public byte iour(CollectionDataVariable<bool> value, byte index) => StringReference.iour(value, index);
    }
}
