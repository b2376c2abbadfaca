// Stand-in for the Small Basic runtime library: text shapes, as labels in the graphics window.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class Shapes
    {
        /// <summary>Adds a text in the brush colour at the window's top left corner.</summary>
        public static Primitive AddText(Primitive text) => GraphicsWindow.Add(
            "Text",
            new Label { Text = text.ToString(), AutoSize = true, ForeColor = GraphicsWindow.Brush, BackColor = Color.Transparent },
            0,
            0);

        public static void Move(Primitive shapeName, Primitive x, Primitive y)
        {
            GraphicsWindow.Find(shapeName).Location = new Point((int)x.Number, (int)y.Number);
        }

        public static void SetText(Primitive shapeName, Primitive text)
        {
            GraphicsWindow.Find(shapeName).Text = text.ToString();
        }
    }
}
