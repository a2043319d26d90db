/*
 * Holds the broadcast lists and the top-notice queue, and runs the rolling broadcast bar.
 * PlayGuangBo checks the scene and the current UI channel, then schedules QueuePlayGuangBo after a
 * delay. QueuePlayGuangBo picks the next item by priority, sends its text on GuangBoColumnSignal,
 * and starts a countdown whose end picks again. StopGuangBo cancels the delayed start and the
 * countdown, which are both keyed by ToString(). _currentPlayingGuangBoInfo marks an item in
 * progress, and _defaultGuangBoInfoIndex tracks the default rotation.
 */
using System;
using System.Collections.Generic;
using com.bribevex.Common;
using com.bribevex.Context.Game.Login;
using com.bribevex.Context.UI;
using com.bribevex.SDK;
using UnityEngine;

namespace com.bribevex.Context.Game.GuangBo
{
	public class GuangBoModel : Singleton<GuangBoModel>, IModelSingleton
	{
		/// <summary>
		/// World items take priority, single-channel items play only while the top UI maps to a
		/// specific channel, and default items rotate; the world and single lists are consumed from
		/// index 0.
		/// </summary>
		public readonly List<GuangBoInfo> DefaultChannelGuangBoInfos = new List<GuangBoInfo>();
		public Queue<TopNoticeObject> _topNoticeObject;
		private List<GuangBoInfo> SingleChannelGuangBoInfos = new List<GuangBoInfo>();
		private List<GuangBoInfo> WorldChannelGuangBoInfos = new List<GuangBoInfo>();

		private const float _speed = 0.01f;
		private const int MaxInfosCount = 100;
		private const float FirstGuangBoDelayTime = 5;
		private const float GuangBoIntervalTime = 3;
		private int _defaultGuangBoInfoIndex = 0;
		private GuangBoInfo _currentPlayingGuangBoInfo;

		/// <summary>
		/// Countdown length in whole units for a text of the given width; for example, width 212
		/// gives 212 + 688 + 50 = 950, times 0.01 = 9.5, rounded up to 10.
		/// </summary>
		public int GuangBoCDTime(int length)
		{
			return Mathf.CeilToInt(GetMoveLength(length) * _speed);
		}
		
		public int GetMoveLength(int length)
		{
			return length + 688 + 50;
		}
		
		public void Init()
		{
			_topNoticeObject = new Queue<TopNoticeObject>();
		}

		public void Clear()
		{
			DefaultChannelGuangBoInfos.Clear();
			SingleChannelGuangBoInfos.Clear();
			WorldChannelGuangBoInfos.Clear();
			// _topNoticeObject is created only in Init, so Init must have run before Clear.
			_topNoticeObject.Clear();
			TableTemplateClientGuangbo.ClearData();
		}

		// 该方法实现读表、初始化等时间长导致的流程等待处理
		public void OnLoadData()
		{
		}

		public void OnHumanLoginBefore()
		{
			//加载广播表
			TableTemplateClientGuangbo.InitData();
		}
		
		public void OnHumanLogin()
		{
		}

		//角色登录后调用
		public void OnHumanLoginAfter()
		{
		}

		public void AfterEnterHallScene()
		{
		}
		

		//Tick时调用
		public void Tick(float deltaTimeInSecond)
		{
		}

		private bool IsCanGuangBoScene()
		{
			return Singleton<Scene.SceneModel>.Instance.CurrentSceneType != SceneType.Login;
		}
		
		public void RefreshChannelGuangBoInfos(GuangBoInfo info)
		{
		}

		private void InsterGuangBoInfo(ref List<GuangBoInfo> infos, GuangBoInfo newInfo)
		{
		}

		/// <summary>
		/// Takes the channel from the top active UI: the first sGuangBoUIDic entry whose name list
		/// contains that UI wins, and no top UI or no match gives All.
		/// </summary>
		private GuangBoDefine.GuangBoChannelType CurrentGuangBoType()
		{
			var topUI = Singleton<UIModel>.Instance.GetTopActiveUI();
			if (topUI == null)
			{
				return GuangBoDefine.GuangBoChannelType.All;
			}

			foreach (var kv in GuangBoDefine.sGuangBoUIDic)
			{
				if (kv.Value.Contains(topUI.UIName))
				{
					return kv.Key;
				}
			}

			return GuangBoDefine.GuangBoChannelType.All;
		}

		private bool _isPlayingGuangBo => _currentPlayingGuangBoInfo != null;
		
