// Replaces Small Basic's library: File, only what win1.cs calls.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class File
    {
        public static Primitive GetSettingsFilePath() => Path.ChangeExtension(Application.ExecutablePath, ".settings");

        // "" when the file is missing.
        public static Primitive ReadContents(Primitive filePath) =>
            System.IO.File.Exists(filePath.ToString()) ? System.IO.File.ReadAllText(filePath.ToString()) : "";

        public static void WriteContents(Primitive filePath, Primitive contents) =>
            System.IO.File.WriteAllText(filePath.ToString(), contents.ToString());
    }
}
