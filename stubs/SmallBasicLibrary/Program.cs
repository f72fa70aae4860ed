// Replaces Small Basic's library: Program, only what win1.cs calls.
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
    public static class Program
    {
        public static void Delay(Primitive milliSeconds) => Thread.Sleep(milliSeconds.ToInt());

        // The window closes, and so the program's start returns.
        public static void End() => GraphicsWindow.Form.Close();
    }
}
