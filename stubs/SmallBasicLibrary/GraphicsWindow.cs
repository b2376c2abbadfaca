// Stand-in for the Small Basic runtime library: the one window the program draws in, a Form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class GraphicsWindow
    {
        private static readonly List<Action<Graphics>> drawings = new List<Action<Graphics>>();
        private static readonly Dictionary<string, Control> named = new Dictionary<string, Control>();
        private static readonly Dictionary<string, int> counts = new Dictionary<string, int>();
        private static Form form;
        private static Color brushColor = Color.Black;
        private static string fontName = "Tahoma";
        private static float fontSize = 12;

        /// <summary>
        /// Title can only be set in this stub, while Small Basic's GraphicsWindow.Title can also be
        /// read.
        /// </summary>
        public static Primitive Title
        {
            set { Form.Text = value.ToString(); }
        }

        public static Primitive BackgroundColor
        {
            set { Form.BackColor = ColorTranslator.FromHtml(value.ToString()); }
        }

        public static Primitive BrushColor
        {
            set { brushColor = ColorTranslator.FromHtml(value.ToString()); }
        }

        public static Primitive CanResize
        {
            set
            {
                Form.FormBorderStyle = value.Number == 0 ? FormBorderStyle.FixedSingle : FormBorderStyle.Sizable;
                Form.MaximizeBox = value.Number != 0;
            }
        }

        /// <summary>
        /// Width has only a setter in this stub, unlike Small Basic, where GraphicsWindow.Width can
        /// be read as well as set.
        /// </summary>
        public static Primitive Width
        {
            set { Form.ClientSize = new Size((int)value.Number, Form.ClientSize.Height); }
        }

        public static Primitive Height
        {
            get { return Form.ClientSize.Height; }
            set { Form.ClientSize = new Size(Form.ClientSize.Width, (int)value.Number); }
        }

        public static Primitive FontName
        {
            set { fontName = value.ToString(); }
        }

        /// <summary>In pixels, as the program's absolute positions assume.</summary>
        public static Primitive FontSize
        {
            set { fontSize = (float)value.Number; }
        }

        internal static Form Form
        {
            get
            {
                if (form == null)
                {
                    form = new Form();
                    form.Paint += (sender, e) => drawings.ForEach(draw => draw(e.Graphics));
                }
                return form;
            }
        }

        /// <summary>Draws onto the window's background, beneath the controls.</summary>
        public static void DrawText(Primitive x, Primitive y, Primitive text)
        {
            Font font = CurrentFont();
            Color color = brushColor;
            drawings.Add(graphics =>
            {
                using (var brush = new SolidBrush(color))
                {
                    graphics.DrawString(text.ToString(), font, brush, (float)x.Number, (float)y.Number);
                }
            });
            Form.Invalidate();
        }

        public static void ShowMessage(Primitive text, Primitive title)
        {
            MessageBox.Show(Form, text.ToString(), title.ToString());
        }

        internal static Color Brush => brushColor;

        /// <summary>
        /// Places a control in the window with the font in force, and names it by its
        /// kind and its count among that kind: "Button1", "Button2"...
        /// </summary>
        internal static Primitive Add(string kind, Control control, Primitive left, Primitive top)
        {
            counts.TryGetValue(kind, out int count);
            counts[kind] = ++count;
            string name = kind + count;
            control.Name = name;
            control.Font = CurrentFont();
            control.Location = new Point((int)left.Number, (int)top.Number);
            named[name] = control;
            Form.Controls.Add(control);
            return name;
        }

        internal static Control Find(Primitive name) => named[name.ToString()];

        private static Font CurrentFont() => new Font(fontName, fontSize, GraphicsUnit.Pixel);
    }
}
