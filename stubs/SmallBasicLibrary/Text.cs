// Replaces Small Basic's library: text functions, only those that win1.cs calls.
namespace Microsoft.SmallBasic.Library
{
    public static class Text
    {
        public static Primitive GetLength(Primitive text) => text.ToString().Length;

        // start counts from 1; a length of 0 or "" gives "".
        public static Primitive GetSubText(Primitive text, Primitive start, Primitive length)
        {
            var value = text.ToString();
            var from = start.ToInt() - 1;
            if (from < 0 || from >= value.Length || length.ToInt() <= 0)
            {
                return "";
            }
            return value.Substring(from, System.Math.Min(length.ToInt(), value.Length - from));
        }

        public static Primitive GetCharacterCode(Primitive character) =>
            character.ToString().Length > 0 ? character.ToString()[0] : 0;
    }
}
