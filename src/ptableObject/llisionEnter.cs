/*
 * Holds a Responce field and one other public field, with no logic.
 */
using ptableObject;
using UnityEngine;

namespace ptableObject
{
    public class llisionEnter
    {
        public ector4DataEvent Responce;
        public riableVector4Event cp;

    }
}
