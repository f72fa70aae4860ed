// Replaces Small Basic's library: Math, only what win1.cs calls.
namespace Microsoft.SmallBasic.Library
{
    public static class Math
    {
        public static Primitive Floor(Primitive number) => Primitive.FromNumber(decimal.Floor(number.Number));
    }
}
