
//时间刻度
public class CountDownTimeDefine 
{
	/// <summary>
	/// Keys for CountDownTimeManager timers. The manager's enum overloads use each member's name
	/// string as the timer key, so renaming a member changes the key it uses.
	/// </summary>
	public enum CountDownType
	{
        DrawCardZiTank,
        DrawCardHotTankBatch,
        DrawCardHotTankFreeTimes,
        DrawCardRedTankBatch,
        DrawCardRedTankFreeTimes,
        HaoYouRecommendRefreshTimes,
        HumanAutoRecoveryPropTiLi,
        HumanAutoRecoveryPropNaiLi,
        HumanAutoRecoveryPropTiaoZhanCiShu,

        ZhanKuangInfo,
        
        OtherZhanKuangInfo,

        NoBattleEndTime,

        
        YouTianBox,
        
        //时间走坦克顺便走点
        HallTankMove,
        CenterCityAutoBuildTime,

        XianShiZhuanHuan,
        XianShiShenZhuang,

        //世界地图征夷
        WorldMapZhenYingZhanTime,
        WorldMapJunTuanZhanTime,
	}

	

	
}
