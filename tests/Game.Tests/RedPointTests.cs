/*
 * Builds a three-level red-point tree and checks that a lit leaf lights every ancestor, that a
 * parent stays lit while any child is, and that clearing a subtree also clears the ancestors it
 * lit.
 */
using com.bribevex.Context.UI;
using Xunit;

public class RedPointTests
{
    // 1 <- 2 <- (3, 4)
    private static UIRedPointManager Tree()
    {
        // Each call pairs a node with one child, 0 meaning none, plus a value that grows by one
        // per level; node 2 takes two calls, one per child.
        UIRedPointManager manager = new UIRedPointManager();
        manager.InitRedPoint(1, 2, 0);
        manager.InitRedPoint(2, 3, 1);
        manager.InitRedPoint(2, 4, 1);
        manager.InitRedPoint(3, 0, 2);
        manager.InitRedPoint(4, 0, 2);
        return manager;
    }

    [Fact]
    public void LeafLightsItsAncestors()
    {
        UIRedPointManager manager = Tree();
        manager.SetRedPoint(3, true);

        Assert.True(manager.GetShowOrHideRedPointByRedId(2));
        Assert.True(manager.GetShowOrHideRedPointByRedId(1));
        Assert.False(manager.GetShowOrHideRedPointByRedId(4));
    }

    [Fact]
    public void ParentStaysLitWhileAnotherChildIsLit()
    {
        UIRedPointManager manager = Tree();
        manager.SetRedPoint(3, true);
        manager.SetRedPoint(4, true);

        // Clearing 3 leaves 2 and 1 lit because 4 is still lit; only clearing 4 as well turns them
        // off.
        manager.SetRedPoint(3, false);
        Assert.True(manager.GetShowOrHideRedPointByRedId(2));
        Assert.True(manager.GetShowOrHideRedPointByRedId(1));

        manager.SetRedPoint(4, false);
        Assert.False(manager.GetShowOrHideRedPointByRedId(2));
        Assert.False(manager.GetShowOrHideRedPointByRedId(1));

        // Clearing a whole subtree also clears the parents it lit.
        manager.SetRedPoint(3, true);
        manager.SetAllRedPointFalseFromSelfId(2);
        Assert.False(manager.GetShowOrHideRedPointByRedId(3));
        Assert.False(manager.GetShowOrHideRedPointByRedId(1));
    }
}
