using System;
using System.IO;
using Xunit;

public class HelpTests
{
    [Fact]
    public void InstructionsAreBesideTheBuiltProgram()
    {
        // frmMain.mnuInstruction_Click looks in the program's folder, which is this one in the tests.
        Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlaneFury.exe")));
        string Instructions = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instructions.txt");
        Assert.Contains("Survival", File.ReadAllText(Instructions));
    }
}
