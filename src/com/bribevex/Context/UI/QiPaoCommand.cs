/*
 * Loads the bubble prefab with Target as an argument and writes Content into its first Text child,
 * inactive ones included. The bubble is destroyed after QiPaoShowTime. A failed load returns
 * quietly, and a prefab with no Text is still shown and destroyed.
 */
using com.bribevex.Common;
using com.bribevex.SDK;
using UnityEngine;
using UnityEngine.UI;

namespace com.bribevex.Context.UI
{
    /// <summary>
    /// 气泡: the bubble prefab with the text at the transform, gone after a while.
    /// </summary>
    public class QiPaoCommand : CommandBase
    {
        // 气泡显示时长(秒)
        public const float QiPaoShowTime = 2f;

        [Inject]
        public string Content { get; set; }

        [Inject]
        public Transform Target { get; set; }

        public override void Execute()
        {
            RInstancePrefabLoader loader = RInstancePrefabLoader.Load(PathUtils.QiPaoResourcePath, true, Target);
            if (!loader.IsSuccess)
            {
                return;
            }
            GameObject qiPao = loader.InstanceAsset;
            Text text = qiPao.GetComponentInChildren<Text>(true);
            if (null != text)
            {
                text.text = Content;
            }
            // The delay counts TaskQueueManager time, which advances only through its Tick.
            ManagerMediator.TaskQueueManager.DelayAction(() => { GameObjectHelper.Destroy(qiPao); }, QiPaoShowTime);
        }
    }
}
