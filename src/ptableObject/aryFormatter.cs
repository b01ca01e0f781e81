/*
 * Holds two public fields and has no methods or constructors.
 */
using ptableObject;
using UnityEngine;

namespace ptableObject
{
    public class aryFormatter
    {
        public ax Responce;
        public itySerializableVector2DataEvent cq;
    }
}
