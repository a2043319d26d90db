/*
 * Prompts the signed change. Old 80 and new 100 shows "战力+20". Old 100 and new 80 gives −20, which
 * carries its own minus, so it shows "战力-20". No change shows "战力+0".
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 战力变化飘字
    /// </summary>
    public class ZhanLiChangePromptCommand : CommandBase
    {
        public class CommandParam
        {
            public long OldZhanLi;
            public long NewZhanLi;

            public CommandParam(long oldZhanLi, long newZhanLi)
            {
                OldZhanLi = oldZhanLi;
                NewZhanLi = newZhanLi;
            }
        }

        [Inject]
        public CommandParam Param { get; set; }

        public override void Execute()
        {
            long change = Param.NewZhanLi - Param.OldZhanLi;
            UISignalManager.ShowPromptSignal.Dispatch((change >= 0 ? "战力+" : "战力") + change);
        }
    }
}
