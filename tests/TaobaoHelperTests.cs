/*
 * Checks ShopGrad's level string at band edges, such as 3 giving null and 250 versus 251 switching
 * bands.
 */
using Common;
using Xunit;

public class TaobaoHelperTests
{
    [Theory]
    [InlineData(3, null)]
    [InlineData(4, "1心")]
    [InlineData(250, "5心")]
    [InlineData(251, "1钻")]
    [InlineData(10001, "1皇冠")]
    [InlineData(500001, "1金冠")]
    [InlineData(10000001, "5金冠")]
    public void ShopGradGivesLevelAtEdges(int salenum, string level)
    {
        Assert.Equal(level, TaobaoHelper.ShopGrad(salenum));
    }
}
