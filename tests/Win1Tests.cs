/*
 * Runs win1 on its own STA thread with a Windows Forms message loop and checks it through its
 * controls, as a user would. Each test gets a fresh temporary folder as current directory for the
 * count files, and writes the pictures win1 loads, each with its own width. Start launches the
 * program and waits for the login box. Every read or click then goes through Invoke onto the
 * window's thread. Dispose closes a program that is still running before it deletes the folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Drives win1 through its window, as a user does. The program keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Win1Tests : IDisposable
{
    private const string Password = "PASSWORD_PLACEHOLDER";

    // The pictures win1.cs loads; each is made here with its own width, to tell which one is shown.
    private static readonly string[] Pictures =
    {
        "500euro2", "200euro2", "100euro2", "50euro2", "20euro2", "10euro2", "5euro2",
        "2euro", "1euro", "50cent", "20cent", "10cent", "5cent", "2cent", "1cent",
    };

    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private Thread program;
    private Form window;

    public Win1Tests()
    {
        Directory.CreateDirectory(folder);
        // SaveCounts and SavedCounts use relative names, so the folder must be current before any
        // test starts.
        Directory.SetCurrentDirectory(folder);
        for (var i = 0; i < Pictures.Length; i++)
        {
            // Widths start at 2, so a picture's width minus 2 is its index in Pictures, and a
            // 1-pixel blank from a failed load stays distinct. For example, 50euro2 is index 3 and
            // is saved 5 pixels wide.
            new Bitmap(i + 2, 1).Save(Picture(i));
        }
    }

    public void Dispose()
    {
        if (program.IsAlive)
        {
            Stop();
        }
        // The folder is the current directory, so the test leaves it before deleting it.
        Directory.SetCurrentDirectory(Path.GetTempPath());
        Directory.Delete(folder, true);
    }

    [Fact]
    public void LogIn_PasswordOpensCounterScreenAndThreeWrongOnesEndTheProgram()
    {
        Start();
        LogIn("");
        Assert.Empty(Labels());
        LogIn("fout");
        Assert.Equal(new[] { "Wrong password! Two tries left." }, Labels());
        LogIn("fout");
        Assert.Equal(new[] { "Wrong password! One try left." }, Labels());
        // This call is posted without waiting, because the third wrong password ends the program
        // and closes the window the call runs on. Join then allows up to 10 seconds for the thread
        // to finish.
        window.BeginInvoke((Action)(() => LogIn("fout")));
        Assert.True(program.Join(10000));

        SaveCounts("3", "30", "10");
        Start();
        LogIn(Password);
        Assert.Empty(Labels());
        Assert.Equal(new[] { "3", "30", "10", "" }, Counts());
        Assert.Equal(new[] { "Reset", "Bereken" }, OnWindow(() => Controls<Button>().Select(b => b.Text).ToArray()));
        Assert.NotNull(OnWindow(() => TextBoxAt(608, 130)));
    }

    [Fact]
    public void Bereken_ShowsEachBillAndCoinWithItsCount()
    {
        Start();
        LogIn(Password);
        Bereken("87.65");
        // 87.65 splits as 50+20+10+5+2+0.50+0.10+0.05, and no other pieces are shown.
        Assert.Equal("1x50euro2 1x20euro2 1x10euro2 1x5euro2 1x2euro 1x50cent 1x10cent 1x5cent", Shown());
        // The second sum replaces the first sum's pictures and counts rather than adding to them.
        Bereken("187.65");
        Assert.Equal("1x100euro2 1x50euro2 1x20euro2 1x10euro2 3x2euro 1x1euro 1x50cent 1x10cent 1x5cent", Shown());
        Bereken("1234.56");
        Assert.Equal("1x500euro2 3x200euro2 1x100euro2 1x20euro2 1x10euro2 2x2euro 1x50cent 1x5cent 1x1cent", Shown());
    }

    [Fact]
    public void Counts_FollowEachSumAreSavedAndShownAtTheNextLogIn()
    {
        Start();
        LogIn(Password);
        Bereken("87.65");
        Bereken("10.10");
        // After two sums, the total is 87.65+10.10=97.75 and the average is 97.75/2=48.875. The
        // last amount stays in Bedrag but is not saved.
        Assert.Equal(new[] { "2", "97.75", "48.875", "10.10" }, Counts());
        Assert.Equal(new[] { "2", "97.75", "48.875" }, SavedCounts());

        Stop();
        Start();
        LogIn(Password);
        Assert.Equal(new[] { "2", "97.75", "48.875", "" }, Counts());
    }

    [Fact]
    public void RefusedAmounts_GiveWhoopsAndAreNotCounted()
    {
        SaveCounts("4", "40", "10");
        Start();
        LogIn(Password);
        foreach (var amount in new[] { "12a", "1/2", "1.2.3", "00000001", "2022" })
        {
            // This call is posted, because the message box is modal and Bereken does not return
            // until the box is closed.
            var clicked = window.BeginInvoke((Action)(() => Bereken(amount)));
            var message = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != window));
            Assert.Equal("Whoops", OnWindow(() => message.Text));
            // The body text has no public getter, so it is read by reflection from the framework's
            // non-public message box form.
            Assert.Equal("Dit bedrag kan ik niet uitrekenen", typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(message));
            message.Invoke((Action)message.Close);
            // EndInvoke waits for Bereken to return, so the counts are read after it has finished.
            window.EndInvoke(clicked);
            Assert.Equal(new[] { "4", "40", "10", "" }, Counts());
        }
        Bereken("2021");
        // The amount is accepted: 4+1=5 sums, 40+2021=2061 total and 2061/5=412.2 average.
        Assert.Equal(new[] { "5", "2061", "412.2", "2021" }, Counts());
        Assert.Equal(new[] { "5", "2061", "412.2" }, SavedCounts());
    }

    [Fact]
    public void Reset_SetsTheCountsToZeroAndRemovesTheBillsAndCoins()
    {
        SaveCounts("3", "30", "10");
        Start();
        LogIn(Password);
        Bereken("87.65");
        OnWindow(() => Click("Reset"));
        Assert.Equal("", Shown());
        Assert.Equal(new[] { "0", "0", "0", "" }, Counts());
        Assert.Equal(new[] { "0", "0", "0" }, SavedCounts());
    }

    private static string Picture(int index) =>
        "C:\\Portfolio\\Small Basic\\Munten en Biljetten teller\\Images\\" + Pictures[index] + ".png";

    private static void SaveCounts(string sommen, string totaal, string gem)
    {
        File.WriteAllText("sommen.ARR", sommen);
        File.WriteAllText("totaal.ARR", totaal);
        File.WriteAllText("gem.ARR", gem);
    }

    private static string[] SavedCounts() => new[] { "sommen.ARR", "totaal.ARR", "gem.ARR" }.Select(File.ReadAllText).ToArray();

    private static T WaitFor<T>(Func<T> find)
    {
        // 500 tries, 20 ms apart, allow about 10 seconds before the timeout.
        for (var tries = 0; tries < 500; tries++)
        {
            var found = find();
            if (found != null)
            {
                return found;
            }
            Thread.Sleep(20);
        }
        throw new TimeoutException();
    }

    private void Start()
    {
        program = new Thread(_SmallBasicProgram._Main);
        program.SetApartmentState(ApartmentState.STA);
        program.Start();
        window = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.IsHandleCreated));
        // The window can appear before its controls, so tests begin once the login box at (100,
        // 40) exists.
        WaitFor(() => OnWindow(() => TextBoxAt(100, 40)));
    }

    private void Stop()
    {
        // Closing the window lets the program's message loop return, so Join completes.
        window.Invoke((Action)window.Close);
        program.Join();
    }

    /// <summary>
    /// Controls may only be used on the thread that created them, so every read and click is
    /// marshalled there.
    /// </summary>
    private T OnWindow<T>(Func<T> read) => (T)window.Invoke(read);

    private void OnWindow(Action act) => window.Invoke(act);

    // Topmost first, as the window shows them.
    private T[] Controls<T>() where T : Control => window.Controls.OfType<T>().ToArray();

    private TextBox TextBoxAt(int left, int top) => Controls<TextBox>().FirstOrDefault(box => box.Location == new Point(left, top));

    /// <summary>
    /// PerformClick raises Click, which records the button and runs win1's ButtonClicked handler.
    /// </summary>
    private void Click(string caption) => Controls<Button>().First(button => button.Text == caption).PerformClick();

    private void LogIn(string password) => OnWindow(() =>
    {
        TextBoxAt(100, 40).Text = password;
        Click("Inloggen");
    });

    private void Bereken(string amount) => OnWindow(() =>
    {
        TextBoxAt(608, 130).Text = amount;
        Click("Bereken");
    });

    private string[] Labels() => OnWindow(() => Controls<Label>().Select(label => label.Text).ToArray());

    // Aantal, Totaal, Gemiddelde and Bedrag.
    private string[] Counts() => OnWindow(() => new[] { 50, 90, 130, 170 }.Select(top => TextBoxAt(1100, top).Text).ToArray());

    // Each picture shown, in the order it was added, with the count beside it.
    private string Shown() => OnWindow(() => string.Join(" ", Controls<Label>().Reverse().Where(label => label.Text != "x")
        .Zip(Controls<PictureBox>().Reverse(), (count, picture) => count.Text + "x" + Pictures[picture.Image.Width - 2])));
}
