/*
 * Holds one role's saved level, score, currency, owned and selected items, turntable, tutorial and
 * counter state as public fields. GameRecord serializes this object to JSON under the role id.
 */
using com.bribevex.Context.Game.Ball;

namespace com.bribevex.Common
{
	using System.Collections.Generic;

	public class RoleSetting : JsonData
	{
		/// <summary>
		/// -1 from the constructor until a value is assigned.
		/// </summary>
		public int ServerId;

		public ChatPrivateSerializableDictionary ChatPrivateDictionary ;

		public int Level;
		public int Progress;
		public int CurrentNum;
		public int HighScore;
		public int CurrentScore;
		public int Gold;
		public List<BallData> BallDatas;    // 背景色球，要用的。
		public List<int> HaveBall;
		public List<int> HaveTableIcon;
		public int SelectBall;
		public int SelectTableIcon;
		public List<int> HaveTable;
		public int SelectTable;
		public int HintCount;
		public int DeblockingCount;
		public bool FirstRedPacketIsGet;
		public long LastTimeTurntable;
		public int PromotePopupId; //诱惑弹窗的  
		public int RemainTimesTurntable;
		public bool BeginnerGuidFirstLevel;
		public bool BeginnerGuidFirstDeblocking;
		public bool BeginnerGuidFirstError ;
		public bool BeginnerGuidFirstAnswer;
		public int TurntableTimes;//转盘的次数
		public int TurntableRewardTimes;
		public int ColorBall;
		public int Boom; //有几个炸弹
		public int ShowVideoCount; // 触发看视频的次数  .. 
		public int OpenRedPacketCount; //领取红包的次数
		public long LastGetChouJiangTime;  // 上次打开抽奖的时间  ，，，这里是服务器时间。
		public bool HaveAgreement;

		/// <summary>
		/// A new role owns item 0 in HaveBall, HaveTableIcon and HaveTable and has ServerId -1. The
		/// chat dictionary and BallDatas start empty, not null.
		/// </summary>
		public RoleSetting()
		{
			this.HaveBall = new List<int> {0};
			this.HaveTableIcon = new List<int> {0};
			this.HaveTable = new List<int> {0};
			this.ServerId = -1;
			this.ChatPrivateDictionary = new ChatPrivateSerializableDictionary();
			this.BallDatas = new List<BallData>();
		}
	}
}
