// Stand-in for the Small Basic runtime library: how a program starts and ends, and the small
// modules it touches besides the graphics window.
using System;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public delegate void SmallBasicCallback();

    public static class Math
    {
        private static readonly Random random = new Random();

        /// <summary>A whole number from 1 to maxNumber.</summary>
        public static Primitive GetRandomNumber(Primitive maxNumber) => random.Next(1, (int)maxNumber.Number + 1);
    }

    public static class TextWindow
    {
        /// <summary>No text window is ever opened here, so this returns at once.</summary>
        public static void PauseIfVisible()
        {
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        /// <summary>The graphics window is made when first used, so nothing is prepared here.</summary>
        public static void BeginProgram()
        {
        }

        /// <summary>Shows the graphics window and runs it, with its event handlers, until it is closed.</summary>
        public static void EndProgram()
        {
            Application.Run(GraphicsWindow.Form);
        }
    }
}
