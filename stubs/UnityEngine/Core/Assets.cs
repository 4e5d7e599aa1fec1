// Stand-in for Unity's asset types (Sprite, TextAsset): blank data holders.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        internal Sprite() { }
    }
    public class TextAsset : Object
    {
        public TextAsset(string text) { }
    }
}
