/*
 * Drives the scripts through Program: each press is one Frame, and results are read from Active's
 * names and the saved PlayerPrefs value. Each test ends by saving a value the script does not
 * know, then reloading so Awake reads it.
 */
using UnityEngine;
using Xunit;

// Each test touches only its own PlayerPrefs key.
public class JobTests
{
    [Fact]
    public void ChangeEnvCyclesSavesAndKeepsAnUnknownValue()
    {
        Program.Load();
        // Env02 would come before Tilt, so this prefix means Env01 is the only active environment.
        Assert.StartsWith("Env01 T", Program.Active());
        foreach (var next in new[] { "02", "03", "01" })
        {
            Program.Frame("ChangeEnv");
            Assert.StartsWith("Env" + next + " ", Program.Active());
            Assert.Single(Program.env.Envs, o => o.activeSelf);
            Assert.Equal(next, PlayerPrefs.GetString("SelectedEnv", null));
        }

        PlayerPrefs.SetString("SelectedEnv", "04");
        Program.Load();
        Program.Frame("ChangeEnv");
        Assert.StartsWith("Env01 Env02 Env03 ", Program.Active());
        Assert.Equal("04", PlayerPrefs.GetString("SelectedEnv", null));
    }

    [Fact]
    public void ChangeCtrlsTogglesFromTiltSavesAndKeepsAnUnknownValue()
    {
        Program.Load();
        Assert.EndsWith(" Tilt", Program.Active());
        foreach (var next in new[] { "Analog", "Tilt" })
        {
            Program.Frame("ChangeCtrls");
            Assert.EndsWith(" " + next, Program.Active());
            Assert.Equal("is" + next, PlayerPrefs.GetString("Controller", null));
        }

        PlayerPrefs.SetString("Controller", "isJoystick");
        Program.Load();
        Program.Frame("ChangeCtrls");
        // After an unknown saved value and a press, both controls are active.
        Assert.EndsWith(" Tilt Analog", Program.Active());
        Assert.Equal("isJoystick", PlayerPrefs.GetString("Controller", null));
    }
}
