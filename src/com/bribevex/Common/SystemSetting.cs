using System.Collections.Generic;

#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
namespace com.bribevex.Common
{
	/// <summary>
	/// 客户端游戏设置
	/// </summary>
	public class SystemSetting : JsonData{

		public bool EnteredGame = false;
		
		[SerializeField]
		private int _lastServerId = 0;

		/// <summary>
		/// 先能查到最近保存服务器的id， 查不到就默认ID
		/// </summary>
		public int LastServerId {
			get {
				if ( ServerIds != null ) {
					foreach ( var serverId in ServerIds ) {
						if ( ManagerMediator.ConfigManager.ServerListConfig.ExistId( serverId ) ) {
							this._lastServerId = serverId;
							break;
						}
					}
				}

				if ( _lastServerId == 0 ) {
					_lastServerId = GetDefaultServerID();
					return _lastServerId;
				}

				return _lastServerId;
			}
		}
		
		public const int MaxServerCount = 12;
		public List<int> ServerIds;    //新的 // 按选择先后顺序存储 .. 服务器的id. 如果中途服务器关闭. 那就是先选择那个服务器
		
		public string LastAccount = string.Empty;		
		public int PreLastServerId = -1;	
		public AccountServerDataSerializableDictionary AccountServerInfoList = new AccountServerDataSerializableDictionary();	
		public bool IsUploadLogFiles = true;
		public QualityLevel QualityLevel;	
		public bool IsMusicOn;
		public bool IsSoundEffectOn = true;		
		public bool IsShakeEffectOn = true;		
		public string Name;		
		public string IdCard;		
		public int TodayOnlineTime;		
		public long StopTime;
		
		public long EndTime;

		public void SetServerIds( int id) {

			if ( this.ServerIds == null ) {
				this.ServerIds = new List<int>();
			}
			if ( this.ServerIds.Contains( id ) ) {
				this.ServerIds.Remove( id );
			}
			else {
				if ( this.ServerIds.Count >= MaxServerCount ) {
					int removeId = this.ServerIds.Last();
					this.ServerIds.Remove( removeId );
				}
			}

			this.ServerIds.Insert( 0, id );
			Context.UI.UIRedPointManager.Instance.Clear();
		}

		[System.Serializable]
		public class AccountServerData
		{
			public string RoleName;
			public string RoleLevel;

			public AccountServerData(string roleName,string roleLevel)
			{
				RoleName = roleName;
				RoleLevel = roleLevel;
			}
		}
		
		/// <summary>
		///     LastServerId为0的时候取一个默认服务器ID
		/// </summary>
		public int GetDefaultServerID() {
			ServerListConfig.ServerInfo tServerInfo =
				ManagerMediator.ConfigManager.ServerListConfig.GetFirstServer();
			if ( tServerInfo == null ) return -1;
			return tServerInfo.Id;
		}
	}
}
