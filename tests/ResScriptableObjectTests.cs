/*
 * Checks that Create wraps an asset found under Resources, gives null for a missing or empty path,
 * and that Destroy drops the wrapped object.
 */
using Xunit;

public class ResScriptableObjectTests
{
    [Fact]
    public void CreateWrapsTheAssetOrGivesNullAndDestroyDropsIt()
    {
        ResScriptableObject res = ResScriptableObject.Create("TestAssets/Sample");
        Assert.Equal("Sample", res.pScriptableObject.name);
        Assert.Null(ResScriptableObject.Create("TestAssets/Missing"));
        Assert.Null(ResScriptableObject.Create(""));

        res.Destroy();
        Assert.Null(res.pScriptableObject);
    }
}
