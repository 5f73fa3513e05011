// Unity engine stand-in: the scripts name this namespace and call nothing in it.
namespace UnityEngine.UI { }
