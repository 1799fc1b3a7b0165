using System;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
namespace 倒计时提醒.Tests;

// Needs an X display (the README's test command runs under Xvfb) and, for the start and exit test, xwininfo and xdotool.
public class Form1Tests
{
    // The form as the program makes it; Show raises Load, which resolves the program's folder.
    private static Form1 Open(string seconds)
    {
        var form = My.MyProject.Forms.Form1;
        form.Show();
        form.TextBox1.Text = seconds;
        return form;
    }

    // One tick of Timer1, through the handler that the form wires to it.
    private static void Tick(Form1 form, int count = 1)
    {
        var onTick = typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance);
        for (var n = 0; n < count; n++)
        {
            onTick.Invoke(form.Timer1, new object[] { EventArgs.Empty });
        }
    }

    // Runs a tool and gives its output; xwininfo prints the windows' Chinese names only under a UTF-8 locale.
    private static string Run(string file, string arguments)
    {
        var start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
        start.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
        using var process = Process.Start(start);
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    // The X window of a control, named by its text, once it is on the screen; windows listed in before are passed over.
    private static string Shown(string name, string before)
    {
        for (var waited = 0; waited < 300; waited++)
        {
            foreach (Match window in Regex.Matches(Run("xwininfo", "-root -tree"), "(0x[0-9a-f]+) \"" + name + "\""))
            {
                if (!before.Contains(window.Value) && Run("xwininfo", "-id " + window.Groups[1].Value).Contains("IsViewable"))
                {
                    return window.Groups[1].Value;
                }
            }

            Thread.Sleep(100);
        }

        return "";
    }

    [Fact]
    public void StartShowsTheWindowAndExitEndsTheProcess()
    {
        var before = Run("xwininfo", "-root -tree");
        using var program = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Form1).Assembly.Location + "\"") { UseShellExecute = false });
        Assert.NotEqual("", Shown("倒计时", before));
        Assert.NotEqual("", Shown("720", before));
        Assert.NotEqual("", Shown("开始计时", before));
        Run("xdotool", "mousemove --window " + Shown("退出", before) + " 5 5 click 1");
        Assert.True(program.WaitForExit(30000));
        Assert.Equal(0, program.ExitCode);
    }

    [Fact]
    public void CountShowsSecondsAsMinutesAndSeconds()
    {
        using var form = Open("720");
        form.Button1.PerformClick();
        Assert.True(form.Timer1.Enabled);
        Tick(form, 7);
        Assert.Equal("00:07", form.Label1.Text);
        Assert.Equal("7", form.Text);
        Tick(form, 54);
        Assert.Equal("01:01", form.Label1.Text);
        Assert.Equal("61", form.Text);
    }

    // An empty box counts as 0 (Val), so the first tick already brings the alarm.
    [Theory]
    [InlineData("2", 2, "00:02")]
    [InlineData("", 1, "00:01")]
    public void AlarmComesWhenTheCountReachesTheBox(string seconds, int ticks, string shown)
    {
        using var form = Open(seconds);
        form.Button1.PerformClick();
        Tick(form, ticks);
        Assert.Equal(shown, form.Label1.Text);
        Assert.True(form.TopMost);
        Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
        Assert.Equal("重新开始", form.Button1.Text);
        Assert.False(form.Timer1.Enabled);
    }

    [Fact]
    public void RestartGivesBackTheWindowAndCountsFromZero()
    {
        using var form = Open("2");
        form.Button1.PerformClick();
        Tick(form, 2);
        form.Button1.PerformClick();
        Assert.False(form.TopMost);
        Assert.Equal(FormBorderStyle.FixedToolWindow, form.FormBorderStyle);
        Assert.True(form.Timer1.Enabled);
        Tick(form);
        Assert.Equal("00:01", form.Label1.Text);
    }
}
