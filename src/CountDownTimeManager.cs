/*
 * Runs countdown timers keyed by string, all held in one static list. Adding a timer replaces any
 * timer with the same key, calls the callback once with the full duration, and records the start
 * time from Time.realtimeSinceStartup. Tick acts at most about once a second, passing each running
 * timer's remaining whole seconds to its callback and marking the timer over once its duration has
 * passed. After that, Tick skips the timer. Removing a timer stops it and deletes it from the
 * list.
 */
using System.Collections.Generic;
using UnityEngine;
using com.bribevex.Common;
using static com.bribevex.ManagerMediator;

public class CountDownTimeManager : Singleton<CountDownTimeManager>
{
    public delegate void TimeCalcIntDelegate(int x);

    /// <summary>
    /// 时间统计
    /// </summary>
	private class TimeCalc
	{
		public string key;
		public bool IsOverTime;
		public float StartTime;			//统计时间
		public float OverTimeDuration;	//限时统计时间(秒)
        public int DelegateMode;		// 0回调函数取键值 1回调函数指委托 -1没绑定
        public TimeCalcIntDelegate TimeCalcInt_Delegate;

		public TimeCalc(string key)
		{
			this.key = key;
		}

        public TimeCalc() { }


	     /// <summary>
	     /// Static, so every manager instance shares it; keys stay unique because adding first
	     /// removes any entry with the same key.
	     /// </summary>
	     public static readonly List<TimeCalc> TimeCalcList = new List<TimeCalc>();

         public static bool ContainsKey(string key)
         {
             for (int i = 0; i < TimeCalcList.Count; i++)
             {
                 if (TimeCalcList[i].key == key)
                     return true;
             }
             return false;
         }

         public static TimeCalc GetTimeCalc(string key)
         {

             if (!ContainsKey(key))
                 return null;

             for (int i = 0; i < TimeCalc.TimeCalcList.Count; i++)
             {
                 TimeCalc item = TimeCalc.TimeCalcList[i];
                 if (item.key == key)
                     return item;
             }
             return TimeCalc.TimeCalcList[0];
         }



	}


    /// <summary>
    /// 倒计时只能定义个起始时间后去取有多久时间了
    /// </summary>
    private float _timeCalcLastTime;
    private void StopCalc(string key)
    {
        if (!TimeCalc.ContainsKey(key)) return;
        TimeCalc.GetTimeCalc(key).IsOverTime = true;
        TimeCalc.GetTimeCalc(key).StartTime = -1;
    }
    public float GetCalcTime(string key)
    {
        if (!TimeCalc.ContainsKey(key)) return -1;
        // A StartTime below zero marks a stopped timer, so stopped keys and unknown keys both
        // report -1.
        if (TimeCalc.GetTimeCalc(key).StartTime < 0) return -1;
        return Time.realtimeSinceStartup - TimeCalc.GetTimeCalc(key).StartTime;
    }

    private bool IsTimeCalcKeyExist(string key)
    {
        return TimeCalc.ContainsKey(key);
    }


    public bool AddEveryDelegateToTimeCalc(CountDownTimeDefine.CountDownType key, float duration, TimeCalcIntDelegate intDelegate = null)
    {
        return AddEveryDelegateToTimeCalc(key.ToString(), duration,intDelegate);
    }

    public bool AddEveryDelegateToTimeCalc(string key, float duration, TimeCalcIntDelegate intDelegate=null)
    {
        if (IsTimeCalcKeyExist(key))
        {
            this.RemoveFromTimeCalc(key);
        }

        if (TimeCalc.ContainsKey(key)) return false;

        // The callback fires with the truncated full duration before the duration check. A zero or
        // negative duration, which is then rejected, still reaches it once; 2.7 seconds is passed
        // as 2.
        if (intDelegate != null)
            intDelegate((int)duration);

        if (duration <= 0) return false;


        // IsOverTime true and StartTime -1 describe a stopped timer until StartCalc runs right
        // after the entry is added.
        TimeCalc.TimeCalcList.Add(new TimeCalc() {
            key = key,
            IsOverTime =  true,
            StartTime = -1,
            OverTimeDuration = duration,
            TimeCalcInt_Delegate = intDelegate,
            DelegateMode = 1
    });
        this.StartCalc(key);
        return true;
    }


    /// <summary>
    /// 动态添加一个回调，返回这个回调的key
    /// </summary>
    /// <param name="duration"></param>
    /// <param name="intDelegate"></param>
    /// <returns></returns>
    public string AddEveryDelegateToTimeCalc( float duration, TimeCalcIntDelegate intDelegate = null)
    {
        // A fresh GUID string gives each anonymous timer its own key; the key is returned even
        // when the duration is rejected and nothing is added.
        string key = GuidGenerator.GenerateGUID(ObjectType.CountDown).ToString();
        AddEveryDelegateToTimeCalc(key, duration, intDelegate);
        return key;
    }
    

    private void StartCalc(string key)
    {
        if (!TimeCalc.ContainsKey(key)) return;
        TimeCalc.GetTimeCalc(key).IsOverTime = false;
        TimeCalc.GetTimeCalc(key).StartTime = Time.realtimeSinceStartup;
    }

    public bool RemoveFromTimeCalc(CountDownTimeDefine.CountDownType key)
    {
        return this.RemoveFromTimeCalc(key.ToString());
    }

    public bool RemoveFromTimeCalc(string key)
    {
        this.StopCalc(key);
        if (!TimeCalc.ContainsKey(key)) return false;

        TimeCalc.TimeCalcList.Remove( TimeCalc.GetTimeCalc(key));
        return true;
    }

    public void Tick(float deltaTimeInSecond)
    {

        // Uses real time since startup rather than the passed delta, so the work runs at most once
        // per second and keeps running while timeScale is zero.
        if (Time.realtimeSinceStartup - _timeCalcLastTime > 1f)
        {
            // Running timers are copied out first, so callbacks that add or remove timers do not
            // change the list being enumerated.
            List<TimeCalc> runningCalcs = new List<TimeCalc> ();
			foreach(TimeCalc timeCalc in TimeCalc.TimeCalcList){
				if (timeCalc.DelegateMode == 1 && timeCalc.StartTime >= 0 && timeCalc.IsOverTime == false)
				{
					runningCalcs.Add(timeCalc);
				}
			}

            for (int i = 0; i < runningCalcs.Count; i++)
            {
                if (Time.realtimeSinceStartup - runningCalcs[i].StartTime > runningCalcs[i].OverTimeDuration)
                {
                    runningCalcs[i].IsOverTime = true;
                }
                if (runningCalcs[i].TimeCalcInt_Delegate != null)
                        runningCalcs[i].TimeCalcInt_Delegate((int)runningCalcs[i].OverTimeDuration - (int)this.GetCalcTime(runningCalcs[i].key));
            }
            
            _timeCalcLastTime = Time.realtimeSinceStartup;
        }
    }
}
