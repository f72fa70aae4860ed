// Replaces Small Basic's library: the start and end of a program, only what win1.cs calls.
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        // Nothing to set up: GraphicsWindow.Show makes the window.
        public static void BeginProgram()
        {
        }

        // As in Small Basic, the program keeps running while its window is open.
        public static void EndProgram() => Application.Run(GraphicsWindow.Form);
    }
}
