using System;

namespace AlrimexEngineering.Serializable
{
    /// <summary>
    /// The value held by a TransformReference, in place of the scene Transform.
    /// </summary>
    [Serializable]
    public class SerializableTransform
    {
    }

    /// <summary>
    /// The value held by a RectTransformReference, in place of the scene RectTransform.
    /// </summary>
    [Serializable]
    public class SerializableRectTransform
    {
    }
}
