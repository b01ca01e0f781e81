/*
 * Gives each data type the engine uses its own serializable reference class built on
 * VariableReference<T>. Every class here overrides m_variable with a getter that returns the
 * variable held by the base class, typed as IDataVariable<T>, so callers get a typed handle
 * without casting it themselves. The classes come in four groups: plain values with their List<T>
 * forms, Unity.Mathematics vectors and quaternions, serializable transform snapshots next to live
 * Transform and RectTransform references, and Unity engine objects and UI enums. Only two classes
 * add behaviour: StringReference has a static helper that turns one flag of a bool collection into
 * a byte, and BoolReference can invert its variable's value. No fields are declared here, so all
 * state lives in VariableReference<T> and the variables it points to.
 */
using System.Collections.Generic;
using System;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.UI;

namespace AlrimexEngineering
{
    #region DataVariables
    /// <summary>
    /// Wraps a string variable. The [Serializable] attribute lets Unity's serializer store an
    /// instance inline inside the component or asset field that declares it.
    /// </summary>
    [Serializable]
    public class StringReference : VariableReference<string>
    {
        /// <summary>
        /// Reads the variable kept by VariableReference&lt;string&gt; and hands it back as
        /// IDataVariable&lt;string&gt;. The cast only retypes the reference and converts no value.
        /// If the base holds no variable, the result is null, so callers should check it before
        /// touching value.
        /// </summary>
        public override IDataVariable<string> m_variable
        {
            get
            {
                return (IDataVariable<string>)base.m_variable;
            }
        }

        /// <summary>
        /// The flag at index in the variable's list: 1 for true, 0 for false.
        /// </summary>
        public static byte FlagAsByte(CollectionDataVariable<bool> flags, byte index)
        {
            // Static and tied to no instance: it reads entry index of flags.value and maps true to
            // 1 and false to 0. With values [true, false, true], index 2 gives 1 and index 1 gives
            // 0. Because index is a byte, only positions 0 to 255 can be asked for. An index past
            // the last entry fails in the collection's indexer instead of returning 0.
            return flags.value[index] ? (byte)1 : (byte)0;
        }
    }

