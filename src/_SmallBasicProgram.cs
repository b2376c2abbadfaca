/// <summary>
/// Builds a fixed-size Small Basic window that works three kinds of percentage problems: a given
/// percent of a number, the number whose given percent equals a value, and what percent one number
/// is of another. Main draws the labels, places six input text boxes, three "&gt;&gt;" buttons,
/// four tool buttons, a result text shape and a worked-calculation box, then attaches przycisk as
/// the only click handler. Each click runs przycisk, which compares the last clicked button's name
/// with each branch in turn, reads the matching boxes and writes the result and the worked line
/// back. All state lives in static fields shared by Main and the handler. wynik_koncowy carries the
/// last result from one click to the next so that a closing check can react to a zero result.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Version text, joined into the window title and into the titles and text of both message
    /// boxes.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive wersja;
    /// <summary>
    /// Handles of the first problem's boxes: the percent here and, in procentdanejliczby2, the
    /// number the percent is taken of.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive procentdanejliczby1;
    private static Microsoft.SmallBasic.Library.Primitive procentdanejliczby2;
    private static Microsoft.SmallBasic.Library.Primitive procentdanejliczby1_button;
    /// <summary>
    /// Handles of the second problem's boxes: the percent and the value that percent equals; the
    /// answer is the whole number.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive liczbaktorejprocentwynosi1;
    private static Microsoft.SmallBasic.Library.Primitive liczbaktorejprocentwynosi2;
    private static Microsoft.SmallBasic.Library.Primitive liczbaktorejprocentwynosi1_button;
    /// <summary>
    /// Handles of the third problem's boxes: the base number first, then the part whose share of
    /// the base is asked for.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive liczbystanowiliczba1;
    private static Microsoft.SmallBasic.Library.Primitive liczbystanowiliczba2;
    private static Microsoft.SmallBasic.Library.Primitive liczbystanowiliczba1_button;
    /// <summary>
    /// Text shape that shows the current result, or "---" when there is none.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive wynik;
    /// <summary>
    /// Wide text box holding the worked calculation. It is placed below the starting window height,
    /// so it can only be seen after the window is enlarged.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive obliczenia;
    private static Microsoft.SmallBasic.Library.Primitive przyklady_button;
    private static Microsoft.SmallBasic.Library.Primitive pokazobliczenia_button;
    private static Microsoft.SmallBasic.Library.Primitive wyczysc_button;
    private static Microsoft.SmallBasic.Library.Primitive oprogramie_button;
    /// <summary>
    /// Raw texts read from the two boxes of whichever problem was just computed; every computing
    /// branch overwrites them, so they hold nothing useful between clicks.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive tekst1;
    private static Microsoft.SmallBasic.Library.Primitive tekst2;
    /// <summary>
    /// Intermediate and final numbers of the current computation, reused by all three computing
    /// branches.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive liczenie1;
    private static Microsoft.SmallBasic.Library.Primitive liczenie2;
    /// <summary>
    /// Last result, kept across clicks; the zero check at the end of przycisk reads it on every
    /// click, not only right after a computation.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive wynik_koncowy;
    /// <summary>
    /// Random pick from 1 to 10 that chooses which example set fills the boxes.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive los_prz;

    /// <summary>
    /// The entry point of the program.
    /// </summary>
    [System.STAThreadAttribute()]
    internal static void Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        wersja = (Microsoft.SmallBasic.Library.Primitive)"1.0";
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"Procenty " + wersja;
        // The temporary title is shown while the controls are built. The real title is set back
        // once the layout is complete.
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"Proszę czekać...";
        // The brush color also colors the drawn labels and the result shape added later, because
        // drawn text and new shapes take the brush current when they are drawn or added.
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"#DDFFDD";
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"#004600";
        // Resizing is switched off because every label and control is placed at fixed pixel
        // positions; the height changes only through the "pokaż obliczenia" toggle in przycisk.
        Microsoft.SmallBasic.Library.GraphicsWindow.CanResize = (Microsoft.SmallBasic.Library.Primitive)0;
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Microsoft.SmallBasic.Library.Primitive)488;
        // A height of 200 hides the worked-calculation box that starts at y 202. przycisk toggles
        // between exactly 200 and 240 and tests for those two values, so a different starting
        // height here would leave that toggle matching neither case.
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)200;
        Microsoft.SmallBasic.Library.GraphicsWindow.FontName = (Microsoft.SmallBasic.Library.Primitive)"Trebuchet MS";
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"46";
        // A large percent sign drawn at a slightly negative y acts as a logo in the top-left
        // corner, to the left of the tool buttons that start at x 45.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)5, -(Microsoft.SmallBasic.Library.Primitive)4, (Microsoft.SmallBasic.Library.Primitive)"%");
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"19";
        // The runs of spaces in each label leave gaps where the text boxes sit; at font size 19
        // the box at x 70 fills the gap after "Oblicz" and the box at x 198 follows "liczby".
        // Changing the font, the label text or a box position means adjusting the others together.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)5, (Microsoft.SmallBasic.Library.Primitive)50, (Microsoft.SmallBasic.Library.Primitive)"Oblicz          % liczby ");
        procentdanejliczby1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)70, (Microsoft.SmallBasic.Library.Primitive)47);
        Microsoft.SmallBasic.Library.Controls.SetSize(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)45, (Microsoft.SmallBasic.Library.Primitive)30);
        procentdanejliczby2 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)198, (Microsoft.SmallBasic.Library.Primitive)47);
        Microsoft.SmallBasic.Library.Controls.SetSize(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)60, (Microsoft.SmallBasic.Library.Primitive)30);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"15";
        // The ">>" buttons are added at font size 15, and the size is set back to 19 afterwards,
        // because controls take the font size current when they are added.
        procentdanejliczby1_button = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)">>", (Microsoft.SmallBasic.Library.Primitive)268, (Microsoft.SmallBasic.Library.Primitive)47);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"19";
        // As in the first row, the gap after "której" is sized for the box at x 195 and the text
        // after "wynosi" ends before the box at x 329.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)5, (Microsoft.SmallBasic.Library.Primitive)90, (Microsoft.SmallBasic.Library.Primitive)"Oblicz liczbę, której          % wynosi ");
        liczbaktorejprocentwynosi1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)195, (Microsoft.SmallBasic.Library.Primitive)87);
        Microsoft.SmallBasic.Library.Controls.SetSize(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)45, (Microsoft.SmallBasic.Library.Primitive)30);
        liczbaktorejprocentwynosi2 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)329, (Microsoft.SmallBasic.Library.Primitive)87);
        Microsoft.SmallBasic.Library.Controls.SetSize(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)60, (Microsoft.SmallBasic.Library.Primitive)30);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"15";
        liczbaktorejprocentwynosi1_button = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)">>", (Microsoft.SmallBasic.Library.Primitive)398, (Microsoft.SmallBasic.Library.Primitive)87);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"19";
        // The third row follows the same pattern: the base box at x 180 fills the gap after
        // "liczby" and the part box at x 380 follows "liczba".
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)5, (Microsoft.SmallBasic.Library.Primitive)130, (Microsoft.SmallBasic.Library.Primitive)"Oblicz, ile % liczby             stanowi liczba ");
        liczbystanowiliczba1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)180, (Microsoft.SmallBasic.Library.Primitive)127);
        Microsoft.SmallBasic.Library.Controls.SetSize(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)60, (Microsoft.SmallBasic.Library.Primitive)30);
        liczbystanowiliczba2 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)380, (Microsoft.SmallBasic.Library.Primitive)127);
        Microsoft.SmallBasic.Library.Controls.SetSize(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)60, (Microsoft.SmallBasic.Library.Primitive)30);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"15";
        liczbystanowiliczba1_button = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)">>", (Microsoft.SmallBasic.Library.Primitive)450, (Microsoft.SmallBasic.Library.Primitive)127);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"19";
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)5, (Microsoft.SmallBasic.Library.Primitive)170, (Microsoft.SmallBasic.Library.Primitive)"Wynik:");
        // The result is a shape rather than drawn text so it can be replaced later with
        // Shapes.SetText; it starts as "---", the same placeholder the clear button and the zero
        // check put back.
        wynik = Microsoft.SmallBasic.Library.Shapes.AddText((Microsoft.SmallBasic.Library.Primitive)"---");
        Microsoft.SmallBasic.Library.Shapes.Move(wynik, (Microsoft.SmallBasic.Library.Primitive)73, (Microsoft.SmallBasic.Library.Primitive)170);
        // This box lies below the 200-pixel window: starting at y 202 with a height of 30, it ends
        // at 232, inside the 240-pixel height that "pokaż obliczenia" switches to.
        obliczenia = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)5, (Microsoft.SmallBasic.Library.Primitive)202);
        Microsoft.SmallBasic.Library.Controls.SetSize(obliczenia, (Microsoft.SmallBasic.Library.Primitive)478, (Microsoft.SmallBasic.Library.Primitive)30);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"13";
        // At font size 13 the four tool buttons fit in one row along the top edge, from x 45 to
        // the button at x 301.
        przyklady_button = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"przykłady", (Microsoft.SmallBasic.Library.Primitive)45, (Microsoft.SmallBasic.Library.Primitive)8);
        pokazobliczenia_button = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"pokaż obliczenia", (Microsoft.SmallBasic.Library.Primitive)119, (Microsoft.SmallBasic.Library.Primitive)8);
        wyczysc_button = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"wyczyść", (Microsoft.SmallBasic.Library.Primitive)236, (Microsoft.SmallBasic.Library.Primitive)8);
        oprogramie_button = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"o programie", (Microsoft.SmallBasic.Library.Primitive)301, (Microsoft.SmallBasic.Library.Primitive)8);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"19";
        // The handler is attached only after every control has been created and stored in its
        // field, so przycisk always finds the handles it reads already set.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(przycisk);
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"Procenty " + wersja;
        // Small Basic keeps the graphics window and its event handler alive after Main returns.
        // This call pauses only if the text window is visible, which nothing here opens.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    
    /// <summary>
    /// Handles clicks from all seven buttons. The button tests are separate if statements rather
    /// than one else chain, so whichever branch matches, control always reaches the zero check at
    /// the end, which therefore runs on every click, whatever button was pressed.
    /// </summary>
    internal static void przycisk()
    {
        // Small Basic names buttons "Button1", "Button2" and so on, in the order AddButton is
        // called in Main. Button1 to Button3 are the three ">>" buttons, and Button4 to Button7
        // are "przykłady", "pokaż obliczenia", "wyczyść" and "o programie". Reordering the
        // AddButton calls changes which branch each button runs.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == (Microsoft.SmallBasic.Library.Primitive)"Button1"))
        {
            // Percent of a number: the percent is divided by 100 and multiplied by the number. For
            // 25 and 800, liczenie1 is 0.25 and the result 200, and the worked line reads 25% *
            // 800 = 0.25 * 800 = 200. Small Basic turns the box texts into numbers inside the
            // arithmetic, so there is no separate parsing step.
            tekst1 = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(procentdanejliczby1);
            tekst2 = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(procentdanejliczby2);
            liczenie1 = tekst1 / (Microsoft.SmallBasic.Library.Primitive)100;
            liczenie2 = liczenie1 * tekst2;
            wynik_koncowy = liczenie2;
            Microsoft.SmallBasic.Library.Shapes.SetText(wynik, wynik_koncowy);
            // The worked line repeats the raw box texts, so it shows exactly what was typed.
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(obliczenia, tekst1 + (Microsoft.SmallBasic.Library.Primitive)"% * " + tekst2 + (Microsoft.SmallBasic.Library.Primitive)" = " + liczenie1 + (Microsoft.SmallBasic.Library.Primitive)" * " + tekst2 + (Microsoft.SmallBasic.Library.Primitive)" = " + liczenie2);
        }
        
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == (Microsoft.SmallBasic.Library.Primitive)"Button2"))
        {
            // Number whose given percent equals a value: the value is divided by the percent
            // written as a fraction. For 50 and 35, liczenie1 is 0.5 and the result 35 / 0.5 = 70.
            tekst1 = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(liczbaktorejprocentwynosi1);
            tekst2 = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(liczbaktorejprocentwynosi2);
            liczenie1 = tekst1 / (Microsoft.SmallBasic.Library.Primitive)100;
            liczenie2 = tekst2 / liczenie1;
            wynik_koncowy = liczenie2;
            Microsoft.SmallBasic.Library.Shapes.SetText(wynik, wynik_koncowy);
            // The worked line begins with the value and then the percent, following the order of
            // the division, for example 35 / 50% = 35 / 0.5 = 70.
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(obliczenia, tekst2 + (Microsoft.SmallBasic.Library.Primitive)" / " + tekst1 + (Microsoft.SmallBasic.Library.Primitive)"% = " + tekst2 + (Microsoft.SmallBasic.Library.Primitive)" / " + liczenie1 + (Microsoft.SmallBasic.Library.Primitive)" = " + liczenie2);
        }
        
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == (Microsoft.SmallBasic.Library.Primitive)"Button3"))
        {
            // What percent the part is of the base: the second box, the part, is divided by the
            // first, the base, then multiplied by 100. For 60 and 30, liczenie1 is 0.5 and the
            // result 50, so the worked line reads (30 / 60) * 100% = 0.5 * 100% = 50%.
            tekst1 = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(liczbystanowiliczba1);
            tekst2 = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(liczbystanowiliczba2);
            liczenie1 = tekst2 / tekst1;
            liczenie2 = liczenie1 * (Microsoft.SmallBasic.Library.Primitive)100;
            // Appending "%" stores the result as text such as "50%", which is why the zero check
            // compares against strings ending in a percent sign as well as a plain "0".
            wynik_koncowy = liczenie2 + (Microsoft.SmallBasic.Library.Primitive)"%";
            Microsoft.SmallBasic.Library.Shapes.SetText(wynik, wynik_koncowy);
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(obliczenia, (Microsoft.SmallBasic.Library.Primitive)"(" + tekst2 + (Microsoft.SmallBasic.Library.Primitive)" / " + tekst1 + (Microsoft.SmallBasic.Library.Primitive)") * 100% = " + liczenie1 + (Microsoft.SmallBasic.Library.Primitive)" * 100% = " + liczenie2 + (Microsoft.SmallBasic.Library.Primitive)"%");
        }
        
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == (Microsoft.SmallBasic.Library.Primitive)"Button4"))
        {
            // GetRandomNumber(10) returns a whole number from 1 to 10, so exactly one of the ten
            // branches below runs. Each branch fills all six input boxes and nothing else; the
            // result and worked line are computed only when a ">>" button is pressed.
            los_prz = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)10);
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)1))
            {
                // With this set the three ">>" buttons give 25% of 800 = 200, 35 / 0.5 = 70 and
                // (30 / 60) * 100 = 50%.
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"25");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"800");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"50");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"35");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"60");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"30");
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)2))
            {
                // With this set the answers are 10% of 525 = 52.5, 15 / 0.2 = 75 and (60 / 120) *
                // 100 = 50%.
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"10");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"525");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"20");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"15");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"120");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"60");
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)3))
            {
                // With this set the answers are 40% of 160 = 64, 300 / 0.6 = 500 and (120 / 480) *
                // 100 = 25%.
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"40");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"160");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"60");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"300");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"480");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"120");
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)4))
            {
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"5");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"600");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"25");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"545");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"700");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"140");
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)5))
            {
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"17");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"450");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"8");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"75");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"450");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"675");
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)6))
            {
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"35");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"742");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"16");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"4");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"292");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"111");
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)7))
            {
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"74");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"365");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"30");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"94");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"400");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"50");
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)8))
            {
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"20");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"777");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"65");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"125");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"80");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"10");
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)9))
            {
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"45");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"405");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"5");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"16");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"100");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"8");
            }
            else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(los_prz == (Microsoft.SmallBasic.Library.Primitive)10))
            {
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"80");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"900");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"1");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"19");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"800");
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"200");
            }
        }
        
        // Toggles the window between 200 and 240 pixels to hide or show the worked-calculation
        // box. The second test sits in the else branch so that a click which has just raised the
        // height to 240 does not lower it back to 200 in the same pass.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Controls.LastClickedButton == (Microsoft.SmallBasic.Library.Primitive)"Button5", Microsoft.SmallBasic.Library.GraphicsWindow.Height == (Microsoft.SmallBasic.Library.Primitive)200)))
        {
            Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)240;
        }
        else
        {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Controls.LastClickedButton == (Microsoft.SmallBasic.Library.Primitive)"Button5", Microsoft.SmallBasic.Library.GraphicsWindow.Height == (Microsoft.SmallBasic.Library.Primitive)240)))
            {
                Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)200;
            }
        }
        
        // Clearing resets inputs, result and worked line, but not wynik_koncowy.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == (Microsoft.SmallBasic.Library.Primitive)"Button6"))
        {
            // Empties the six input boxes, restores the "---" placeholder and clears the worked
            // line; the window height stays as it is.
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby1, (Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(procentdanejliczby2, (Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi1, (Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbaktorejprocentwynosi2, (Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba1, (Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(liczbystanowiliczba2, (Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.Shapes.SetText(wynik, (Microsoft.SmallBasic.Library.Primitive)"---");
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(obliczenia, (Microsoft.SmallBasic.Library.Primitive)"");
        }
        
        // Shows a message box whose text and title both include the program version.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == (Microsoft.SmallBasic.Library.Primitive)"Button7"))
        {
            Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage((Microsoft.SmallBasic.Library.Primitive)"Procenty " + wersja + (Microsoft.SmallBasic.Library.Primitive)" - © JalraTia 2010, www.quatazo.example.", (Microsoft.SmallBasic.Library.Primitive)"Procenty " + wersja + (Microsoft.SmallBasic.Library.Primitive)" - o programie");
        }
        
        // Runs after every click. A result of zero, plain or with a percent sign, is taken as
        // missing numbers or a comma used as the decimal separator, as the message says, since
        // such box text does not count as a number in the arithmetic. A genuinely zero answer,
        // such as 0% of 800, also lands here.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(wynik_koncowy == (Microsoft.SmallBasic.Library.Primitive)"0", wynik_koncowy == (Microsoft.SmallBasic.Library.Primitive)"0%"), wynik_koncowy == (Microsoft.SmallBasic.Library.Primitive)"0,0%"), wynik_koncowy == (Microsoft.SmallBasic.Library.Primitive)"0,00%"), wynik_koncowy == (Microsoft.SmallBasic.Library.Primitive)"0,00%")))
        {
            // The worked line and the result shape are cleared first, so the wrong figures are not
            // left on screen while the warning is shown.
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(obliczenia, (Microsoft.SmallBasic.Library.Primitive)"");
            Microsoft.SmallBasic.Library.Shapes.SetText(wynik, (Microsoft.SmallBasic.Library.Primitive)"---");
            // Replacing the zero with "blad" stops the warning from appearing again on later
            // clicks, such as "przykłady" or "wyczyść", that leave wynik_koncowy unchanged.
            wynik_koncowy = (Microsoft.SmallBasic.Library.Primitive)"blad";
            Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage((Microsoft.SmallBasic.Library.Primitive)"Nie wprowadzono wszystkich liczb lub użyto przecinka! Aby wynik był prawidłowy, proszę w ułamkach dziesiętnych zamiast przecinka używać KROPKI (przykład: zamiast 12,5 wpisz 12.5).", (Microsoft.SmallBasic.Library.Primitive)"Procenty " + wersja + (Microsoft.SmallBasic.Library.Primitive)" - komunikat");
        }
    }
}
