// A test a job, through Program.Main.
using UnityEngine;
using Xunit;

public class ProgramTests
{
    static string[] Run(string input)
    {
        // Input and Screen are static and shared by all tests, so they are reset; emptying held
        // leaves before empty on the first frame, so keys on the first line count as new presses.
        Input.held = new();
        Screen.lockCursor = false;
        Screen.showCursor = true;
        Console.SetIn(new StringReader(input));
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main();
        return output.ToString().Split('\n');
    }

    [Fact]
    public void QFliesUpAndEDownWhichWinsWhenBothAreHeld()
    {
        // Five frames: q alone, nothing, e alone, nothing, then both.
        var lines = Run("q\n\ne\n\nq,e");
        Assert.Contains("y = 5,", lines[0]);
        Assert.Contains("y = 0,", lines[1]);
        Assert.Contains("y = -5,", lines[2]);
        Assert.Contains("y = -0,", lines[3]); // down times zero
        Assert.Contains("y = -5,", lines[4]);
    }

    [Fact]
    public void StartLocksAndHidesThePointer()
    {
        Assert.Contains("locked True shown False", Run("\n")[0]);
    }

    [Fact]
    public void PFreesThePointer()
    {
        Assert.Contains("locked False shown True look False camera False", Run("p")[0]);
    }

    [Fact]
    public void LeftClickLocksThePointerAgain()
    {
        // Frame two releases p and holds "mouse 0", a fresh press for GetMouseButtonDown(0).
        Assert.Contains("locked True shown False look True camera True", Run("p\nmouse 0")[1]);
    }
}
