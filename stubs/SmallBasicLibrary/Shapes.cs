// Replaces Small Basic's library: Shapes, the controls of the graphics window by name, only what win1.cs calls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class Shapes
    {
        private static readonly Dictionary<string, Control> shapes = new Dictionary<string, Control>();
        private static int count;

        // What is added later lies on top of what was added before.
        internal static Primitive Add(string kind, Control control, Primitive left, Primitive top)
        {
            var name = kind + ++count;
            control.Font = GraphicsWindow.Font;
            control.Location = new Point(left.ToInt(), top.ToInt());
            shapes[name] = control;
            GraphicsWindow.Form.Controls.Add(control);
            control.BringToFront();
            return name;
        }

        internal static Control Get(Primitive name) => shapes[name.ToString()];

        public static Primitive AddText(Primitive text) => Add("Text", new Label { Text = text.ToString(), AutoSize = true }, 0, 0);

        public static Primitive AddImage(Primitive imageName) =>
            Add("Image", new PictureBox { Image = ImageList.Get(imageName), SizeMode = PictureBoxSizeMode.AutoSize }, 0, 0);

        public static void Move(Primitive shapeName, Primitive x, Primitive y) =>
            Get(shapeName).Location = new Point(x.ToInt(), y.ToInt());

        // Removes controls too; an empty or unknown name is ignored.
        public static void Remove(Primitive shapeName)
        {
            if (shapes.TryGetValue(shapeName.ToString(), out var shape))
            {
                shapes.Remove(shapeName.ToString());
                shape.Dispose();
            }
        }
    }
}
