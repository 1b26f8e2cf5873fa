/*
 * Drives the Instagram share and advertising-id plugins through host commands and environment
 * settings, checking the result lines they print and the files a share writes.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class PluginTests : GameTest
{
    [Fact]
    public void ShareSendsThePngAndCaptionToInstagram()
    {
        Start();
        // Set after Start, this folder receives post.png and caption.txt from the share.
        Environment.SetEnvironmentVariable("INSTAGRAM_DIR", Folder);
        Play("share 4 3 at the finish line");
        Assert.Contains("Instagram: RESULT_OK", Output);
        byte[] png = File.ReadAllBytes(Path.Combine(Folder, "post.png"));
        Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, png.Take(8));
        // The width sits at byte 16: 8 signature bytes, then the IHDR chunk's 4-byte length and
        // 4-byte type; the height follows at byte 20.
        Assert.Equal(4, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)));
        Assert.Equal(3, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)));
        Assert.Equal("at the finish line", File.ReadAllText(Path.Combine(Folder, "caption.txt")));
    }

    [Fact]
    public void FailedPostsReportNoAppOrAnInternalError()
    {
        Start();
        Play("share 2 2");
        Environment.SetEnvironmentVariable("INSTAGRAM_DIR", Path.Combine(Folder, "missing"));
        Play("share 2 2");
        GameObject.Find("AndroidInstagramManager").SendMessage("OnPostFailed", "7");
        // Trim drops a trailing carriage return; the three results come, in order, from no folder
        // set, a folder that does not exist, and the failure message with code 7.
        string[] results = Output.Split('\n').Where(l => l.StartsWith("Instagram: ")).Select(l => l.Trim()).ToArray();
        Assert.Equal(new[] { "Instagram: NO_APPLICATION_INSTALLED", "Instagram: INTERNAL_EXCEPTION", "Instagram: NO_APPLICATION_INSTALLED" }, results);
    }

    [Fact]
    public void TheAdvertisingIdArrivesWithItsTrackingFlagOrFails()
    {
        Start();
        Environment.SetEnvironmentVariable("ADVERTISING_ID", "38400000-8cf0-11bd-b23e-10b96e40000d");
        Environment.SetEnvironmentVariable("LIMIT_AD_TRACKING", "True");
        Play("adid");
        Assert.Contains("Advertising id: 38400000-8cf0-11bd-b23e-10b96e40000d, limit ad tracking: True", Output);
        Environment.SetEnvironmentVariable("ADVERTISING_ID", null);
        Play("adid");
        Assert.Contains("Advertising id: not loaded", Output);
    }
}
