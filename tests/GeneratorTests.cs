/*
 * Tests drive Generator through Program.Start, as the console program does. They check the entries
 * it builds, that lists saved by one start are read by the next, and that typing quit ends a child
 * process. They share the PlayerPrefs.txt file that the prefs code appends to.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The tests share the prefs file, so they stay in one class, which xunit runs one test at a time.
public class GeneratorTests
{
    public GeneratorTests()
    {
        // xunit builds a new instance for each test, so every test starts with no saved lists;
        // File.Delete does nothing when the file is absent.
        File.Delete(Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt"));
    }

    [Fact]
    public void GenerateJoinsOneWordOfEachListPerEntry()
    {
        Generator generator = Program.Start(new[] { "3", "Red,Blue,Green", "Fox,Owl", "of Doom,the Brave" });
        generator.Generate();
        string[] entries = generator.output.text.Split(", ");
        Assert.Equal(3, entries.Length);
        Assert.All(entries, entry => Assert.Matches("^(Red|Blue|Green) (Fox|Owl) (of Doom|the Brave)$", entry));

        // With amount 0 no entries are made, and the expected text is the empty string.
        generator.amount = 0;
        generator.Generate();
        Assert.Equal("", generator.output.text);
    }

    [Fact]
    public void LaterStartReadsTheSavedLists()
    {
        Program.Start(new[] { "2", "Red,Blue", "Fox", "Doom" });
        // The lists X, Y and Z passed here are expected to be ignored in favour of the lists the
        // first start saved.
        Generator later = Program.Start(new[] { "2", "X", "Y", "Z" });
        Assert.Equal(new[] { "Red", "Blue" }, later.adjectives);
        Assert.Equal(new[] { "Fox" }, later.nouns);
        Assert.Equal(new[] { "Doom" }, later.endings);
        Assert.Matches("^(Red|Blue) Fox Doom, (Red|Blue) Fox Doom$", later.output.text);
    }

    [Fact]
    public void QuitEndsTheProgram()
    {
        var start = new ProcessStartInfo("dotnet", "Example.dll 1 Red Fox Doom")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        using Process process = Process.Start(start);
        // The blank lines after quit would each print another line if quit did not end the
        // process. Only the line printed at start should appear, and the exit code should be 0.
        process.StandardInput.Write("quit\n\n\n");
        process.StandardInput.Close();
        string printed = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
        Assert.Single(printed.Split('\n', StringSplitOptions.RemoveEmptyEntries));
    }
}
