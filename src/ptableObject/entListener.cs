/*
 * Adds public fields and a read-only property to the partial entListener class.
 */
using ptableObject;
using UnityEngine;

namespace ptableObject
{
    public partial class entListener
    {
        public ector4DataEvent changed;
        public UnityDataEvent<AlrimexEngineering.Serializable.SerializableRectTransform> x 
        { 
            // Returns eventSource directly and has no setter.
            get => eventSource; 
        }
        public be valueChanged;
        public riableVector4Event ch;
    }
}
