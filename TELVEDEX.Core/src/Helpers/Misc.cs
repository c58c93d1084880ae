using System;
using System.IO;
using System.Reflection;

namespace TELVEDEX.Core.Helpers;

public static class Misc
{
    ///<summary>
    /// Gets file path of file located in Plugin local folder.
    ///</summary>
    public static string GetLocalPath(string fileName)
    {
        // Folder of the loaded plugin assembly, so files resolve beside the plugin and not the
        // working directory.
        string assemblyFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        // There is a difference between Windows and Mac OS.
        // Mac needs the slash
        if (RunningPlatform() == Platform.Mac)
        {
            // Backslashes are turned into forward slashes so the same relative name works on Mac.
            fileName = fileName.Replace(@"\", @"/");
            return Path.Combine(assemblyFolder, fileName);
        }
        else
        {
            // Going through Uri and LocalPath gives a normalized local file path on Windows.
            Uri uri = new(Path.Combine(assemblyFolder, fileName));
            return uri.LocalPath;
        }
    }

    ///<summary>
    /// Creates an empty file in the given path.
    ///</summary>
    public static void CreateFile(string path)
    {
        // Create file
        FileStream fs = File.Create(path);

        // Close stream
        fs.Close();
    }
    ///<summary>
    /// Returns the running platform.
    ///</summary>
    public static Platform RunningPlatform()
    {
        // Only Unix and MacOSX are told apart; any other platform ID is treated as Windows.
        switch (Environment.OSVersion.Platform)
        {
            // A Mac can report itself as Unix, so the root folders typical of a Mac decide between
            // Mac and Linux.
            case PlatformID.Unix:
                // Well, there are chances MacOSX is reported as Unix instead of MacOSX.
                // Instead of platform check, we'll do a feature checks (Mac specific root folders)
                if (Directory.Exists("/Applications")
                    & Directory.Exists("/System")
                    & Directory.Exists("/Users")
                    & Directory.Exists("/Volumes"))
                    return Platform.Mac;
                else
                    return Platform.Linux;

            case PlatformID.MacOSX:
                return Platform.Mac;

            default:
                return Platform.Windows;
        }
    }

    ///<summary>
    /// Splits a path using delimiter based on running OS
    ///</summary>
    ///
    ///<param name="path">The path to split</param>
    public static string[] SplitByOperatingSystem(string path)
    {
        // Linux falls through to the backslash branch, so paths there are split on backslashes.
        if (RunningPlatform() == Platform.Mac)
        {
            return path.Split('/');
        }
        else
            return path.Split('\\');
    }
    ///<summary>
    /// Joins an array by the delimiter based on the running OS
    ///</summary>
    ///
    ///<param name="path">The path to join</param>
    public static string JoinByOperatingSystem(string[] path)
    {
        // Linux also joins with a backslash; only Mac gets the forward slash.
        if (RunningPlatform() == Platform.Mac)
        {
            return string.Join("/", path);
        }
        else
            return string.Join("\\", path);
    }
}

/// <summary>
/// Result of RunningPlatform; Linux only comes from the Unix branch.
/// </summary>
public enum Platform
{
    Windows,
    Linux,
    Mac
}
