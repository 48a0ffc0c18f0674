/*
 * Runs each numbered exercise build under mono and checks its standard output, its printed PDF, or
 * the rules its classes keep when driven through reflection. Exe turns a part name into the path
 * of that part's net48 build, and Run starts a process and asserts it exits with 0. Because of
 * that, every call to mono, lpstat, pdfinfo or pdftotext is also a check.
 */
using System.Diagnostics;
using System.Reflection;
using Xunit;

// All tests sit in one class, so they run one at a time and the two print jobs never overlap.
public class ProgramsTest
{
    const string Pdf = "/tmp/printer.pdf";
    static readonly DirectoryInfo Bin = new(AppContext.BaseDirectory); // tests/bin/<configuration>/net10.0

    /// <summary>
    /// Four Parent steps climb from the test output folder to the repository root, and
    /// Bin.Parent.Name reuses the test build's configuration, so root/tests/bin/Debug/net10.0 gives
    /// root/002_part/bin/Debug/net48/002_part.exe.
    /// </summary>
    static string Exe(string part) =>
        Path.Combine(Bin.Parent!.Parent!.Parent!.Parent!.FullName, part, "bin", Bin.Parent.Name, "net48", part + ".exe");

    static string Run(string file, params string[] args)
    {
        using var process = Process.Start(new ProcessStartInfo(file, args) { RedirectStandardOutput = true })!;
        // The output is read to the end before waiting, so a child that fills the pipe cannot
        // block both processes.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
        return output;
    }

    [Theory]
    [InlineData("002_part", "Mario\nRossi\n")]
    [InlineData("003_part", "Mario\n[NON IMPOSTATA]\n")]
    [InlineData("004_part", "1\n8\n4\n")]
    [InlineData("006_part", "Mario\nRossi\n")]
    [InlineData("007_part", "Buongiorno\nProva\nBuonanotte\n")]
    [InlineData("008_part", "Buongiorno\nBuonasera\nBuonanotte\n")]
    public void ProgramWritesItsLines(string part, string expected) => Assert.Equal(expected, Run("mono", Exe(part)));

    [Theory]
    [InlineData("001_part", 6)]
    [InlineData("005_part", 1)]
    public void ProgramPrintsItsPagesOnTheDefaultPrinter(string part, int pages)
    {
        // The file is deleted first so that a PDF left by an earlier job cannot pass the page
        // checks.
        File.Delete(Pdf);
        Assert.Equal("", Run("mono", Exe(part)));
        // This waits until lpstat lists no pending jobs, for at most 60 polls of 500 ms (about 30
        // seconds).
        for (int i = 0; i < 60 && Run("lpstat", "-o") != ""; i++)
            Thread.Sleep(500);
        Assert.Matches($@"Pages:\s+{pages}\n", Run("pdfinfo", Pdf));
        // pdftotext ends each page with a form feed, so the slice drops the empty piece after the
        // last one.
        string[] pageTexts = Run("pdftotext", Pdf, "-").Split('\f')[..pages];
        Assert.All(pageTexts, text => Assert.Equal("Stampare Hello World!", text.Trim()));
    }

    static object New(string part, string type, params object?[] args) =>
        Activator.CreateInstance(Assembly.LoadFrom(Exe(part)).GetType(type)!, args)!;

    static PropertyInfo Property(object target, string name) => target.GetType().GetProperty(name)!;

    [Fact]
    public void ClassesKeepTheRulesTheirCommentsState()
    {
        object persona02 = New("002_part", "Persona", null, "");
        Assert.Null(Property(persona02, "Nome").GetValue(persona02));
        Assert.Equal("", Property(persona02, "Cognome").GetValue(persona02));

        object persona03 = New("003_part", "Persona");
        Property(persona03, "Nome").SetValue(persona03, null);
        Property(persona03, "Cognome").SetValue(persona03, "");
        Assert.Equal("[NON IMPOSTATA]", Property(persona03, "Nome").GetValue(persona03));
        Assert.Equal("", Property(persona03, "Cognome").GetValue(persona03));

        object raccolta07 = New("007_part", "RaccoltaDiStringhe");
        PropertyInfo item07 = Property(raccolta07, "Item");
        // Writes at 3 and -1 must not throw, and the read-backs below show they change nothing.
        item07.SetValue(raccolta07, "Prova", [3]);
        item07.SetValue(raccolta07, "Prova", [-1]);
        Assert.Null(item07.GetValue(raccolta07, [3]));
        Assert.Equal(["Buongiorno", "Buonasera", "Buonanotte"], Enumerable.Range(0, 3).Select(i => item07.GetValue(raccolta07, [i])));

        object raccolta08 = New("008_part", "RaccoltaDiStringhe");
        PropertyInfo item08 = Property(raccolta08, "Item");
        // For the 008 class, reads outside 0 to 2 must give null instead of throwing.
        Assert.Null(item08.GetValue(raccolta08, [-1]));
        Assert.Null(item08.GetValue(raccolta08, [3]));
    }
}
