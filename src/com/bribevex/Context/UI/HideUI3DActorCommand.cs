/*
 * Looks up the active view named by the controller and hides its actor. If that view is not
 * active, nothing happens.
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 去掉界面上的3D角色
    /// </summary>
    public class HideUI3DActorCommand : CommandBase
    {
        [Inject]
        public IUI3DActorController UI3DActorController { get; set; }

        public override void Execute()
        {
            UIView uiView = UIModel.GetActiveUI(UI3DActorController.UIName);
            if (null != uiView)
            {
                uiView.HideActor();
            }
        }
    }
}
