#if UNITY_IPHONE
using ProtoBuf;
#endif
namespace Proto
{
}
//EOF
