/*
 * Bundles three public fields and has no methods or initialisation of its own.
 */
using ptableObject;
using UnityEngine;

namespace ptableObject
{
    public class meEventListener
    {
        public dLongChangeEvent valueChanged;
        public ax changed;
        public itySerializableVector2DataEvent ci;
    }
}