		/// <summary>
		/// 播放当前的广播任务队列的广播信息
		/// 优先播放世界广播，其次播放单次广播，然后放默认广播
		/// </summary>
		private void QueuePlayGuangBo()
		{
			// Blocks re-entry; while an item is current, its countdown callback is what queues the
			// next one.
			if (_isPlayingGuangBo)
				return;
			
			GameObjectHelper.SetActiveSilent(Singleton<UIModel>.Instance.GuangBoColumn, false);
			var currenttype = CurrentGuangBoType();
			string showcontent=string.Empty;
			if (WorldChannelGuangBoInfos.Count > 0)
			{
				_currentPlayingGuangBoInfo = ContainerUtils.First(WorldChannelGuangBoInfos);
				showcontent = _currentPlayingGuangBoInfo.Content;
				Singleton<GuangBoSignalManager>.Instance.CommandSignalManager.GuangBoColumnSignal.Dispatch(showcontent);
				WorldChannelGuangBoInfos.RemoveAt(0);
			}
			else if (currenttype != GuangBoDefine.GuangBoChannelType.All && SingleChannelGuangBoInfos.Count > 0)
			{
				// Reached only when the world list is empty and the top UI maps to a specific
				// channel.
				_currentPlayingGuangBoInfo = ContainerUtils.First(SingleChannelGuangBoInfos);
				showcontent = _currentPlayingGuangBoInfo.Content;
				Singleton<GuangBoSignalManager>.Instance.CommandSignalManager.GuangBoColumnSignal.Dispatch(showcontent);
				SingleChannelGuangBoInfos.RemoveAt(0);
			}
			else if (currenttype == GuangBoDefine.GuangBoChannelType.All && SingleChannelGuangBoInfos.Count == 0 &&
			         DefaultChannelGuangBoInfos.Count != 0)
			{
				// Wraps the round-robin index when it has run past the end, including after the
				// list shrank below it.
				if (DefaultChannelGuangBoInfos.Count <= _defaultGuangBoInfoIndex)
				{
					_defaultGuangBoInfoIndex = 0;
				}

				// Reached only in the All case with no single-channel items waiting.
				_currentPlayingGuangBoInfo = DefaultChannelGuangBoInfos[_defaultGuangBoInfoIndex];
				var skippedCount = 0;
				// While the login flag hides them, client items marked controllable are skipped,
				// and the index wraps at the end of the list.
				while (!Singleton<LoginModel>.Instance.IsGuangBoShow &&
				       (_currentPlayingGuangBoInfo.IsClientGuangBo && _currentPlayingGuangBoInfo.IsCanControl))
				{
					// Bounds the search: with three items that are all skippable, the fourth skip
					// exceeds Count, so nothing plays and no countdown starts.
					if (++skippedCount > DefaultChannelGuangBoInfos.Count)
					{
						_currentPlayingGuangBoInfo = null;
						return;
					}

					_defaultGuangBoInfoIndex++;
					if (DefaultChannelGuangBoInfos.Count == _defaultGuangBoInfoIndex)
					{
						_defaultGuangBoInfoIndex = 0;
					}

					_currentPlayingGuangBoInfo = DefaultChannelGuangBoInfos[_defaultGuangBoInfoIndex];
				}
				
				showcontent = _currentPlayingGuangBoInfo.Content;
				Singleton<GuangBoSignalManager>.Instance.CommandSignalManager.GuangBoColumnSignal.Dispatch(showcontent);
				// Advancing after the dispatch makes the next call start at the following item.
				_defaultGuangBoInfoIndex++;
			}
			//这个判断的目的是，当单次跟默认滚动栏的广播都没有时，要把变量重置，不然暂停滚动期间，策划手动插入了广播任务，就不播放了
			else if (WorldChannelGuangBoInfos.Count == 0 && SingleChannelGuangBoInfos.Count == 0  && currenttype != GuangBoDefine.GuangBoChannelType.All)
			{
				_currentPlayingGuangBoInfo = null;
				Singleton<CountDownTimeManager>.Instance.RemoveFromTimeCalc(ToString());
				return;
			}

			// Measures the text width in SimHei at size 20, then starts a countdown of
			// GuangBoCDTime(width) + 3, for example 10 + 3 = 13.
			StringUtils.GetStrWight(showcontent,"UI/Fonts/SimHei/SimHei",20, (length)=>
			{
				Singleton<CountDownTimeManager>.Instance.AddEveryDelegateToTimeCalc(ToString(), GuangBoCDTime(length) + GuangBoIntervalTime, (int pTime) =>
				{
					// At zero or below, the item is released and the next one is chosen at once,
					// without the first-play delay.
					if (pTime <= 0)
					{
						_currentPlayingGuangBoInfo = null;
						QueuePlayGuangBo();
					}

					// pTime is an int, so this matches only at 3, three before the zero that
					// queues the next item.
					if (Math.Abs(pTime - GuangBoIntervalTime) < 0.1f)
					{
						GameObjectHelper.SetActiveSilent(Singleton<UIModel>.Instance.GuangBoColumn, false);
					}
				});
			});
			
		}
		
		/// <summary>
		/// 开始滚动广播
		/// </summary>
		public void PlayGuangBo()
		{
			// In the login scene everything is stopped instead of played.
			if (!IsCanGuangBoScene())
			{
				StopGuangBo();
				return;
			}

			// An All-channel item that is already showing keeps playing whatever the current UI
			// is.
			if (_isPlayingGuangBo && _currentPlayingGuangBoInfo.GuangBoChannelType == GuangBoDefine.GuangBoChannelType.All)
			{
				return;
			}
			
			var currenttype = CurrentGuangBoType();
			// An item from a channel other than the current UI's is stopped, and this call
			// schedules nothing new.
			if (_isPlayingGuangBo && _currentPlayingGuangBoInfo.GuangBoChannelType != currenttype)
			{
				StopGuangBo();
				return;
			}
			
			// Cancelling the group first means repeated calls restart a single 5-second delay
			// instead of stacking starts.
			ManagerMediator.TaskQueueManager.StopGroup(ToString());
			ManagerMediator.TaskQueueManager.DelayAction(QueuePlayGuangBo, FirstGuangBoDelayTime,ToString());	
		}

		/// <summary>
		/// 停止滚动广播
		/// </summary>
		public void StopGuangBo()
		{
			// Pending single-channel items and a queued delayed start are dropped along with the
			// current item, and the default rotation restarts from the first entry.
			_defaultGuangBoInfoIndex = 0;
			_currentPlayingGuangBoInfo = null;
			SingleChannelGuangBoInfos.Clear();
			ManagerMediator.TaskQueueManager.StopGroup(ToString());
			// ToString() is the shared key for the delayed-start group and the countdown entry, so
			// both are cancelled here.
			Singleton<CountDownTimeManager>.Instance.RemoveFromTimeCalc(ToString());
			GameObjectHelper.SetActiveSilent(Singleton<UIModel>.Instance.GuangBoColumn, false);
		}
	}
}
