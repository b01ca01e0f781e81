// A stand-in for the Unity engine (UnityEngine), which is not rebuilt here: only the types the
// library names, each empty, since the library calls none of their members.
namespace UnityEngine
{
    public class ScriptableObject { }
    public class Component { }
    public class Transform { }
    public class RectTransform { }
    public class GameObject { }
    public class Camera { }
    public class Canvas { }
    public class Sprite { }
    public class Texture { }
    public class Material { }
    public class AnimationCurve { }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public enum Type { }
        public enum FillMethod { }
    }
}
