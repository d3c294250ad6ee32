using System;
using System.IO;
using Xunit;

public class JobTests
{
    static readonly string[] Lines = Run();

    static string[] Run()
    {
        var screen = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main();
        Console.SetOut(screen);
        return output.ToString().Split(Environment.NewLine);
    }

    [Fact] public void Message() => Assert.Contains("队伍加强mod---gartatro", Lines);
    [Fact] public void MemberLimit() => Assert.Contains("member limit: 500 (3DM论坛 500), leaderless party: 100", Lines);
    [Fact] public void PrisonerLimit() => Assert.Contains("prisoner limit: 1000, leaderless party: 10", Lines);
    [Fact] public void MapSpeed() => Assert.Contains("map speed multiplier: 3", Lines);
    [Fact] public void RecruitSlots() => Assert.Contains("recruit slot bonus: 50", Lines);
    [Fact] public void RecruitableNumber() => Assert.Contains("recruitable prisoners: 100", Lines);
}
