/*
 * Checks that ToContent and ToContentArray read the language table: a "|"-joined entry splits into
 * its parts, -1 gives an empty string, and a missing id gives "Not <id>" and is not contained.
 */
using com.bribevex;
using com.bribevex.Common;
using com.bribevex.Context;
using Xunit;

public class LanguageTests
{
    [Fact]
    public void ContentComesFromTheLanguageTable()
    {
        ManagerMediator.CommonManager = new CommonManager();

        Assert.Equal("注意|请确认后再继续", 44007.ToContent());
        Assert.Equal(new[] { "注意", "请确认后再继续" }, 44007.ToContentArray());
        Assert.Equal("", (-1).ToContent());
        Assert.Equal("Not 99999", 99999.ToContent());
        Assert.Equal(new[] { "Not 99999" }, 99999.ToContentArray());
        Assert.False(LanguageManager.IsContainsContent(99999));
    }
}
