/*
 * Runs Program's entry point with scripted console input and a save path, then compares everything
 * it printed.
 */
using System;
using System.IO;
using Xunit;

public class EntranceTests
{
    /// <summary>
    /// The two Wwise event lines every scenario expects, both posted on Main Camera.
    /// </summary>
    private const string Events = "Posted Play_Ambience on Main Camera\nPosted Play_Music on Main Camera\n";

    private static string Run(string p_input, string p_saveFile)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(p_input));
        Console.SetOut(output);
        // The string array is wrapped so it arrives as the entry point's single args parameter.
        typeof(Program).Assembly.EntryPoint.Invoke(null, [new[] { p_saveFile }]);
        return output.ToString();
    }

    [Fact]
    public void NewGamePlaysWithTheUiHiddenUntilTheTimelineEnds() =>
        Assert.Equal("Entrance plays\ntime 0.5 alpha 0\ntime 1 alpha 0\ntime 1.5 alpha 0\n" + Events + "time 2 alpha 1\n", Run("\n\n\n\n", "none"));

    [Fact]
    public void EscapeSkipsToTheEnd() =>
        Assert.Equal("Entrance plays\ntime 0.5 alpha 0\n" + Events + "time 2 alpha 1\n", Run("\nesc\n", "none"));

    /// <summary>
    /// The test assembly's own file exists, so the game counts as loaded; time stays 0 because the
    /// director never plays.
    /// </summary>
    [Fact]
    public void LoadedGameSkipsTheEntranceAndEscapeDoesNothing() =>
        Assert.Equal("Entrance skipped\n" + Events + "time 0 alpha 1\n", Run("esc\n", typeof(EntranceTests).Assembly.Location));
}
