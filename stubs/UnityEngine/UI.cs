// Stand-in for Unity's UI namespace (UnityEngine.UI): the scripts only name the namespace.
namespace UnityEngine.UI
{
	internal static class Namespace { }
}
