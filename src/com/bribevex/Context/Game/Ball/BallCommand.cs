
/*
 * Abstract command bases for the ball feature, each given the ball model, signal manager and
 * IGSService by injection; the message variant also receives injected message content.
 */
namespace com.bribevex.Context.Game.Ball
{
	public abstract class BallBaseCommand : CommandBase
	{
		[Inject]
		public BallModel Model { get; set; }
		
		[Inject]
		public BallSignalManager SignalManager { get; set; }
   
		[Inject]
		public IGSService Service { get; set; }
	}

	public abstract class BallBaseMessageHandleCommand : BallBaseCommand, IMessageHandleCommand
	{
		[Inject]
		public object MessageContent { get; set; }
	}
}
