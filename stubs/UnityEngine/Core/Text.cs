// Stand-in for Unity's core text types (Font, CharacterInfo, TextGenerator): plain metrics, full-width CJK, half-width Latin.
using System;
namespace UnityEngine
{
    public enum FontStyle { Normal }
    public enum HorizontalWrapMode { Wrap }

    public struct CharacterInfo
    {
        public int advance;
    }

    public sealed class Font : Object
    {
        public Font(string name) => this.name = name;
        public int fontSize { get; set; } = 14;
        internal static int Advance(char c, int size) => c < 0x2E80 ? (size + 1) / 2 : size;
        /// <summary>
        /// Always returns true, with an advance of half the size rounded up below U+2E80, else the
        /// full size (size 14 gives 7 for 'A'); Unity returns false for a character not yet in the
        /// font texture.
        /// </summary>
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size = 0, FontStyle style = FontStyle.Normal)
        {
            if (size <= 0) size = fontSize;
            info = new CharacterInfo { advance = Advance(ch, size) };
            return true;
        }
    }

    public struct TextGenerationSettings
    {
        public int fontSize;
        public float lineSpacing;
        public float scaleFactor;
        public bool generateOutOfBounds;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 generationExtents;
    }

    public sealed class TextGenerator
    {
        static float Scale(TextGenerationSettings s) => s.scaleFactor > 0 ? s.scaleFactor : 1;
        static int Size(TextGenerationSettings s) => s.fontSize > 0 ? s.fontSize : 14;
        public float GetPreferredWidth(string str, TextGenerationSettings s)
        {
            float w = 0, line = 0;
            foreach (var c in str ?? "") { if (c == '\n') line = 0; else line += Font.Advance(c, Size(s)); w = Math.Max(w, line); }
            return w * Scale(s);
        }
        // Lines as the text wraps within generationExtents.x (unless it overflows horizontally).
        public float GetPreferredHeight(string str, TextGenerationSettings s)
        {
            float max = s.horizontalOverflow == HorizontalWrapMode.Wrap && s.generationExtents.x > 0 ? s.generationExtents.x / Scale(s) : float.MaxValue, line = 0;
            var n = 1;
            foreach (var c in str ?? "")
            {
                var a = Font.Advance(c, Size(s));
                if (c == '\n' || line + a > max) { n++; line = c == '\n' ? 0 : a; } else line += a;
            }
            return n * Size(s) * (s.lineSpacing > 0 ? s.lineSpacing : 1) * Scale(s);
        }
    }
}