    /// <summary>
    /// List form of StringReference, with the same typed getter and no helpers.
    /// </summary>
    [Serializable]
    public class StringListReference : VariableReference<List<string>>
    {
        public override IDataVariable<List<string>> m_variable
        {
            get
            {
                return (IDataVariable<List<string>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Boolean reference, and the only class here with an instance method that writes to its
    /// variable.
    /// </summary>
    [Serializable]
    public class BoolReference : VariableReference<bool>
    {
        public override IDataVariable<bool> m_variable
        {
            get
            {
                return (IDataVariable<bool>)base.m_variable;
            }
        }

        /// <summary>
        /// Inverts the variable's boolean by reading value and assigning its negation, so false
        /// becomes true and true becomes false. Calling it twice restores the starting value.
        /// </summary>
        public void ToggleValue()
        {
            // Casts base.m_variable directly instead of going through the overriding getter. That
            // getter performs the same cast, so the variable obtained is the same.
            var vInstance = (IDataVariable<bool>)base.m_variable;

            // With no variable assigned the cast yields null, so the call does nothing rather than
            // throwing.
            if (vInstance != null)
                vInstance.value = !vInstance.value;
        }
    }

    /// <summary>
    /// Holds a List&lt;bool&gt;. FlagAsByte does not read from this class; it takes a
    /// CollectionDataVariable&lt;bool&gt; instead.
    /// </summary>
    [Serializable]
    public class BoolListReference : VariableReference<List<bool>>
    {
        public override IDataVariable<List<bool>> m_variable
        {
            get
            {
                return (IDataVariable<List<bool>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a 32-bit float. DoubleReference below is the 64-bit counterpart.
    /// </summary>
    [Serializable]
    public class FloatReference : VariableReference<float>
    {
        public override IDataVariable<float> m_variable
        {
            get
            {
                return (IDataVariable<float>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Float list. The whole List&lt;float&gt; is the variable's single value.
    /// </summary>
    [Serializable]
    public class FloatListReference : VariableReference<List<float>>
    {
        public override IDataVariable<List<float>> m_variable
        {
            get
            {
                return (IDataVariable<List<float>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a 64-bit double, which has more precision than FloatReference.
    /// </summary>
    [Serializable]
    public class DoubleReference : VariableReference<double>
    {
        public override IDataVariable<double> m_variable
        {
            get
            {
                return (IDataVariable<double>)base.m_variable;
            }
        }
    }

    [Serializable]
    public class DoubleListReference : VariableReference<List<double>>
    {
        public override IDataVariable<List<double>> m_variable
        {
            get
            {
                return (IDataVariable<List<double>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a 32-bit signed int, range -2147483648 to 2147483647. LongReference widens this to 64
    /// bits.
    /// </summary>
    [Serializable]
    public class IntReference : VariableReference<int>
    {
        public override IDataVariable<int> m_variable
        {
            get
            {
                return (IDataVariable<int>)base.m_variable;
            }
        }
    }
    
    /// <summary>
    /// Int list. The whole List&lt;int&gt; is the variable's single value.
    /// </summary>
    [Serializable]
    public class IntListReference : VariableReference<List<int>>
    {
        public override IDataVariable<List<int>> m_variable
        {
            get
            {
                return (IDataVariable<List<int>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a 64-bit signed long.
    /// </summary>
    [Serializable]
    public class LongReference : VariableReference<long>
    {
        public override IDataVariable<long> m_variable
        {
            get
            {
                return (IDataVariable<long>)base.m_variable;
            }
        }

    }

    [Serializable]
    public class LongListReference : VariableReference<List<long>>
    {
        public override IDataVariable<List<long>> m_variable
        {
            get
            {
                return (IDataVariable<List<long>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a 64-bit unsigned ulong, range 0 to 18446744073709551615. Negative values cannot be
    /// stored.
    /// </summary>
    [Serializable]
    public class UnsignedLongReference : VariableReference<ulong>
    {
        public override IDataVariable<ulong> m_variable
        {
            get
            {
                return (IDataVariable<ulong>)base.m_variable;
            }
        }
    }

    [Serializable]
    public class UnsignedLongListReference : VariableReference<List<ulong>>
    {
        public override IDataVariable<List<ulong>> m_variable
        {
            get
            {
                return (IDataVariable<List<ulong>>)base.m_variable;
            }
        }
    }
    
    /// <summary>
    /// List of 32-bit unsigned ints, each from 0 to 4294967295.
    /// </summary>
    [Serializable]
    public class UnsignedIntListReference : VariableReference<List<uint>>
    {
        public override IDataVariable<List<uint>> m_variable
        {
            get
            {
                return (IDataVariable<List<uint>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Despite the Vector2 name, this holds a Unity.Mathematics float2, not a UnityEngine.Vector2.
    /// The mathematics package supplies implicit conversions between the two.
    /// </summary>
    [Serializable]
    public class Vector2Reference : VariableReference<float2>
    {
        public override IDataVariable<float2> m_variable
        {
            get
            {
                return (IDataVariable<float2>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of float2 values.
    /// </summary>
    [Serializable]
    public class Vector2ListReference : VariableReference<List<float2>>
    {
        public override IDataVariable<List<float2>> m_variable
        {
            get
            {
                return (IDataVariable<List<float2>>)base.m_variable;
            }
        }
    }
    
    /// <summary>
    /// Holds a Unity.Mathematics int2, a pair of 32-bit ints.
    /// </summary>
    [Serializable]
    public class Vector2IntReference : VariableReference<int2>
    {
        public override IDataVariable<int2> m_variable
        {
            get
            {
                return (IDataVariable<int2>)base.m_variable;
            }
        }

    }
    
    [Serializable]
    public class Vector2IntListReference : VariableReference<List<int2>>
    {
        public override IDataVariable<List<int2>> m_variable
        {
            get
            {
                return (IDataVariable<List<int2>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a Unity.Mathematics float3, three 32-bit floats named x, y and z.
    /// </summary>
    [Serializable]
    public class Vector3Reference : VariableReference<float3>
    {
        public override IDataVariable<float3> m_variable
        {
            get
            {
                return (IDataVariable<float3>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of float3 values.
    /// </summary>
    [Serializable]
    public class Vector3ListReference : VariableReference<List<float3>>
    {
        public override IDataVariable<List<float3>> m_variable
        {
            get
            {
                return (IDataVariable<List<float3>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a Unity.Mathematics float4. ColorReference uses the same element type.
    /// </summary>
    [Serializable]
    public class Vector4Reference : VariableReference<float4>
    {
        public override IDataVariable<float4> m_variable
        {
            get
            {
                return (IDataVariable<float4>)base.m_variable;
            }
        }
    }
    
    [Serializable]
    public class Vector4ListReference : VariableReference<List<float4>>
    {
        public override IDataVariable<List<float4>> m_variable
        {
            get
            {
                return (IDataVariable<List<float4>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds the lowercase Unity.Mathematics quaternion, a struct whose value field is a float4. It
    /// is not UnityEngine.Quaternion, although the package converts between the two.
    /// </summary>
    [Serializable]
    public class QuaternionReference : VariableReference<quaternion>
    {
        public override IDataVariable<quaternion> m_variable
        {
            get
            {
                return (IDataVariable<quaternion>)base.m_variable;
            }
        }

    }

    /// <summary>
    /// List of Unity.Mathematics quaternion values.
    /// </summary>
    [Serializable]
    public class QuaternionListReference : VariableReference<List<quaternion>>
    {
        public override IDataVariable<List<quaternion>> m_variable
        {
            get
            {
                return (IDataVariable<List<quaternion>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Stores a color as a float4, the same type as Vector4Reference, so the value is just four
    /// floats. Nothing here limits channels to the 0 to 1 range or fixes their order.
    /// </summary>
    [Serializable]
    public class ColorReference : VariableReference<float4>
    {
        public override IDataVariable<float4> m_variable
        {
            get
            {
                return (IDataVariable<float4>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of colors, each stored as a float4 as in ColorReference.
    /// </summary>
    [Serializable]
    public class ColorListReference : VariableReference<List<float4>>
    {
        public override IDataVariable<List<float4>> m_variable
        {
            get
            {
                return (IDataVariable<List<float4>>)base.m_variable;
            }
        }
    }
    #endregion

    #region Unity Scriptable Variables
    /// <summary>
    /// Holds a SerializableRectTransform from the Serializable namespace. That is a separate type
    /// from the live RectTransform component held by RectTransformPointerReference.
    /// </summary>
    [Serializable]
    public class RectTransformReference : VariableReference<Serializable.SerializableRectTransform>
    {
        public override IDataVariable<Serializable.SerializableRectTransform> m_variable
        {
            get
            {
                return (IDataVariable<Serializable.SerializableRectTransform>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of SerializableRectTransform values.
    /// </summary>
    [Serializable]
    public class RectTransformListReference : VariableReference<List<Serializable.SerializableRectTransform>>
    {
        public override IDataVariable<List<Serializable.SerializableRectTransform>> m_variable
        {
            get
            {
                return (IDataVariable<List<Serializable.SerializableRectTransform>>)base.m_variable;
            }
        }
    }
    
    /// <summary>
    /// Holds a live RectTransform component rather than a serializable snapshot. Because it is a
    /// UnityEngine.Object, a destroyed one compares equal to null under Unity's == operator, even
    /// though the reference itself is still set.
    /// </summary>
    [Serializable]
    public class RectTransformPointerReference : VariableReference<RectTransform>
    {
        public override IDataVariable<RectTransform> m_variable
        {
            get
            {
                return (IDataVariable<RectTransform>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of live RectTransform components. Each entry can become destroyed on its own, as in
    /// RectTransformPointerReference.
    /// </summary>
    [Serializable]
    public class RectTransformPointerListReference : VariableReference<List<RectTransform>>
    {
        public override IDataVariable<List<RectTransform>> m_variable
        {
            get
            {
                return (IDataVariable<List<RectTransform>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a SerializableTransform from the Serializable namespace, not a Transform component.
    /// TransformPointerReference holds the live component.
    /// </summary>
    [Serializable]
    public class TransformReference : VariableReference<Serializable.SerializableTransform>
    {
        public override IDataVariable<Serializable.SerializableTransform> m_variable
        {
            get
            {
                return (IDataVariable<Serializable.SerializableTransform>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of SerializableTransform values.
    /// </summary>
    [Serializable]
    public class TransformListReference : VariableReference<List<Serializable.SerializableTransform>>
    {
        public override IDataVariable<List<Serializable.SerializableTransform>> m_variable
        {
            get
            {
                return (IDataVariable<List<Serializable.SerializableTransform>>)base.m_variable;
            }
        }
    }
    
    /// <summary>
    /// Holds a live Transform. As with the other UnityEngine.Object references, destruction shows
    /// up as equality with null.
    /// </summary>
    [Serializable]
    public class TransformPointerReference : VariableReference<Transform>
    {
        public override IDataVariable<Transform> m_variable
        {
            get
            {
                return (IDataVariable<Transform>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of live Transform components.
    /// </summary>
    [Serializable]
    public class TransformPointerListReference : VariableReference<List<Transform>>
    {
        public override IDataVariable<List<Transform>> m_variable
        {
            get
            {
                return (IDataVariable<List<Transform>>)base.m_variable;
            }
        }
    }

    #endregion

    #region Unity Native Variables
    /// <summary>
    /// Accepts any component, because every Unity component derives from Component. Reading members
    /// of a specific type needs a cast to that type.
    /// </summary>
    [Serializable]
    public class ComponentReference : VariableReference<Component>
    {
        public override IDataVariable<Component> m_variable
        {
            get
            {
                return (IDataVariable<Component>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of components of mixed concrete types.
    /// </summary>
    [Serializable]
    public class ComponentListReference : VariableReference<List<Component>>
    {
        public override IDataVariable<List<Component>> m_variable
        {
            get
            {
                return (IDataVariable<List<Component>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a GameObject. Like the component references, it compares equal to null once destroyed.
    /// </summary>
    [Serializable]
    public class GameObjectReference : VariableReference<GameObject>
    {
        public override IDataVariable<GameObject> m_variable
        {
            get
            {
                return (IDataVariable<GameObject>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of GameObjects.
    /// </summary>
    [Serializable]
    public class GameObjectListReference : VariableReference<List<GameObject>>
    {
        public override IDataVariable<List<GameObject>> m_variable
        {
            get
            {
                return (IDataVariable<List<GameObject>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a Camera component.
    /// </summary>
    [Serializable]
    public class CameraReference : VariableReference<Camera>
    {
        public override IDataVariable<Camera> m_variable
        {
            get
            {
                return (IDataVariable<Camera>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of Camera components.
    /// </summary>
    [Serializable]
    public class CameraListReference : VariableReference<List<Camera>>
    {
        public override IDataVariable<List<Camera>> m_variable
        {
            get
            {
                return (IDataVariable<List<Camera>>)base.m_variable;
            }
        }
    }
    
    /// <summary>
    /// Holds a UI Canvas component.
    /// </summary>
    [Serializable]
    public class CanvasReference : VariableReference<Canvas>
    {
        public override IDataVariable<Canvas> m_variable
        {
            get
            {
                return (IDataVariable<Canvas>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of Canvas components.
    /// </summary>
    [Serializable]
    public class CanvasListReference : VariableReference<List<Canvas>>
    {
        public override IDataVariable<List<Canvas>> m_variable
        {
            get
            {
                return (IDataVariable<List<Canvas>>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a Sprite asset.
    /// </summary>
    [Serializable]
    public class SpriteReference : VariableReference<Sprite>
    {
        public override IDataVariable<Sprite> m_variable
        {
            get
            {
                return (IDataVariable<Sprite>)base.m_variable;
            }
        }
    }
    
    /// <summary>
    /// Texture is the base class of Texture2D, RenderTexture and the other texture types, so any of
    /// them can be stored here.
    /// </summary>
    [Serializable]
    public class TextureReference : VariableReference<Texture>
    {
        public override IDataVariable<Texture> m_variable
        {
            get
            {
                return (IDataVariable<Texture>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds a Material.
    /// </summary>
    [Serializable]
    public class MaterialReference : VariableReference<Material>
    {
        public override IDataVariable<Material> m_variable
        {
            get
            {
                return (IDataVariable<Material>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// AnimationCurve is a class, so the value is a reference to one curve object holding its
    /// keyframes.
    /// </summary>
    [Serializable]
    public class AnimationCurveReference : VariableReference<AnimationCurve>
    {
        public override IDataVariable<AnimationCurve> m_variable
        {
            get
            {
                return (IDataVariable<AnimationCurve>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// List of AnimationCurve objects.
    /// </summary>
    [Serializable]
    public class AnimationCurveListReference : VariableReference<List<AnimationCurve>>
    {
        public override IDataVariable<List<AnimationCurve>> m_variable
        {
            get
            {
                return (IDataVariable<List<AnimationCurve>>)base.m_variable;
            }
        }
    }
    
    /// <summary>
    /// Holds the UnityEngine.UI Image.Type enum, which selects Simple, Sliced, Tiled or Filled
    /// drawing. Since it is a value type, the stored value is never null.
    /// </summary>
    [Serializable]
    public class ImageTypeReference : VariableReference<Image.Type>
    {
        public override IDataVariable<Image.Type> m_variable
        {
            get
            {
                return (IDataVariable<Image.Type>)base.m_variable;
            }
        }
    }

    /// <summary>
    /// Holds the Image.FillMethod enum: Horizontal, Vertical, Radial90, Radial180 or Radial360. An
    /// Image applies it only when its type is Filled.
    /// </summary>
    [Serializable]
    public class ImageFillMethodReference : VariableReference<Image.FillMethod>
    {
        public override IDataVariable<Image.FillMethod> m_variable
        {
            get
            {
                return (IDataVariable<Image.FillMethod>)base.m_variable;
            }
        }
    }
    #endregion
}
