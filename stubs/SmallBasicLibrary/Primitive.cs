// Replaces Small Basic's library: its value type, only the members that win1.cs calls.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private readonly string text;
        private Dictionary<string, Primitive> array;

        private Primitive(string text)
        {
            this.text = text;
            array = null;
        }

        public static implicit operator Primitive(int value) => FromNumber(value);

        public static implicit operator Primitive(string value) => new Primitive(value);

        public static implicit operator Primitive(bool value) => new Primitive(value ? "True" : "False");

        public static implicit operator bool(Primitive value) => value.ToString() == "True";

        /// <summary>
        /// Only a setter in this stub, while Small Basic's indexer can also be read.
        /// </summary>
        public Primitive this[Primitive index]
        {
            set
            {
                if (array == null)
                {
                    array = new Dictionary<string, Primitive>();
                }
                array[index.ToString()] = value;
            }
        }

        public static Primitive GetArrayValue(Primitive array, Primitive index) =>
            array.array != null && array.array.TryGetValue(index.ToString(), out var value) ? value : "";

        internal static Primitive FromNumber(decimal value) =>
            new Primitive(value.ToString("0.############################", CultureInfo.InvariantCulture));

        private bool IsNumber => decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _);

        // An empty value, or one that is no number, counts as 0.
        internal decimal Number =>
            decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : 0;

        internal int ToInt() => (int)Number;

        public override string ToString() => text ?? "";

        public override bool Equals(object obj) => obj is Primitive other && AreEqual(this, other);

        public override int GetHashCode() => ToString().GetHashCode();

        private static bool AreEqual(Primitive a, Primitive b) =>
            a.IsNumber && b.IsNumber ? a.Number == b.Number : a.ToString() == b.ToString();

        private bool CountsAsNumber => IsNumber || ToString() == "";

        public static Primitive operator +(Primitive a, Primitive b) =>
            a.CountsAsNumber && b.CountsAsNumber ? FromNumber(a.Number + b.Number) : a.ToString() + b.ToString();

        public static Primitive operator -(Primitive a, Primitive b) => FromNumber(a.Number - b.Number);

        public static Primitive operator *(Primitive a, Primitive b) => FromNumber(a.Number * b.Number);

        public static Primitive operator /(Primitive a, Primitive b) => FromNumber(a.Number / b.Number);

        public static Primitive operator ==(Primitive a, Primitive b) => AreEqual(a, b);

        public static Primitive operator !=(Primitive a, Primitive b) => !AreEqual(a, b);

        public static Primitive operator <(Primitive a, Primitive b) => a.Number < b.Number;

        public static Primitive operator >(Primitive a, Primitive b) => a.Number > b.Number;

        public static Primitive operator <=(Primitive a, Primitive b) => a.Number <= b.Number;

        public static Primitive operator >=(Primitive a, Primitive b) => a.Number >= b.Number;
    }
}
