// Replaces Small Basic's library: TextWindow, only what win1.cs calls.
namespace Microsoft.SmallBasic.Library
{
    public static class TextWindow
    {
        // win1 never shows the text window, so there is nothing to wait for.
        public static void PauseIfVisible()
        {
        }
    }
}
