
/*
 * Ball start command, passed as the third type argument in the ball context's binding map.
 */
namespace com.bribevex.Context.Game.Ball
{
	public class BallStartCommand : CommandBase
	{
		public override void Execute()
		{
			
		}
	}
}
