/*
 * Checks that every public static string property of Paths, with backslashes turned into slashes,
 * appears in Paths.FolderPathsList.
 */
using System.Reflection;
using TELVEDEX.Branding;
using Xunit;

namespace TELVEDEX.Tests;

public class PathsTests
{
    [Fact]
    public void EveryPathStandsInFolderPathsList()
    {
        foreach (var property in typeof(Paths).GetProperties(BindingFlags.Public | BindingFlags.Static))
        {
            if (property.GetValue(null) is string path)
                Assert.Contains(path.Replace('\\', '/'), Paths.FolderPathsList);
        }
    }
}
