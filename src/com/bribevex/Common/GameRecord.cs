/*
 * Keeps the player's saved settings as three JSON blobs in PlayerPrefsSystem: a system setting
 * under a fixed key, an account setting keyed by the system's LastAccount, and a role setting
 * keyed by the role id as a decimal string. Each getter loads its blob lazily, and missing or
 * unreadable data becomes a fresh default object. The constructor loads the system record, which
 * the account key depends on. Save writes all three, and each part skips itself when its key is
 * not known yet.
 */
using com.bribevex.Context.UI;

namespace com.bribevex.Common
{
	public class GameRecord {




		public SystemSetting System {
			get {
				if (_system == null) {
					LoadSystem();
				}
				return _system;
			}
		}

		public AccountSetting Account {
			get {
				// Reads the account stored under System.LastAccount; while _system is null this
				// returns _account as it is, which may be null.
				if (_account == null && _system != null) {
					LoadAccount (this.System.LastAccount);
				}
				return _account;
			}
		}
		public RoleSetting Role {
			get {
				if (_role == null) {
					LoadRole();
				}
				return _role;
			}
		}
		public long RoleId{
			get { return _roleId; }
			// Setting the id reloads the role from the new key at once, replacing any unsaved
			// changes in _role.
			set
			{
				_roleId = value;
				LoadRole();
			}
		}
		/// <summary>
		/// -1 means no role is chosen: LoadRole then logs an error, and SaveRole writes nothing.
		/// </summary>
		private long _roleId = -1;

		private const string _systemSettingKey = "SystemSetting";

		private SystemSetting _system;
		private AccountSetting _account;
		private RoleSetting _role;
		
		public GameRecord() {
			Load ();
		}

		private void Load()
		{
			LoadSystem();
		}

		public void SaveAccoundInfo(string account, string password) {                     
			// Channel and SDK data are read from the account loaded before any switch, so they
			// carry over to a new account name.
			SaveAccoundInfo (account,password,this.Account.LastChannel,this.Account.SDKData);
		}

		public void SaveAccoundInfo(string account, string password,string channelID,SDKData sdkData) {
			// An empty name changes nothing and writes nothing.
			if (string.IsNullOrEmpty(account)) {
				return;
			} 
			if (_system == null) {
				LoadSystem ();
			}
			// Switching account drops the cached account so it is read from the new name's key,
			// reloads an already loaded role from storage, and clears red-point state.
			if (this.System.LastAccount != account) {
				this.System.LastAccount = account;
				_account = null;
				if (_role != null)
				{
					LoadRole();	
				}
				UIRedPointManager.Instance.Clear();
			}
			if (_account == null) {
				LoadAccount (account);
			}	
			_account.LastPassword = password;
			_account.LastChannel = channelID;
			_account.SDKData = sdkData;
			// Writes the system, account and role together, so the new LastAccount and credentials
			// are stored in one pass.
			Save ();
		}

		public void Save() {
			SaveSystem ();
			SaveAccount ();
			SaveRole();
		}

		public void LoadSystem() {
			string jString = Load (_systemSettingKey);
			_system = string.IsNullOrEmpty (jString) ? null : JsonUtil.ImportFromJsonContent(jString, typeof(SystemSetting)) as SystemSetting;
			// A blank or unconvertible string yields a new SystemSetting, so _system is never null
			// after this.
			_system = _system == null ?  new SystemSetting() : _system;
		}

		public void SaveSystem() {
			if (_system == null) {
				return;
			}
			Save(_systemSettingKey,JsonUtil.ToJson(_system));
		}

		public void LoadAccount(string account) {
			string jString = Load(account);
			_account = string.IsNullOrEmpty (jString) ? null : JsonUtil.ImportFromJsonContent(jString, typeof(AccountSetting)) as AccountSetting;
			_account = _account == null ?  new AccountSetting() : _account;
		}

		public void SaveAccount() {
			// Without a LastAccount there is no key to store the account under.
			if (_account == null||_system == null||string.IsNullOrEmpty(_system.LastAccount)) {
				return;
			}
			Save(_system.LastAccount,JsonUtil.ToJson(_account));
		}

		private void LoadRole()
		{	
			// _role always ends non-null; it is a new RoleSetting when the id is -1 or nothing is
			// stored.
			if(_role == null)
			{
				_role = new RoleSetting();
			}
			if (_roleId == -1) {
				LogManager.LogError ("LoadRole _roleId is invalid!");
				return;
			}
			// For example, role id 1001 reads key "1001".
			string jString = Load (_roleId.ToString ());
			if (!string.IsNullOrEmpty (jString)) {
				_role = JsonUtil.ImportFromJsonContent (jString, typeof(RoleSetting)) as RoleSetting;
			}
			else
			{
				_role = new RoleSetting();
			}
		}

		public void SaveRole() {
			if (_roleId == -1) {
				LogManager.Log ("SaveRole _roleId is invalid!（可能调用时机太早）");
				return;
			}
			if(_role == null)
			{
				return;
			}
			Save(_roleId.ToString(),JsonUtil.ToJson(_role));
		}

		private string Load(string key) {
			// A missing key returns an empty string, which every loader treats as no saved data.
			return Singleton<PlayerPrefsSystem>.Instance.GetString( key,"");
		}

		private void Save(string sKey,string sValue) {
			// SetString's default flushes PlayerPrefs to disk on every write.
			Singleton<PlayerPrefsSystem>.Instance.SetString( sKey, sValue );
		}
		
		public void SetSystemSettingPlayerInfo(int lastServerId,string playerName = "", string playerLevel = "")
		{
			// Creates or updates the entry for this server id, then stores the system blob.
			if(ManagerMediator.GameRecord.System.AccountServerInfoList.ContainsKey(lastServerId))
			{
				ManagerMediator.GameRecord.System.AccountServerInfoList[lastServerId].RoleName = playerName;
				ManagerMediator.GameRecord.System.AccountServerInfoList[lastServerId].RoleLevel = playerLevel;
			}
			else
			{
				ManagerMediator.GameRecord.System.AccountServerInfoList.Add(lastServerId, new SystemSetting.AccountServerData(playerName,playerLevel));
			}			
			this.SaveSystem();	
		}
	}
}
