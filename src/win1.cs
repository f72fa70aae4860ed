/// <summary>
/// Runs a Small Basic graphics program that asks for a password, then splits a typed euro amount
/// into notes and coins and keeps a count, a running total and an average in three files in the
/// settings file's folder. _Main finds that folder and shows the login screen, buttondown1 counts
/// the attempts, and check either builds the counter screen through tellers, rekenscherm and
/// muntenenbiljetten or ends the program after the third wrong entry. Each Bereken click goes to
/// buttonclicked, which clears the old result shapes and passes the input through checkmineen,
/// check0, check1 and check2. An accepted amount then goes to berekening, which fills the note and
/// coin counts in xb and xc and calls doen to draw them, and to berekening2, which updates and
/// saves the total and average. All state lives in static Primitive fields shared by these methods,
/// so values such as x, sommen and the shape-id arrays carry over from one call to the next.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Holds the full settings file path at first, then only its folder part up to and including
    /// the last backslash; fp1, fp2 and fp3 are built from it.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive fp;
    
    private static Microsoft.SmallBasic.Library.Primitive i;
    
    /// <summary>
    /// Position of the last backslash found by the backward scan in _Main.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive pos;
    
    /// <summary>
    /// File holding the number of accepted amounts; tellers reads it, and it is rewritten after
    /// every Bereken click and on reset.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive fp1;
    
    /// <summary>
    /// File holding the running total, written by berekening2 and zeroed by reset.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive fp2;
    
    /// <summary>
    /// File holding the average, written by berekening2 only when the count is above zero.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive fp3;
    
    private static Microsoft.SmallBasic.Library.Primitive wwin;
    
    private static Microsoft.SmallBasic.Library.Primitive button1;
    
    private static Microsoft.SmallBasic.Library.Primitive button;
    
    /// <summary>
    /// Counts non-empty login attempts, which check compares with 1, 2 and 3, and is later reused
    /// by doen as the column counter for placing result shapes.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive x;
    
    private static Microsoft.SmallBasic.Library.Primitive wwl;
    
    /// <summary>
    /// Entered passwords indexed by attempt number from 1, so check can test both the newest entry
    /// and earlier ones.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive ww;
    
    /// <summary>
    /// Label shown after the first wrong entry; check removes it on the second wrong entry or on a
    /// successful login.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive wrong1;
    
    private static Microsoft.SmallBasic.Library.Primitive wrong2;
    
    /// <summary>
    /// Text box with the running total; berekening2 takes the previous total from it, so it must
    /// hold a number before an amount is added.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive totaal;
    
    private static Microsoft.SmallBasic.Library.Primitive gemiddelde;
    
    /// <summary>
    /// Text box with the accepted-amount count; buttonclicked writes sommen into it and reads it
    /// back before saving to fp1.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive aanjal;
    
    private static Microsoft.SmallBasic.Library.Primitive bedragies;
    
    /// <summary>
    /// Number of accepted amounts, loaded from fp1 by tellers, raised by check2 and used by
    /// berekening2 as the divisor for the average.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive sommen;
    
    private static Microsoft.SmallBasic.Library.Primitive numberinput;
    
    private static Microsoft.SmallBasic.Library.Primitive button2;
    
    private static Microsoft.SmallBasic.Library.Primitive button3;
    
    /// <summary>
    /// Raw text typed into numberinput; it is compared and divided as a number only after check0
    /// and check1 have let it through.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive bedrag;
    
    /// <summary>
    /// Shape ids of the note images, "x" labels and count texts for note slots 1 to 7, kept so
    /// buttonclicked and reset can remove the previous result.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive euro;
    
    private static Microsoft.SmallBasic.Library.Primitive aantal;
    
    private static Microsoft.SmallBasic.Library.Primitive text;
    
    private static Microsoft.SmallBasic.Library.Primitive l;
    
    /// <summary>
    /// Shape ids of the coin images, "x" labels and count texts for coin slots 1 to 8.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive euros;
    
    private static Microsoft.SmallBasic.Library.Primitive aantals;
    
    private static Microsoft.SmallBasic.Library.Primitive texts;
    
    /// <summary>
    /// Image ids for the seven notes; munt holds the eight coins, both loaded once by
    /// muntenenbiljetten in the same order as the divisors in berekening.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive biljet;
    
    private static Microsoft.SmallBasic.Library.Primitive munt;
    
    private static Microsoft.SmallBasic.Library.Primitive x1a;
    
    /// <summary>
    /// Note counts, index 1 to 7 for divisors 500, 200, 100, 50, 20, 10 and 5; xc holds coin
    /// counts, index 1 to 8 for 200, 100, 50, 20, 10, 5, 2 and 1 cents.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive xb;
    
    private static Microsoft.SmallBasic.Library.Primitive x2a;
    
    private static Microsoft.SmallBasic.Library.Primitive x3a;
    
    private static Microsoft.SmallBasic.Library.Primitive x4a;
    
    private static Microsoft.SmallBasic.Library.Primitive x5a;
    
    private static Microsoft.SmallBasic.Library.Primitive x6a;
    
    private static Microsoft.SmallBasic.Library.Primitive x7a;
    
    private static Microsoft.SmallBasic.Library.Primitive x1c;
    
    private static Microsoft.SmallBasic.Library.Primitive xc;
    
    private static Microsoft.SmallBasic.Library.Primitive x2c;
    
    private static Microsoft.SmallBasic.Library.Primitive x3c;
    
    private static Microsoft.SmallBasic.Library.Primitive x4c;
    
    private static Microsoft.SmallBasic.Library.Primitive x5c;
    
    private static Microsoft.SmallBasic.Library.Primitive x6c;
    
    private static Microsoft.SmallBasic.Library.Primitive x7c;
    
    private static Microsoft.SmallBasic.Library.Primitive x8c;
    
    private static Microsoft.SmallBasic.Library.Primitive bedrag2;
    
    private static Microsoft.SmallBasic.Library.Primitive bedragtot;
    
    private static Microsoft.SmallBasic.Library.Primitive gem;
    
    private static Microsoft.SmallBasic.Library.Primitive k;
    
    private static Microsoft.SmallBasic.Library.Primitive character;
    
    /// <summary>
    /// Character code of each input character, 1-based, filled by check0 and read by its range
    /// tests.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive charval;
    
    private static Microsoft.SmallBasic.Library.Primitive y;
    
    /// <summary>
    /// Horizontal step between result columns in doen; b is the offset subtracted from delta times
    /// the column number and y is the row position.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive delta;
    
    private static Microsoft.SmallBasic.Library.Primitive b;
    
    private static Microsoft.SmallBasic.Library.Primitive zero1;
    
    private static Microsoft.SmallBasic.Library.Primitive zero2;
    
    private static Microsoft.SmallBasic.Library.Primitive zero3;
    
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Show();
        // The three data files are placed in the folder of this settings file path.
        fp = Microsoft.SmallBasic.Library.File.GetSettingsFilePath();
        i = Microsoft.SmallBasic.Library.Text.GetLength(fp);
        // Walks from the last character backwards; on a backslash it records pos and sets i to 1
        // so the decrement ends the loop, leaving pos at the last backslash. Example: a
        // 20-character path whose last backslash is at position 12 gives pos 12, and fp keeps the
        // first 12 characters.
        for (
        ; (i >= 1); 
        i = (i + -1)) {
            if (((Microsoft.SmallBasic.Library.Text.GetSubText(fp, i, 1) == "\\") == true)) {
                pos = i;
                i = 1;
            }
        }
        fp = Microsoft.SmallBasic.Library.Text.GetSubText(fp, 1, pos);
        // Each data file holds one number as plain text, read and written whole.
        fp1 = (fp + "sommen.ARR");
        fp2 = (fp + "totaal.ARR");
        fp3 = (fp + "gem.ARR");
        // Only draws the login screen and registers its handler; all later work runs from button
        // click events.
        inlogscherm();
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    
    internal static void inlogscherm()
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = 200;
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = 425;
        Microsoft.SmallBasic.Library.GraphicsWindow.Top = 50;
        Microsoft.SmallBasic.Library.GraphicsWindow.Left = 175;
        // Text box for the password; buttondown1 reads it and clears it after each counted
        // attempt.
        wwin = Microsoft.SmallBasic.Library.Controls.AddTextBox(100, 40);
        Microsoft.SmallBasic.Library.Controls.SetSize(wwin, 100, 25);
        button1 = Microsoft.SmallBasic.Library.Controls.AddButton("Inloggen", 250, 40);
        // buttondown1 acts only when LastClickedButton is button1.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttondown1);
        // Starting at 0 makes the first non-empty entry land in ww[1].
        x = 0;
    }
    
    internal static void buttondown1()
    {
        button = Microsoft.SmallBasic.Library.Controls.LastClickedButton;
        if (((button == button1) == true)) {
            wwl = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(wwin);
            // Empty input is neither counted nor stored, but check still runs on the unchanged
            // counter; with no attempts yet, every test in check fails and nothing is shown.
            if (((wwl == "") != true)) {
                x = (x + 1);
                ww[x] = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(wwin);
                // Clearing the box after storing lets the next attempt start blank.
                Microsoft.SmallBasic.Library.Controls.SetTextBoxText(wwin, "");
            }
            check();
        }
    }
    
    internal static void check()
    {
        // Only the newest attempt ww[x] is compared with the fixed password; on a match the login
        // controls and any wrong-password labels are removed, the counter and calculation screens
        // are built, and the note and coin images are loaded.
        if (((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(ww, x) == "PASSWORD_PLACEHOLDER") == true)) {
            Microsoft.SmallBasic.Library.Shapes.Remove(wwin);
            Microsoft.SmallBasic.Library.Shapes.Remove(button1);
            Microsoft.SmallBasic.Library.Shapes.Remove(wrong1);
            Microsoft.SmallBasic.Library.Shapes.Remove(wrong2);
            tellers();
            muntenenbiljetten();
        }
        // Each of these tests pairs an attempt number with that attempt's own entry, so after a
        // correct entry none of them fire. Example: a wrong first entry gives x = 1 and shows the
        // two-tries label at (20, 90) in 24-point type.
        if (((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(ww, 1) == "PASSWORD_PLACEHOLDER") != true) && ((x == 1) == true)) {
            Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 24;
            wrong1 = Microsoft.SmallBasic.Library.Shapes.AddText("Wrong password! Two tries left.");
            Microsoft.SmallBasic.Library.Shapes.Move(wrong1, 20, 90);
        }
        // A second wrong entry replaces the first label with the one-try label at the same spot.
        if (((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(ww, 2) == "PASSWORD_PLACEHOLDER") != true) && ((x == 2) == true)) {
            Microsoft.SmallBasic.Library.Shapes.Remove(wrong1);
            wrong2 = Microsoft.SmallBasic.Library.Shapes.AddText("Wrong password! One try left.");
            Microsoft.SmallBasic.Library.Shapes.Move(wrong2, 20, 90);
        }
        // A third wrong entry waits 600 milliseconds and then ends the whole program.
        if (((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(ww, 3) == "PASSWORD_PLACEHOLDER") != true) && ((x == 3) == true)) {
            Microsoft.SmallBasic.Library.Program.Delay(600);
            Microsoft.SmallBasic.Library.Program.End();
        }
    }
    
    internal static void tellers()
    {
        // Draws four labelled boxes at x 1000 and 1100: Aantal at y 50, Totaal at 90, Gemiddelde
        // at 130 and Bedrag at 170. The first three are filled from fp1, fp2 and fp3. Each call
        // adds new boxes and reassigns the fields, so later reads and writes use the newest ones.
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 12;
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(1000, 90, "Totaal:");
        totaal = Microsoft.SmallBasic.Library.Controls.AddTextBox(1100, 90);
        Microsoft.SmallBasic.Library.Controls.SetSize(totaal, 80, 20);
        Microsoft.SmallBasic.Library.Controls.SetTextBoxText(totaal, Microsoft.SmallBasic.Library.File.ReadContents(fp2));
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(1000, 130, "Gemiddelde:");
        gemiddelde = Microsoft.SmallBasic.Library.Controls.AddTextBox(1100, 130);
        Microsoft.SmallBasic.Library.Controls.SetSize(gemiddelde, 80, 20);
        Microsoft.SmallBasic.Library.Controls.SetTextBoxText(gemiddelde, Microsoft.SmallBasic.Library.File.ReadContents(fp3));
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(1000, 50, "Aantal:");
        aanjal = Microsoft.SmallBasic.Library.Controls.AddTextBox(1100, 50);
        Microsoft.SmallBasic.Library.Controls.SetSize(aanjal, 80, 20);
        Microsoft.SmallBasic.Library.Controls.SetTextBoxText(aanjal, Microsoft.SmallBasic.Library.File.ReadContents(fp1));
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(1000, 170, "Bedrag:");
        bedragies = Microsoft.SmallBasic.Library.Controls.AddTextBox(1100, 170);
        Microsoft.SmallBasic.Library.Controls.SetSize(bedragies, 80, 20);
        // The count is taken from the box text, so counting resumes from the value last saved in
        // fp1.
        sommen = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(aanjal);
        // The calculation screen is drawn again on every tellers call, including the calls from
        // reset and cannot.
        rekenscherm();
    }
    
    internal static void rekenscherm()
    {
        // Widens the window to 1450 by 900 at the top-left corner, making room for the counters at
        // x 1000 and for the result rows.
        Microsoft.SmallBasic.Library.GraphicsWindow.Top = -5;
        Microsoft.SmallBasic.Library.GraphicsWindow.Left = -10;
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = 900;
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = 1450;
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 32;
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(115, 40, "Reken uit hoeveel en welke biljetten het bedrag is");
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 24;
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(115, 130, "Voer hier het bedrag in. (In euro\'s):");
        numberinput = Microsoft.SmallBasic.Library.Controls.AddTextBox(608, 130);
        Microsoft.SmallBasic.Library.Controls.SetSize(numberinput, 120, 32);
        button2 = Microsoft.SmallBasic.Library.Controls.AddButton("Bereken", 800, 126);
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 16;
        button3 = Microsoft.SmallBasic.Library.Controls.AddButton("Reset", 10, 10);
        // buttonclicked tells Bereken and Reset apart through LastClickedButton.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked);
    }
    
    internal static void buttonclicked()
    {
        button = Microsoft.SmallBasic.Library.Controls.LastClickedButton;
        if (((button == button2) == true)) {
            // The Bedrag box shows the entry exactly as typed, even when validation later rejects
            // it.
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(bedragies, "");
            bedrag = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(numberinput);
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(bedragies, bedrag);
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(numberinput, "");
            // Old results are removed only for non-empty input, so an empty click leaves the
            // previous breakdown on screen.
            if (((bedrag == "") != true)) {
                for (
                i = 1; (i <= 7); 
                i = (i + 1)) {
                    Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(euro, i));
                    Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(aantal, i));
                    Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(text, i));
                }
                for (
                l = 1; (l <= 8); 
                l = (l + 1)) {
                    Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(euros, l));
                    Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(aantals, l));
                    Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(texts, l));
                }
            }
            // Validation, breakdown and totals all happen inside checkmineen; for empty input the
            // length is 0, so check0 stores nothing and none of its length tests pass.
            checkmineen();
            // Writes the count into its box, reads it back and saves it to fp1, so the file
            // follows sommen after every Bereken click, accepted or not.
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(aanjal, sommen);
            sommen = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(aanjal);
            Microsoft.SmallBasic.Library.File.WriteContents(fp1, sommen);
        }
        if (((button == button3) == true)) {
            reset();
        }
    }
    
    internal static void muntenenbiljetten()
    {
        // Indices 1 to 7 run from the 500 note down to the 5 note, matching xb, so doen can pair
        // biljet[i] with xb[i].
        biljet[1] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\500euro2.png");
        biljet[2] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\200euro2.png");
        biljet[3] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\100euro2.png");
        biljet[4] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\50euro2.png");
        biljet[5] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\20euro2.png");
        biljet[6] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\10euro2.png");
        biljet[7] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\5euro2.png");
        // Indices 1 to 8 run from the 2-euro coin down to the 1-cent coin, matching xc.
        munt[1] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\2euro.png");
        munt[2] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\1euro.png");
        munt[3] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\50cent.png");
        munt[4] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\20cent.png");
        munt[5] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\10cent.png");
        munt[6] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\5cent.png");
        munt[7] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\2cent.png");
        munt[8] = Microsoft.SmallBasic.Library.ImageList.LoadImage("C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\1cent.png");
    }
    
    internal static void berekening()
    {
        // Greedy breakdown: each step stores floor(rest / denomination) as the count and passes
        // the remainder on. Up to 100 the notes run down to 5 and the remainder below 5 goes to
        // coins. Example 87.35: one 50 (37.35 left), one 20, one 10, one 5, leaving 2.35.
        if (((bedrag <= 100) == true)) {
            x1a = (bedrag - (500 * Microsoft.SmallBasic.Library.Math.Floor((bedrag / 500))));
            xb[1] = Microsoft.SmallBasic.Library.Math.Floor((bedrag / 500));
            x2a = (x1a - (200 * Microsoft.SmallBasic.Library.Math.Floor((x1a / 200))));
            xb[2] = Microsoft.SmallBasic.Library.Math.Floor((x1a / 200));
            x3a = (x2a - (100 * Microsoft.SmallBasic.Library.Math.Floor((x2a / 100))));
            xb[3] = Microsoft.SmallBasic.Library.Math.Floor((x2a / 100));
            x4a = (x3a - (50 * Microsoft.SmallBasic.Library.Math.Floor((x3a / 50))));
            xb[4] = Microsoft.SmallBasic.Library.Math.Floor((x3a / 50));
            x5a = (x4a - (20 * Microsoft.SmallBasic.Library.Math.Floor((x4a / 20))));
            xb[5] = Microsoft.SmallBasic.Library.Math.Floor((x4a / 20));
            x6a = (x5a - (10 * Microsoft.SmallBasic.Library.Math.Floor((x5a / 10))));
            xb[6] = Microsoft.SmallBasic.Library.Math.Floor((x5a / 10));
            x7a = (x6a - (5 * Microsoft.SmallBasic.Library.Math.Floor((x6a / 5))));
            xb[7] = Microsoft.SmallBasic.Library.Math.Floor((x6a / 5));
            // Turning the remainder into cents lets the coin divisors be whole numbers. Example:
            // 2.35 becomes 235, giving one 200, one 20, one 10 and one 5 cent.
            x7a = (x7a * 100);
            x1c = (x7a - (200 * Microsoft.SmallBasic.Library.Math.Floor((x7a / 200))));
            xc[1] = Microsoft.SmallBasic.Library.Math.Floor((x7a / 200));
            x2c = (x1c - (100 * Microsoft.SmallBasic.Library.Math.Floor((x1c / 100))));
            xc[2] = Microsoft.SmallBasic.Library.Math.Floor((x1c / 100));
            x3c = (x2c - (50 * Microsoft.SmallBasic.Library.Math.Floor((x2c / 50))));
            xc[3] = Microsoft.SmallBasic.Library.Math.Floor((x2c / 50));
            x4c = (x3c - (20 * Microsoft.SmallBasic.Library.Math.Floor((x3c / 20))));
            xc[4] = Microsoft.SmallBasic.Library.Math.Floor((x3c / 20));
            x5c = (x4c - (10 * Microsoft.SmallBasic.Library.Math.Floor((x4c / 10))));
            xc[5] = Microsoft.SmallBasic.Library.Math.Floor((x4c / 10));
            x6c = (x5c - (5 * Microsoft.SmallBasic.Library.Math.Floor((x5c / 5))));
            xc[6] = Microsoft.SmallBasic.Library.Math.Floor((x5c / 5));
            x7c = (x6c - (2 * Microsoft.SmallBasic.Library.Math.Floor((x6c / 2))));
            xc[7] = Microsoft.SmallBasic.Library.Math.Floor((x6c / 2));
            x8c = (x7c - (1 * Microsoft.SmallBasic.Library.Math.Floor((x7c / 1))));
            xc[8] = Microsoft.SmallBasic.Library.Math.Floor((x7c / 1));
        }
        else {
            // Above 100 the 5 note is not used: xb[7] is set to 0 and the chain stops after the 10
            // note, leaving up to 9.99 for coins. Example 137: one 100, one 20, one 10, then 700
            // cents as three 2-euro coins and one 1-euro coin.
            if (((bedrag > 100) == true)) {
                xb[7] = 0;
                x1a = (bedrag - (500 * Microsoft.SmallBasic.Library.Math.Floor((bedrag / 500))));
                xb[1] = Microsoft.SmallBasic.Library.Math.Floor((bedrag / 500));
                x2a = (x1a - (200 * Microsoft.SmallBasic.Library.Math.Floor((x1a / 200))));
                xb[2] = Microsoft.SmallBasic.Library.Math.Floor((x1a / 200));
                x3a = (x2a - (100 * Microsoft.SmallBasic.Library.Math.Floor((x2a / 100))));
                xb[3] = Microsoft.SmallBasic.Library.Math.Floor((x2a / 100));
                x4a = (x3a - (50 * Microsoft.SmallBasic.Library.Math.Floor((x3a / 50))));
                xb[4] = Microsoft.SmallBasic.Library.Math.Floor((x3a / 50));
                x5a = (x4a - (20 * Microsoft.SmallBasic.Library.Math.Floor((x4a / 20))));
                xb[5] = Microsoft.SmallBasic.Library.Math.Floor((x4a / 20));
                x6a = (x5a - (10 * Microsoft.SmallBasic.Library.Math.Floor((x5a / 10))));
                xb[6] = Microsoft.SmallBasic.Library.Math.Floor((x5a / 10));
                x6a = (x6a * 100);
                x1c = (x6a - (200 * Microsoft.SmallBasic.Library.Math.Floor((x6a / 200))));
                xc[1] = Microsoft.SmallBasic.Library.Math.Floor((x6a / 200));
                x2c = (x1c - (100 * Microsoft.SmallBasic.Library.Math.Floor((x1c / 100))));
                xc[2] = Microsoft.SmallBasic.Library.Math.Floor((x1c / 100));
                x3c = (x2c - (50 * Microsoft.SmallBasic.Library.Math.Floor((x2c / 50))));
                xc[3] = Microsoft.SmallBasic.Library.Math.Floor((x2c / 50));
                x4c = (x3c - (20 * Microsoft.SmallBasic.Library.Math.Floor((x3c / 20))));
                xc[4] = Microsoft.SmallBasic.Library.Math.Floor((x3c / 20));
                x5c = (x4c - (10 * Microsoft.SmallBasic.Library.Math.Floor((x4c / 10))));
                xc[5] = Microsoft.SmallBasic.Library.Math.Floor((x4c / 10));
                x6c = (x5c - (5 * Microsoft.SmallBasic.Library.Math.Floor((x5c / 5))));
                xc[6] = Microsoft.SmallBasic.Library.Math.Floor((x5c / 5));
                x7c = (x6c - (2 * Microsoft.SmallBasic.Library.Math.Floor((x6c / 2))));
                xc[7] = Microsoft.SmallBasic.Library.Math.Floor((x6c / 2));
                x8c = (x7c - (1 * Microsoft.SmallBasic.Library.Math.Floor((x7c / 1))));
                xc[8] = Microsoft.SmallBasic.Library.Math.Floor((x7c / 1));
                // From 1000 upward (check1 caps input at 2021), the 500 count is set to 1 and
                // every count from the 200 note down is recomputed from bedrag minus 500,
                // replacing the first pass. Example 1500: one 500, then bedrag2 = 1000 gives five
                // 200 notes and nothing else.
                if (((bedrag >= 1000) == true)) {
                    xb[1] = 1;
                    bedrag2 = (bedrag - 500);
                    x2a = (bedrag2 - (200 * Microsoft.SmallBasic.Library.Math.Floor((bedrag2 / 200))));
                    xb[2] = Microsoft.SmallBasic.Library.Math.Floor((bedrag2 / 200));
                    x3a = (x2a - (100 * Microsoft.SmallBasic.Library.Math.Floor((x2a / 100))));
                    xb[3] = Microsoft.SmallBasic.Library.Math.Floor((x2a / 100));
                    x4a = (x3a - (50 * Microsoft.SmallBasic.Library.Math.Floor((x3a / 50))));
                    xb[4] = Microsoft.SmallBasic.Library.Math.Floor((x3a / 50));
                    x5a = (x4a - (20 * Microsoft.SmallBasic.Library.Math.Floor((x4a / 20))));
                    xb[5] = Microsoft.SmallBasic.Library.Math.Floor((x4a / 20));
                    x6a = (x5a - (10 * Microsoft.SmallBasic.Library.Math.Floor((x5a / 10))));
                    xb[6] = Microsoft.SmallBasic.Library.Math.Floor((x5a / 10));
                    x6a = (x6a * 100);
                    x1c = (x6a - (200 * Microsoft.SmallBasic.Library.Math.Floor((x6a / 200))));
                    xc[1] = Microsoft.SmallBasic.Library.Math.Floor((x6a / 200));
                    x2c = (x1c - (100 * Microsoft.SmallBasic.Library.Math.Floor((x1c / 100))));
                    xc[2] = Microsoft.SmallBasic.Library.Math.Floor((x1c / 100));
                    x3c = (x2c - (50 * Microsoft.SmallBasic.Library.Math.Floor((x2c / 50))));
                    xc[3] = Microsoft.SmallBasic.Library.Math.Floor((x2c / 50));
                    x4c = (x3c - (20 * Microsoft.SmallBasic.Library.Math.Floor((x3c / 20))));
                    xc[4] = Microsoft.SmallBasic.Library.Math.Floor((x3c / 20));
                    x5c = (x4c - (10 * Microsoft.SmallBasic.Library.Math.Floor((x4c / 10))));
                    xc[5] = Microsoft.SmallBasic.Library.Math.Floor((x4c / 10));
                    x6c = (x5c - (5 * Microsoft.SmallBasic.Library.Math.Floor((x5c / 5))));
                    xc[6] = Microsoft.SmallBasic.Library.Math.Floor((x5c / 5));
                    x7c = (x6c - (2 * Microsoft.SmallBasic.Library.Math.Floor((x6c / 2))));
                    xc[7] = Microsoft.SmallBasic.Library.Math.Floor((x6c / 2));
                    x8c = (x7c - (1 * Microsoft.SmallBasic.Library.Math.Floor((x7c / 1))));
                    xc[8] = Microsoft.SmallBasic.Library.Math.Floor((x7c / 1));
                }
            }
        }
        // doen draws from xb and xc as they stand after whichever branch ran.
        doen();
    }
    
    internal static void berekening2()
    {
        // The new total is the previous box value plus the accepted amount, shown and saved to
        // fp2. Example: 150 plus 50 gives 200.
        bedragtot = (Microsoft.SmallBasic.Library.Controls.GetTextBoxText(totaal) + 0);
        bedragtot = (bedragtot + bedrag);
        Microsoft.SmallBasic.Library.Controls.SetTextBoxText(totaal, bedragtot);
        Microsoft.SmallBasic.Library.File.WriteContents(fp2, bedragtot);
        // The average is computed only for a positive count; check2 has already counted the new
        // amount, so it is included. Example: total 200 with sommen 4 gives 50.
        if (((sommen > 0) == true)) {
            gem = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(gemiddelde);
            gem = (bedragtot / sommen);
            Microsoft.SmallBasic.Library.Controls.SetTextBoxText(gemiddelde, gem);
            Microsoft.SmallBasic.Library.File.WriteContents(fp3, gem);
        }
    }
    
    internal static void checkmineen()
    {
        // The two length tests are complementary, so exactly one runs: more than 7 characters is
        // rejected at once, as with "12345678", and 7 or fewer go on to check0.
        if (((Microsoft.SmallBasic.Library.Text.GetLength(bedrag) > 7) == true)) {
            cannot();
        }
        if (((Microsoft.SmallBasic.Library.Text.GetLength(bedrag) < 8) == true)) {
            check0();
        }
    }
    
    internal static void check0()
    {
        // Copies each input character, then its character code, into 1-based arrays for the tests
        // that follow.
        for (
        k = 1; (k <= Microsoft.SmallBasic.Library.Text.GetLength(bedrag)); 
        k = (k + 1)) {
            character[k] = Microsoft.SmallBasic.Library.Text.GetSubText(bedrag, k, 1);
        }
        for (
        k = 1; (k <= Microsoft.SmallBasic.Library.Text.GetLength(bedrag)); 
        k = (k + 1)) {
            charval[k] = Microsoft.SmallBasic.Library.Text.GetCharacterCode(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(character, k));
        }
        // Scans from the end; any code outside 46 to 57 (ASCII '.', '/' and digits) calls cannot,
        // and setting k to 1 ends the loop, so the message appears at most once. Example: in "12a"
        // the 'a' has code 97 and is rejected.
        for (
        k = Microsoft.SmallBasic.Library.Text.GetLength(bedrag); (k >= 1); 
        k = (k + -1)) {
            if ((((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, k) < 46) == true) || ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, k) > 57) == true))) {
                cannot();
                k = 1;
            }
        }
        // This chain repeats the range test on every character for each length from 1 to 7, so
        // check1 is reached only when all characters passed and input already rejected above goes
        // no further.
        if (((((Microsoft.SmallBasic.Library.Text.GetLength(bedrag) == 1) == true) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) < 58) == true))) {
            check1();
        }
        else {
            if (((((((Microsoft.SmallBasic.Library.Text.GetLength(bedrag) == 2) == true) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) < 58) == true))) {
                check1();
            }
            else {
                if (((((((((Microsoft.SmallBasic.Library.Text.GetLength(bedrag) == 3) == true) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) < 58) == true))) {
                    check1();
                }
                else {
                    if (((((((((((Microsoft.SmallBasic.Library.Text.GetLength(bedrag) == 4) == true) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 4) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 4) < 58) == true))) {
                        check1();
                    }
                    else {
                        if (((((((((((((Microsoft.SmallBasic.Library.Text.GetLength(bedrag) == 5) == true) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 4) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 4) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 5) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 5) < 58) == true))) {
                            check1();
                        }
                        else {
                            if (((((((((((((((Microsoft.SmallBasic.Library.Text.GetLength(bedrag) == 6) == true) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 4) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 4) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 5) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 5) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 6) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 6) < 58) == true))) {
                                check1();
                            }
                            else {
                                if (((((((((((((((((Microsoft.SmallBasic.Library.Text.GetLength(bedrag) == 7) == true) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 1) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 2) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 3) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 4) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 4) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 5) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 5) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 6) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 6) < 58) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 7) > 45) == true)) && ((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(charval, 7) < 58) == true))) {
                                    check1();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    internal static void check1()
    {
        // Rejects amounts above 2021 and input whose value changes when 0 is added. Small Basic's
        // + joins text when an operand is not a number, so text that passes the character test
        // without being one number is caught here: "1.2.3" plus 0 gives "1.2.30".
        if ((((bedrag > 2021) == true) || (((bedrag + 0) != bedrag) == true))) {
            cannot();
        }
        else {
            if (((bedrag <= 2021) == true)) {
                check2();
            }
        }
    }
    
    internal static void check2()
    {
        // The amount is counted before berekening2 runs, which is why the new average includes it.
        if (((bedrag == "") != true)) {
            sommen = (sommen + 1);
            berekening();
            berekening2();
        }
    }
    
    internal static void doen()
    {
        // Notes start at column 1 with delta 220 and b 120, so shown notes sit at x 100, 320 and
        // 540, with the "x" 25 pixels and the count 65 pixels to the left of each image. Shapes
        // for a zero count are created and removed at once, and x advances only for shown items,
        // so shown notes pack to the left without gaps.
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = 32;
        x = 1;
        y = 250;
        delta = 220;
        b = 120;
        for (
        i = 1; (i <= 7); 
        i = (i + 1)) {
            euro[i] = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(biljet, i));
            aantal[i] = Microsoft.SmallBasic.Library.Shapes.AddText("x");
            text[i] = Microsoft.SmallBasic.Library.Shapes.AddText(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(xb, i));
            if (((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(xb, i) == 0) == true)) {
                Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(euro, i));
                Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(aantal, i));
                Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(text, i));
            }
            else {
                if (((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(xb, i) > 0) == true)) {
                    Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(euro, i), ((delta * x) 
                                    - b), y);
                    Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(aantal, i), ((delta * x) 
                                    - (b + 25)), y);
                    Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(text, i), ((delta * x) 
                                    - (b + 65)), y);
                    x = (x + 1);
                }
            }
            // After three shown notes x is 4, and y 400 with b 780 puts the fourth at 220 * 4 -
            // 780 = 100, starting a second row under the first. The test repeats while x stays 4
            // and sets the same values again.
            if (((x == 4) == true)) {
                y = 400;
                b = 780;
            }
        }
        x = 1;
        y = 250;
        delta = 220;
        // Coins start to the right of the notes: b -500 puts the first coin at 220 + 500 = 720,
        // with each coin image placed 25 pixels above its labels.
        b = -500;
        for (
        l = 1; (l <= 8); 
        l = (l + 1)) {
            euros[l] = Microsoft.SmallBasic.Library.Shapes.AddImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(munt, l));
            aantals[l] = Microsoft.SmallBasic.Library.Shapes.AddText("x");
            texts[l] = Microsoft.SmallBasic.Library.Shapes.AddText(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(xc, l));
            if (((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(xc, l) == 0) == true)) {
                Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(euros, l));
                Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(aantals, l));
                Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(texts, l));
            }
            else {
                if (((Microsoft.SmallBasic.Library.Primitive.GetArrayValue(xc, l) > 0) == true)) {
                    Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(euros, l), ((delta * x) 
                                    - b), (y - 25));
                    Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(aantals, l), ((delta * x) 
                                    - (b + 25)), y);
                    Microsoft.SmallBasic.Library.Shapes.Move(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(texts, l), ((delta * x) 
                                    - (b + 65)), y);
                    x = (x + 1);
                }
            }
            // At x 4, b 165 gives 880 - 165 = 715, and at x 7, b 825 gives 1540 - 825 = 715, so
            // coins fill rows of three at y 250, 400 and 550 from the same left edge.
            if (((x == 4) == true)) {
                y = 400;
                b = 165;
            }
            if (((x == 7) == true)) {
                y = 550;
                b = (165 + 660);
            }
        }
    }
    
    /// <summary>
    /// Removes every result shape by its stored id, zeroes the three counter boxes and saves them.
    /// The files are written before tellers runs, so the new boxes and sommen are read back as
    /// zeros.
    /// </summary>
    internal static void reset()
    {
        for (
        i = 1; (i <= 7); 
        i = (i + 1)) {
            Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(euro, i));
            Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(aantal, i));
            Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(text, i));
        }
        for (
        l = 1; (l <= 8); 
        l = (l + 1)) {
            Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(euros, l));
            Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(aantals, l));
            Microsoft.SmallBasic.Library.Shapes.Remove(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(texts, l));
        }
        Microsoft.SmallBasic.Library.Controls.SetTextBoxText(aanjal, 0);
        Microsoft.SmallBasic.Library.Controls.SetTextBoxText(totaal, 0);
        Microsoft.SmallBasic.Library.Controls.SetTextBoxText(gemiddelde, 0);
        // Reads the texts back from the boxes so the files hold exactly what is shown.
        zero1 = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(aanjal);
        zero2 = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(totaal);
        zero3 = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(gemiddelde);
        Microsoft.SmallBasic.Library.File.WriteContents(fp1, zero1);
        Microsoft.SmallBasic.Library.File.WriteContents(fp2, zero2);
        Microsoft.SmallBasic.Library.File.WriteContents(fp3, zero3);
        tellers();
    }
    
    internal static void cannot()
    {
        // After the message box, tellers draws the counters again from the files, which still hold
        // the last saved values, and draws the calculation screen again.
        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage("Dit bedrag kan ik niet uitrekenen", "Whoops");
        tellers();
    }
}
