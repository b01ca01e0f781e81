/*
 * Groups two public fields and declares no methods or constructors.
 */
using ptableObject;
using UnityEngine;

namespace ptableObject
{
    public class liderGameEventListener
    {
        public alizableVector4CollectionEvent Responce;
        public derSpriteEvent cr;
    }
}
