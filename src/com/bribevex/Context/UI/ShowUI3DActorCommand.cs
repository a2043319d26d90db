/*
 * Starts the actor coroutine on the target view itself, so Unity stops it if that view's object is
 * disabled or destroyed. If the view is not active, nothing happens.
 */
namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 在界面上展示3D角色
    /// </summary>
    public class ShowUI3DActorCommand : CommandBase
    {
        [Inject]
        public IUI3DActorController UI3DActorController { get; set; }

        public override void Execute()
        {
            UIView uiView = UIModel.GetActiveUI(UI3DActorController.UIName);
            if (null == uiView)
            {
                return;
            }
            uiView.StartCoroutine(uiView.ShowUI3DActorAsync(UI3DActorController.ActorTransform, UI3DActorController.PrefabResourcePath));
        }
    }
}
