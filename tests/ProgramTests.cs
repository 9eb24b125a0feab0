/*
 * Runs Main with console output captured and compares the printed frames.
 */
using Xunit;

public class ProgramTests
{
    [Theory]
    [InlineData("A B C", "A,A,B,B,C,C,A,A,B,B,C,C,C,C,C,C")]
    [InlineData("--leave A B C", "A,A,A B,A B,A B C,A B C,,,A,A,A B,A B,A B,A B,A B,A B")]
    public void PrintsTheActiveObjectsOfEachFrame(string args, string frames)
    {
        StringWriter output = new();
        Console.SetOut(output);
        Program.Main(args.Split(' '));
        // Commas stand for line breaks, so ',,' is a frame with nothing active.
        Assert.Equal(frames.Replace(',', '\n') + "\n", output.ToString());
    }
}
