// Stand-in for Unity's Sprite asset: a blank data holder.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        internal Sprite() { }
    }
}
