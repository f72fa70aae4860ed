/// <summary>
/// Starts the Small Basic program's main method on a single-threaded apartment thread.
/// </summary>
internal static class Start
{
    [System.STAThread]
    private static void Main()
    {
        _SmallBasicProgram._Main();
    }
}
