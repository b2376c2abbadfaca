// Stand-in for the Small Basic runtime library: text boxes and buttons in the graphics window.
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class Controls
    {
        /// <summary>The name of the button last clicked, such as "Button1".</summary>
        public static Primitive LastClickedButton { get; private set; }

        /// <summary>Raised on every button click, after LastClickedButton is set.</summary>
        public static event SmallBasicCallback ButtonClicked;

        public static Primitive AddTextBox(Primitive left, Primitive top) =>
            GraphicsWindow.Add("TextBox", new TextBox(), left, top);

        /// <summary>Adds a button sized to its caption.</summary>
        public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
        {
            var button = new Button { Text = caption.ToString(), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            Primitive name = GraphicsWindow.Add("Button", button, left, top);
            button.Click += (sender, e) =>
            {
                LastClickedButton = name;
                ButtonClicked?.Invoke();
            };
            return name;
        }

        public static void SetSize(Primitive control, Primitive width, Primitive height)
        {
            GraphicsWindow.Find(control).Size = new System.Drawing.Size((int)width.Number, (int)height.Number);
        }

        public static Primitive GetTextBoxText(Primitive textBox) => GraphicsWindow.Find(textBox).Text;

        public static void SetTextBoxText(Primitive textBox, Primitive text)
        {
            GraphicsWindow.Find(textBox).Text = text.ToString();
        }
    }
}
