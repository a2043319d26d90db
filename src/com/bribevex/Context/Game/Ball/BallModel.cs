/*
 * Most properties pass straight through to the RoleSetting held by GameRecord. The Save methods
 * change a value and then write the whole role. The Progress, BallDatas and SelectBall setters
 * change the role without saving, so a Save call must follow for the change to persist. IsSuccess,
 * BallNums and the red-packet times live only in memory. The red-packet methods talk to other
 * parts only through the "addbuff" event and the UI open signal.
 */
using System.Collections;
using System.Collections.Generic;
using com.bribevex.Common;
using com.bribevex.Context.Game3D.constants;
using com.bribevex.Context.Game3D.responder;
using com.bribevex.Context.UI;

namespace com.bribevex.Context.Game.Ball
{
    /// <summary>
    /// 球模块的数据: 关卡、桌上的球、分数、进度、皮肤和道具都存在角色存档里
    /// </summary>
    public class BallModel : Singleton<BallModel>
    {
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 发射次数，每10次检查一次红包
        /// </summary>
        public int BallNums { get; set; }

        //上次领红包的时间(服务器时间 ms)
        public long LastGetRedPacketTime { get; private set; }
        public long LastGetRedPacketBallTime { get; set; }

        /// <summary>
        /// GameRecord.Role is read fresh on every access rather than cached here.
        /// </summary>
        private RoleSetting Role
        {
            get { return ManagerMediator.GameRecord.Role; }
        }

        public int CurrentNum
        {
            get { return Role.CurrentNum; }
        }

        public int Progress
        {
            get { return Role.Progress; }
            // This changes the role in memory only; SavePrgress or SaveBallData writes it out.
            set { Role.Progress = value; }
        }

        public List<BallData> BallDatas
        {
            get { return Role.BallDatas; }
            set { Role.BallDatas = value; }
        }

        public int SelectBall
        {
            get { return Role.SelectBall; }
            set { Role.SelectBall = value; }
        }

        public int SelectTable
        {
            get { return Role.SelectTable; }
        }

        public void SaveCurrentNum(int num)
        {
            Role.CurrentNum = num;
            ManagerMediator.GameRecord.SaveRole();
        }

        public void SavePrgress(int progress)
        {
            Role.Progress = progress;
            ManagerMediator.GameRecord.SaveRole();
        }

        public void SaveScore(int score)
        {
            // The score is added, not replaced: two calls with 5 raise CurrentScore by 10.
            Role.CurrentScore += score;
            ManagerMediator.GameRecord.SaveRole();
        }

        public void SaveBallData()
        {
            // Writes the whole role, persisting anything changed through the setters, such as
            // BallDatas.
            ManagerMediator.GameRecord.SaveRole();
        }

        /// <summary>
        /// 道具 1: 金币
        /// </summary>
        public void AddItem(int itemId, float count)
        {
            // Every itemId adds to Gold. The count is truncated toward zero, so 2.9 adds 2 and
            // -1.5 subtracts 1.
            Role.Gold += (int)count;
            ManagerMediator.GameRecord.SaveRole();
        }

        /// <summary>
        /// 给桌上的球加红包buff
        /// </summary>
        public void CheckRedPackage()
        {
            ArrayList param = new ArrayList();
            // Listeners of "addbuff" receive an ArrayList whose first item is the buff type.
            param.Add(BallBuffType.red);
            NResponder.Instance.dispatchEvent("addbuff", param);
        }

        /// <summary>
        /// 消除了红包球: 弹出红包界面，记下领取时间
        /// </summary>
        public void ShowRedPacketOnBall()
        {
            // The time is recorded before the UI opens; it is set only here, since the setter is
            // private.
            LastGetRedPacketTime = ManagerMediator.SystemTimeManager.ServerTime;
            UISignalManager.Instance.OpenUISignal.Dispatch(new OpenUICommand.CommandParam(UIDefine.Name.RedPacketTiXian));
        }
    }
}
