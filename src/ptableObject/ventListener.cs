/*
 * Groups three public fields of different types and has no methods.
 */
using ptableObject;
using UnityEngine;

namespace ptableObject
{
    public class ventListener
    {
        public formChangeEvent valueChanged;
        public ao changed;
        public leRectTransformEvent ce;
    }
}
