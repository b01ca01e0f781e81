/*
 * Holds a single public Sprite field named eventSource and has no methods.
 */
using ptableObject;
using UnityEngine;

namespace ptableObject
{
    public class istener
    {
        public global::UnityEngine.Sprite eventSource;
    }
}
