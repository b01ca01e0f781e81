using System;
using System.Collections.Generic;
using UnityEngine;

namespace AlrimexEngineering
{
    /// <summary>
    /// A shared variable holding a value of type T.
    /// </summary>
    public interface IDataVariable<T>
    {
        T value { get; set; }
    }

    /// <summary>
    /// The base of every typed reference: a slot for a variable asset, read through m_variable.
    /// </summary>
    [Serializable]
    public class VariableReference<T>
    {
        /// <summary>
        /// The variable asset, filled in by Unity's inspector; null while the slot is empty.
        /// </summary>
        public ScriptableObject variable;

        /// <summary>
        /// The variable as IDataVariable&lt;T&gt;: null for an empty slot, and an
        /// InvalidCastException for a variable of another type.
        /// </summary>
        public virtual IDataVariable<T> m_variable
        {
            get { return (IDataVariable<T>)variable; }
        }
    }

    /// <summary>
    /// The variable asset that references point at, holding its value in value.
    /// </summary>
    public class DataVariable<T> : ScriptableObject, IDataVariable<T>
    {
        public T value { get; set; }
    }

    /// <summary>
    /// A variable holding a list of T.
    /// </summary>
    public class CollectionDataVariable<T> : DataVariable<List<T>>
    {
    }
}
