// A stand-in for Unity.Mathematics, which no registry serves: only the types the library names,
// each empty, since the library calls none of their members.
namespace Unity.Mathematics
{
    public struct float2 { }
    public struct int2 { }
    public struct float3 { }
    public struct float4 { }
    public struct quaternion { }
}
