/*
 * Runs the built example with redirected streams and checks its output for each expected box text.
 */
using System.Diagnostics;
using Xunit;

/// <summary>
/// Runs the example, answering Cancel, then OK.
/// </summary>
public class ExampleTests
{
    [Theory]
    [InlineData("Example Game: Error (stop)\nSave failed.\n[OK]\nOK\n")]
    [InlineData("Example Game: Quit\nQuit?\n[OK] [Cancel]\nCancel\n")]
    public void BoxShowsOverGameAndReturnsAnswer(string box)
    {
        var example = Process.Start(new ProcessStartInfo("dotnet", "Example.dll")
            { RedirectStandardInput = true, RedirectStandardOutput = true });
        // Cancel comes first because the Quit box is shown before the Error box, so Quit expects
        // Cancel and Error expects OK.
        example.StandardInput.Write("Cancel\nOK\n");
        // Closing input marks end of stream before reading output.
        example.StandardInput.Close();
        Assert.Contains(box, example.StandardOutput.ReadToEnd());
    }
}
