// Replaces Small Basic's library: Controls, text boxes and buttons on the graphics window, only what win1.cs calls.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public delegate void SmallBasicCallback();

    public static class Controls
    {
        private static SmallBasicCallback buttonClicked;

        public static Primitive LastClickedButton { get; private set; }

        // As each Small Basic event, it has one handler: adding one replaces the one before.
        public static event SmallBasicCallback ButtonClicked
        {
            add => buttonClicked = value;
            remove => buttonClicked = null;
        }

        public static Primitive AddTextBox(Primitive left, Primitive top) => Shapes.Add("TextBox", new TextBox(), left, top);

        public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
        {
            var button = new Button { Text = caption.ToString(), AutoSize = true };
            var name = Shapes.Add("Button", button, left, top);
            button.Click += (sender, e) =>
            {
                LastClickedButton = name;
                buttonClicked?.Invoke();
            };
            return name;
        }

        public static void SetSize(Primitive control, Primitive width, Primitive height) =>
            Shapes.Get(control).Size = new Size(width.ToInt(), height.ToInt());

        public static Primitive GetTextBoxText(Primitive textBoxName) => Shapes.Get(textBoxName).Text;

        public static void SetTextBoxText(Primitive textBoxName, Primitive text) => Shapes.Get(textBoxName).Text = text.ToString();
    }
}
