/*
 * Shows a prompt of a fixed prefix, a plus sign and AddExp, so AddExp 50 gives "经验+50". The plus
 * sign is added whatever the value.
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 经验增加飘字
    /// </summary>
    public class AddExpPromptCommand : CommandBase
    {
        public class CommandParam
        {
            public int AddExp;

            public CommandParam(int addExp)
            {
                AddExp = addExp;
            }
        }

        [Inject]
        public CommandParam Param { get; set; }

        public override void Execute()
        {
            UISignalManager.ShowPromptSignal.Dispatch("经验+" + Param.AddExp);
        }
    }
}
