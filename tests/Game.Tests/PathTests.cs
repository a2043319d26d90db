/*
 * Checks PathUtils string helpers: joining parts with forward slashes, relative paths between real
 * folders, and conversions among asset, resource, prefab and full paths.
 */
using System.IO;
using com.bribevex.Common;
using Xunit;

public class PathTests
{
    [Fact]
    public void CombinePathJoinsWithOneSlash()
    {
        // Slashes at each join collapse to one, a backslash becomes a slash, the last part's
        // trailing slash is kept as given, and a lone part gets one.
        Assert.Equal("a/b/c", PathUtils.CombinePath("a", "/b/", "c"));
        Assert.Equal("a/b/", PathUtils.CombinePath("a\\", "b/"));
        Assert.Equal("a/", PathUtils.CombinePath("a"));
    }

    [Fact]
    public void MakeRelativePathGoesFromAFolderToAFile()
    {
        string root = Path.Combine(Path.GetTempPath(), "ballgame-tests", Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(root, "sub"));

        // Results use the platform separator, hence Path.Combine in the expected value; an empty
        // first argument gives string.Empty.
        Assert.Equal(Path.Combine("sub", "file.txt"), PathUtils.MakeRelativePath(root, Path.Combine(root, "sub", "file.txt")));
        Assert.Equal("file.txt", PathUtils.MakeRelativePath(Path.Combine(root, "sub"), Path.Combine(root, "sub", "file.txt")));
        Assert.Equal(string.Empty, PathUtils.MakeRelativePath("", root));
    }

    [Fact]
    public void ResourceAndAssetPathsConvert()
    {
        Assert.Equal("Configs/UIs/UIConfig", PathUtils.GetResourcePathFromAssetPath("Assets/Resources/Configs/UIs/UIConfig.json"));
        Assert.Equal("Configs/UIs/UIConfig.json", PathUtils.GetResourcePathFromAssetPathWithExtension("Assets/Resources/Configs/UIs/UIConfig.json"));
        // Only paths under Assets/Resources convert, so a scene elsewhere gives string.Empty; the
        // prefab form also drops the leading Prefabs/ folder and the extension.
        Assert.Equal(string.Empty, PathUtils.GetResourcePathFromAssetPath("Assets/Scenes/Main.unity"));
        Assert.Equal("Assets/Resources/Configs/x.json", PathUtils.GetAssetPathFromResourcePath("Configs/x.json"));
        Assert.Equal("UIs/Menu", PathUtils.GetPrefabPathFromResourcePath("Prefabs/UIs/Menu.prefab"));
        Assert.Equal("Configs/UIs/UIConfig", PathUtils.GetPathWithoutExtension(PathUtils.UIConfigResourcePath));

        string fullPath = PathUtils.GetFullPathFromResourcePath("Configs/ClientConfig.json");
        Assert.Equal(PathUtils.AssetsPath + "/Resources/Configs/ClientConfig.json", fullPath);
        // Replace turns any backslash into a slash, so the round trip compares equal whichever
        // separator the reverse conversion uses.
        Assert.Equal("Configs/ClientConfig.json", PathUtils.GetResourcePathFromFullPath(fullPath).Replace('\\', '/'));
    }
}
