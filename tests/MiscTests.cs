/*
 * Checks the Misc helpers: where a local file name resolves, that CreateFile empties an existing
 * file, which platform is detected, and that splitting and joining a path give back the same path.
 */
using System.IO;
using TELVEDEX.Branding;
using TELVEDEX.Core.Helpers;
using Xunit;

namespace TELVEDEX.Tests;

public class MiscTests
{
    [Fact]
    public void GetLocalPath_IsInTheCoreAssemblyFolder()
    {
        string folder = Path.GetDirectoryName(typeof(Misc).Assembly.Location);

        Assert.Equal(Path.Combine(folder, "script.gh"), Misc.GetLocalPath("script.gh"));
    }

    [Fact]
    public void CreateFile_LeavesAnEmptyFileWhereOneWithContentStood()
    {
        string path = Path.GetTempFileName();
        // Content is written first, so a zero length afterwards shows the existing file was
        // emptied.
        File.WriteAllText(path, "content");

        Misc.CreateFile(path);

        Assert.Equal(0, new FileInfo(path).Length);
        File.Delete(path);
    }

    [Fact]
    public void RunningPlatform_IsLinuxHere()
    {
        // Linux is expected, so this test passes only on a Linux host.
        Assert.Equal(Platform.Linux, Misc.RunningPlatform());
    }

    [Fact]
    public void SplitAndJoinByOperatingSystem_UndoEachOtherOnTheBackslash()
    {
        string[] parts = Misc.SplitByOperatingSystem(Paths.GeosPath);

        // The leading empty part comes from the path starting with a separator.
        Assert.Equal(new[] { "", "TREBALL", "DWG - Fitxes Rhino", "Geos" }, parts);
        Assert.Equal(Paths.GeosPath, Misc.JoinByOperatingSystem(parts));
    }
}
