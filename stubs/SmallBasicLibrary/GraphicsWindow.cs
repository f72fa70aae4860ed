// Replaces Small Basic's library: the graphics window, a Windows Forms form, only what win1.cs calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class GraphicsWindow
    {
        private static readonly List<Action<Graphics>> drawings = new List<Action<Graphics>>();
        private static float fontSize = 12;

        internal static Form Form { get; private set; }

        // The font of what is added after FontSize is set.
        internal static Font Font => new Font(FontFamily.GenericSansSerif, fontSize, GraphicsUnit.Pixel);

        /// <summary>
        /// Width, Height, Top and Left can only be set in this stub, while Small Basic's
        /// GraphicsWindow also lets them be read.
        /// </summary>
        public static Primitive Width { set => Form.ClientSize = new Size(value.ToInt(), Form.ClientSize.Height); }

        public static Primitive Height { set => Form.ClientSize = new Size(Form.ClientSize.Width, value.ToInt()); }

        public static Primitive Top { set => Form.Top = value.ToInt(); }

        public static Primitive Left { set => Form.Left = value.ToInt(); }

        public static Primitive FontSize { set => fontSize = (float)value.Number; }

        /// <summary>
        /// Each call here makes a new form and drops earlier text, while Small Basic shows its one
        /// window again.
        /// </summary>
        public static void Show()
        {
            drawings.Clear();
            Form = new Form { StartPosition = FormStartPosition.Manual };
            Form.Paint += (sender, e) => drawings.ForEach(draw => draw(e.Graphics));
            Form.Show();
        }

        // Drawn on the background, under the shapes and controls.
        public static void DrawText(Primitive x, Primitive y, Primitive text)
        {
            var font = Font;
            var point = new PointF(x.ToInt(), y.ToInt());
            // Text is always black here; Small Basic draws it with BrushColor.
            drawings.Add(graphics => graphics.DrawString(text.ToString(), font, Brushes.Black, point));
            Form.Invalidate();
        }

        public static void ShowMessage(Primitive text, Primitive title) => MessageBox.Show(text.ToString(), title.ToString());
    }
}
