/*
 * Drives the percent calculator end to end through its window. The ProgramWindow fixture starts
 * one program window, and every test in the class shares it. The tests type text and click buttons
 * on the window's own thread, then read back the result label, the worked line and any message
 * box. Reads go through On, which waits for the window's thread. Clicks are posted without
 * waiting, so a modal message cannot stall the test thread. Because the window is shared, some
 * tests clear it first or undo their own change.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PercentCalculator.Tests
{
    /// <summary>
    /// Starts the program once, through its entry point, on an STA thread of its own, and closes
    /// its window at the end.
    /// </summary>
    public sealed class ProgramWindow : IDisposable
    {
        public ProgramWindow()
        {
            // A culture with a decimal comma, for the window's thread and the clicks that the
            // tests hand it: the program must still read and write numbers with a dot.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("pl-PL");
            // The entry point is called with no arguments, and this thread becomes the window's
            // thread.
            var thread = new Thread(() => Assembly.Load("PercentCalculator").EntryPoint.Invoke(null, null));
            // WinForms windows and message boxes need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // OpenForms fills in on the other thread, so this polls until the window exists, has a
            // handle (which Invoke needs) and is shown; Form is set inside the condition.
            Wait(() => (Form = Application.OpenForms.Cast<Form>().FirstOrDefault()) != null && Form.IsHandleCreated && Form.Visible);
        }

        public Form Form { get; private set; }

        public static void Wait(Func<bool> done)
        {
            // Polls every 50 ms and throws TimeoutException after 20 seconds, so a missing window
            // or message fails a test instead of hanging it.
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                if (DateTime.Now > until)
                {
                    throw new TimeoutException();
                }
                Thread.Sleep(50);
            }
        }

        public void Dispose() => Form.Invoke((Action)Form.Close);
    }

    /// <summary>Types into the window's boxes and clicks its buttons as a user would.</summary>
    public sealed class PercentCalculatorTests : IClassFixture<ProgramWindow>
    {
        /// <summary>
        /// The box where the program writes the worked calculation, such as "25% * 800 = 0.25 * 800
        /// = 200".
        /// </summary>
        private const string WorkedLine = "TextBox7";
        private readonly Form form;

        public PercentCalculatorTests(ProgramWindow window)
        {
            form = window.Form;
        }

        /// <summary>
        /// The result is the window's only Label; Single throws if there is none or more than one.
        /// </summary>
        private string Result => On(() => form.Controls.OfType<Label>().Single().Text);

        private int Height => On(() => form.ClientSize.Height);

        [Fact]
        public void StartShowsTheFinishedLayout()
        {
            Assert.EndsWith(" 1.0", On(() => form.Text));
            Assert.Equal(new Size(488, 200), On(() => form.ClientSize));
            Assert.Equal(
                new[] { ">>", ">>", ">>", "przykłady", "pokaż obliczenia", "wyczyść", "o programie" },
                Enumerable.Range(1, 7).Select(number => Text("Button" + number)));
            // The worked line starts at or below the 200-pixel client area, so it stays out of
            // sight until the window grows.
            Assert.True(On(() => form.Controls[WorkedLine].Top) >= 200);
        }

        [Fact]
        public void Button1GivesThePercentOfANumber()
        {
            Calculate(1, "25", "800");
            Assert.Equal("200", Result);
            Assert.Equal("25% * 800 = 0.25 * 800 = 200", Text(WorkedLine));
            Calculate(1, "17", "450");
            // 17% of 450 is 0.17 * 450 = 76.5, written with a dot even though the thread culture
            // uses a comma.
            Assert.Equal("76.5", Result);
        }

        [Fact]
        public void Button2GivesTheNumberOfWhichThePercentIsTheValue()
        {
            Calculate(2, "50", "35");
            Assert.Equal("70", Result);
            Assert.Equal("35 / 50% = 35 / 0.5 = 70", Text(WorkedLine));
        }

        [Fact]
        public void Button3GivesWhatPercentTheSecondNumberIsOfTheFirst()
        {
            Calculate(3, "60", "30");
            Assert.Equal("50%", Result);
            Assert.Equal("(30 / 60) * 100% = 0.5 * 100% = 50%", Text(WorkedLine));
        }

        [Fact]
        public void ExamplesFillEveryBoxAndComputeNothing()
        {
            // Clearing first keeps the check independent of what earlier tests left in the shared
            // window.
            Click("Button6");
            Click("Button4");
            Assert.All(
                Enumerable.Range(1, 6).Select(number => Text("TextBox" + number)),
                box => Assert.True(int.TryParse(box, NumberStyles.None, CultureInfo.InvariantCulture, out _), box));
            Assert.Equal("---", Result);
            Assert.Equal("", Text(WorkedLine));
        }

        [Fact]
        public void ShowCalculationsTogglesTheWindowHeight()
        {
            Click("Button5");
            // Showing calculations grows the window from 200 to 240; the second click restores
            // 200, leaving the shared window as it started.
            Assert.Equal(240, Height);
            Click("Button5");
            Assert.Equal(200, Height);
        }

        [Fact]
        public void ClearEmptiesTheBoxesAndTheResult()
        {
            Calculate(1, "25", "800");
            Click("Button6");
            Assert.All(Enumerable.Range(1, 7).Select(number => Text("TextBox" + number)), Assert.Empty);
            Assert.Equal("---", Result);
        }

        [Fact]
        public void AboutShowsItsMessageAndNoWarning()
        {
            Click("Button7");
            Assert.EndsWith(" - o programie", CloseMessage());
            AssertNoMessage();
        }

        [Fact]
        public void ACommaGivesTheWarningOnce()
        {
            // Under pl-PL "12,5" would parse as a number, but the program must reject it, since it
            // reads numbers with a dot.
            Calculate(1, "12,5", "800");
            Assert.EndsWith(" - komunikat", CloseMessage());
            Assert.Equal("---", Result);
            Assert.Equal("", Text(WorkedLine));
            // Once the warning is closed, clicking About must bring up only its own message, so
            // the warning is not raised a second time.
            Click("Button7");
            Assert.EndsWith(" - o programie", CloseMessage());
            AssertNoMessage();
        }

        [Fact]
        public void AZeroPercentDivisorGivesTheWarning()
        {
            Calculate(2, "0", "35");
            Assert.EndsWith(" - komunikat", CloseMessage());
        }

        /// <summary>
        /// Controls may be touched only on their own thread; Invoke runs the read there and waits
        /// for its value.
        /// </summary>
        private T On<T>(Func<T> read) => (T)form.Invoke(read);

        private string Text(string control) => On(() => form.Controls[control].Text);

        /// <summary>Clicks on the window's thread without waiting, since a click may open a modal message.</summary>
        private void Click(string button) => form.BeginInvoke((Action)(() => ((Button)form.Controls[button]).PerformClick()));

        private void Calculate(int row, string first, string second)
        {
            // Row n uses TextBox(2n-1), TextBox(2n) and Button n: row 2 fills TextBox3 and
            // TextBox4 and clicks Button2.
            On(() => form.Controls["TextBox" + (2 * row - 1)].Text = first);
            On(() => form.Controls["TextBox" + 2 * row].Text = second);
            Click("Button" + row);
        }

        private Form[] Messages() => On(() => Application.OpenForms.Cast<Form>().Where(open => open != form).ToArray());

        /// <summary>Waits for a message box, closes it, and gives its title.</summary>
        private string CloseMessage()
        {
            Form box = null;
            // The click was only posted, so the box may not be open yet; this waits for it to
            // appear.
            ProgramWindow.Wait(() => (box = Messages().FirstOrDefault()) != null);
            string title = On(() => box.Text);
            form.Invoke((Action)box.Close);
            // Waits until the box has left OpenForms, so a later check does not find it still
            // closing.
            ProgramWindow.Wait(() => !Messages().Contains(box));
            return title;
        }

        private void AssertNoMessage()
        {
            // An absent message cannot be waited for, so this gives a late one half a second to
            // appear before checking.
            Thread.Sleep(500);
            Assert.Empty(Messages());
        }
    }
}
