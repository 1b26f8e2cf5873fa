// Stand-in for the Unity engine's UnityEngine.UI namespace: UIController.cs names it and uses nothing in
// it. A namespace exists in a built library only with a type in it, so it holds one empty type.
namespace UnityEngine.UI
{
    internal static class Namespace
    {
    }
}
