/*
 * Runs the built Lab1.dll as a separate dotnet process inside a new random temporary folder. Each
 * test then checks either the file the program writes or the console text it prints. RunLab1
 * passes the dll path from the test output directory, followed by the given arguments, and
 * captures standard output as UTF-8.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

public class ProgramTests
{
    static string RunLab1(string folder, params string[] args)
    {
        var start = new ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
        start.ArgumentList.Add(Path.Combine(System.AppContext.BaseDirectory, "Lab1.dll"));
        foreach (string arg in args) start.ArgumentList.Add(arg);
        using var process = Process.Start(start);
        // All output is read before WaitForExit, so a full output pipe cannot stall the child.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    static string TempFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void WritesUnionIntersectionDifferenceAndExpression()
    {
        string folder = TempFolder();
        // The first two lines give the sets for union abcdefxyz, intersection cd and difference
        // abef.
        File.WriteAllText(Path.Combine(folder, "in.txt"), "abcdef\ncdxyz\nzq\n");
        RunLab1(folder, "in.txt", "out.txt");
        Assert.Equal("Union: abcdefxyz\n\nIntersection: cd\n\nDifference: abef\n\nExpr: abef\n",
            File.ReadAllText(Path.Combine(folder, "out.txt")));
    }

    [Fact]
    public void TooFewArgumentsIsReported()
    {
        // With only one argument, the program prints this message instead of opening any file.
        Assert.Equal("Недостаточно параметров!\n", RunLab1(TempFolder(), "in.txt"));
    }

    [Fact]
    public void MissingInputFileIsReported()
    {
        Assert.Equal("Невозможно открыть файл 'absent.txt' для чтения\n", RunLab1(TempFolder(), "absent.txt", "out.txt"));
    }
}
