// Stand-in for Unity's UI module: only the namespace that OneSignal_Runner names.
namespace UnityEngine.UI { }
