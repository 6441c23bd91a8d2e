/*
 * Holds the signed-in user's session state as a singleton: channel and platform values, server
 * choice, account tokens, player id and profile, client display settings and per-type auto-fight
 * flags. Login code fills it through the Set and Update methods, and UpdateSystemSetting loads the
 * server's '#'-separated settings string. Some setting setters and SetAutoFightState send the
 * change to the server through NetworkMgr at once. A few flags are kept locally in PlayerPrefs,
 * either through a lazily created PlayerPrefsDatabase or directly.
 */
using com.drarilia.xianxia.protocols.proto;
using JalviNor;
using System;
using System.Collections.Generic;
using UnityEngine;
public class UserInfoManager : SimpleSingleton<UserInfoManager>
{
	/// <summary>
	/// Created on first use by PreDataBase; read it through that property.
	/// </summary>
	private PlayerPrefsDatabase preDataBase;

	/// <summary>
	/// Default list channel until SetUserBaseData overwrites it.
	/// </summary>
	private string m_list_chanel = "dny";

	private string pf;

	private string pf_key;

	private string m_sub_channel;

	private string loginChannel;

	private string packageChannel;

	private string m_plat;

	private int serId;

	private string serverName;

	private ServerType serverType;

	private int chargeZoneId;

	private string open_id;

	private bool isBuid;

	private string open_key;

	private string access_key;

	private string m_ppuserid;

	private string u_tokey;

	private int playerId;

	private string platformIcon;

	private string nickName;

	private int port;

	private int gameQuality;

	private int realtimeShadow;

	private int modelDrawLine;

	private int playDialog;

	private int featureCamera;

	private int openServerTime;

	private long loginTime;

	private int createRoleTime;

	/// <summary>
	/// This and the next three settings start at 1 until UpdateSystemSetting or a setter changes
	/// them.
	/// </summary>
	private int singleLife = 1;

	private string host = string.Empty;

	private int demageNumber = 1;

	private int soundEffect = 1;

	private int musicSet = 1;

	/// <summary>
	/// Auto-fight flag per combat type; types missing from the map read as 0.
	/// </summary>
	private Dictionary<int, int> autoFightState = new Dictionary<int, int>();

	/// <summary>
	/// Parts of the last settings string passed to UpdateSystemSetting.
	/// </summary>
	private string[] setInfos;

	public PlayerPrefsDatabase PreDataBase
	{
		get
		{
			// Built on first access with a fixed key prefix, then reused.
			if (this.preDataBase == null)
			{
				this.preDataBase = new PlayerPrefsDatabase("UserInfoManager.Data.");
			}
			return this.preDataBase;
		}
	}

	/// <summary>
	/// Stores the agreement flag in PreDataBase; the matching getter returns false when it was
	/// never stored.
	/// </summary>
	public void SetTencentUserAgreement(bool isState)
	{
		if (this.PreDataBase == null)
		{
			return;
		}
		this.PreDataBase.SetBool("TENCENT_USER_AGREEMENT_PREFIX", isState);
	}

	public bool GetTencentUserAgreement()
	{
		bool result = false;
		if (this.PreDataBase == null)
		{
			return result;
		}
		result = this.PreDataBase.GetBool("TENCENT_USER_AGREEMENT_PREFIX", result);
		return result;
	}

	/// <summary>
	/// Separate stored flag for whether the agreement was clicked, with the same default of false.
	/// </summary>
	public void SetTencentClientClickUserAgreement(bool isState)
	{
		if (this.PreDataBase == null)
		{
			return;
		}
		this.PreDataBase.SetBool("CLIENT_CLICK_USER_AGREEMENT", isState);
	}

	public bool GetTencentClientClickUserAgreement()
	{
		bool result = false;
		if (this.PreDataBase == null)
		{
			return result;
		}
		result = this.PreDataBase.GetBool("CLIENT_CLICK_USER_AGREEMENT", result);
		return result;
	}

	public string Pf
	{
		get
		{
			return this.pf;
		}
	}

	public string PfKey
	{
		get
		{
			return this.pf_key;
		}
	}

	public string ListChanel
	{
		get
		{
			return this.m_list_chanel;
		}
	}

	public string SubChannel
	{
		get
		{
			return this.m_sub_channel;
		}
	}

	public string LoginChannel
	{
		get
		{
			return this.loginChannel;
		}
	}

	public string PackageChannel
	{
		get
		{
			return this.packageChannel;
		}
	}

	public string Plat
	{
		get
		{
			return this.m_plat;
		}
	}

	public int SerId
	{
		get
		{
			return this.serId;
		}
	}

	public string ServerName
	{
		get
		{
			return this.serverName;
		}
	}

	public ServerType CurServerType
	{
		get
		{
			return this.serverType;
		}
	}

	public int ChargeZoneId
	{
		get
		{
			return this.chargeZoneId;
		}
	}

	public string OpenId
	{
		get
		{
			return this.open_id;
		}
	}

	public bool IsBuid
	{
		get
		{
			return this.isBuid;
		}
	}

	public string OpenKey
	{
		get
		{
			return this.open_key;
		}
	}

	public string AccessToken
	{
		get
		{
			return this.access_key;
		}
	}

	public string PpuserId
	{
		get
		{
			return this.m_ppuserid;
		}
	}

	public string UTokey
	{
		get
		{
			return this.u_tokey;
		}
	}

	public int PlayerId
	{
		get
		{
			return this.playerId;
		}
	}

	public string PlatFormIcon
	{
		get
		{
			return this.platformIcon;
		}
		set
		{
			this.platformIcon = value;
		}
	}

	public string NickName
	{
		get
		{
			return this.nickName;
		}
		set
		{
			this.nickName = value;
		}
	}

	public int Port
	{
		get
		{
			return this.port;
		}
		set
		{
		}
	}

	public string Host
	{
		get
		{
			return this.host;
		}
		set
		{
		}
	}

	public int SingleLife
	{
		get
		{
			return this.singleLife;
		}
		set
		{
			// Changing this sends the whole settings string to the server at once; DemageNumber,
			// ModelDrawLine and PlayDialog do the same.
			this.singleLife = value;
			this.SaveSystemSettingRequest();
		}
	}

	public int DemageNumber
	{
		get
		{
			return this.demageNumber;
		}
		set
		{
			this.demageNumber = value;
			this.SaveSystemSettingRequest();
		}
	}

	public int GameQuality
	{
		get
		{
			return this.gameQuality;
		}
		set
		{
			// Stored only locally here, but included in GetSystemSettingStr, so it reaches the
			// server with the next saving setter.
			this.gameQuality = value;
		}
	}

	public int RealtimeShadow
	{
		get
		{
			return this.realtimeShadow;
		}
		set
		{
			// Not part of the settings string, so this class never sends it to the server.
			this.realtimeShadow = value;
		}
	}

	public int ModelDrawLine
	{
		get
		{
			return this.modelDrawLine;
		}
		set
		{
			this.modelDrawLine = value;
			this.SaveSystemSettingRequest();
		}
	}

	public int PlayDialog
	{
		get
		{
			return this.playDialog;
		}
		set
		{
			this.playDialog = value;
			this.SaveSystemSettingRequest();
		}
	}

	public int SoundEffect
	{
		get
		{
			return this.soundEffect;
		}
		set
		{
			// Stored locally only; like MusicSet, it is sent when a saving setter next fires.
			this.soundEffect = value;
		}
	}

	public int MusicSet
	{
		get
		{
			return this.musicSet;
		}
		set
		{
			this.musicSet = value;
		}
	}

	public int FeatureCamera
	{
		get
		{
			return this.featureCamera;
		}
		set
		{
			// Local only here; the server value is loaded into it from position 7 by
			// UpdateSystemSetting.
			this.featureCamera = value;
		}
	}

	public int OpenServerTime
	{
		get
		{
			return this.openServerTime;
		}
		set
		{
			this.openServerTime = value;
		}
	}

	public long LoginTime
	{
		get
		{
			return this.loginTime;
		}
		set
		{
			this.loginTime = value;
		}
	}

	public int CreateRoleTime
	{
		get
		{
			return this.createRoleTime;
		}
		set
		{
			this.createRoleTime = value;
		}
	}

	public void SetUserBaseData(string _sub_channel, string _openId, string _listChanel, string _login_channel = "", string _access_key = "", long _loginTime = 0L)
	{
		this.m_sub_channel = _sub_channel;
		// Switching from one non-empty open id to a different one clears the locally stored friend
		// data; the first login leaves it intact.
		if (!string.IsNullOrEmpty(this.open_id) && this.open_id != _openId)
		{
			this.ClearPlayFriendsData();
		}
		this.open_id = _openId;
		this.m_list_chanel = _listChanel;
		this.loginChannel = _login_channel;
		this.access_key = _access_key;
		this.loginTime = _loginTime;
	}

	public void SetIsBuid(bool _isBuid)
	{
		this.isBuid = _isBuid;
	}

	public void SetPlat()
	{
		// "ios" only on the iPhone player; every other platform, the editor included, yields
		// "android".
		this.m_plat = ((Application.platform != RuntimePlatform.IPhonePlayer) ? "android" : "ios");
	}

	public void SetPackageChannel(string _packageChannel)
	{
		this.packageChannel = _packageChannel;
	}

	public void SetServerName(string _server_name)
	{
		// The SDK call runs before serverName is updated.
		Singleton<TapDBSDKManager>.Instance.Execute(TAPDB_SDK_TYPE.SET_SERVER, null);
		this.serverName = _server_name;
	}

	public void SetServerType(ServerType _type)
	{
		this.serverType = _type;
	}

	public void SetChargeZoneId(int _id)
	{
		this.chargeZoneId = _id;
	}

	public void ClearPlayFriendsData()
	{
		Debuger.Log("clear local play friends data", string.Empty);
		if (PlayerPrefs.HasKey("friendInfo"))
		{
			PlayerPrefs.DeleteKey("friendInfo");
		}
		if (PlayerPrefs.HasKey("last_server_time"))
		{
			PlayerPrefs.DeleteKey("last_server_time");
		}
	}

	public override void ClearData()
	{
		// Only identity and profile fields are reset here; channel, server and setting values stay
		// as they were.
		base.ClearData();
		this.playerId = 0;
		this.open_id = null;
		this.platformIcon = string.Empty;
		this.nickName = string.Empty;
		// The cached user icon is cleared along with the profile fields.
		Singleton<AssetResourcesMgr>.Instance.SetUserIcon(null);
	}

	public void UpdateLoginToken(string _openKey, string _pf, string _pf_key, string _access_key)
	{
		// Keeps only pf, pf key and open key; AccessToken is set by SetUserBaseData instead.
		this.pf = _pf;
		this.pf_key = _pf_key;
		this.open_key = _openKey;
	}

	public void SetPlayerId(int _id)
	{
		this.playerId = _id;
	}

	public void SetUserTokey()
	{
		// Derives the token from the current player id through Utils.getMd5, so SetPlayerId must
		// be called first.
		this.u_tokey = Utils.getMd5(this.playerId + "123");
	}

	public void SetUserTokey(string _tokey)
	{
		this.u_tokey = _tokey;
	}

	public void SetServerId(int _id)
	{
		this.serId = _id;
	}

	public void SetServerData(string _name, ServerType _server_type)
	{
		this.serverName = _name;
		this.serverType = _server_type;
	}

	/// <summary>
	/// Reads the server string by position: 2 dialog, 3 model line, 5 damage numbers, 6 single
	/// life, 7 feature camera; positions 0, 1 and 4 are not read, so music, sound and quality keep
	/// their local values.
	/// </summary>
	public void UpdateSystemSetting(string _info)
	{
		this.setInfos = _info.Split(new char[]
		{
			'#'
		});
		if (this.setInfos != null && this.setInfos.Length > 0)
		{
			this.playDialog = int.Parse(this.setInfos[2]);
			this.modelDrawLine = int.Parse(this.setInfos[3]);
			this.demageNumber = int.Parse(this.setInfos[5]);
			this.singleLife = int.Parse(this.setInfos[6]);
			this.featureCamera = int.Parse(this.setInfos[7]);
		}
		// On the first run only, the damage-number default is chosen by device quality: 0 on
		// low-end devices, 1 otherwise.
		string text = "ShowDamageNumSetting";
		if (!PlayerPrefs.HasKey(text))
		{
			PlayerPrefs.SetInt(text, 0);
			if (GameQualitySetting.GameQualityManager.GetDeviceQuality() == GameQualitySetting.EGameQualityLv.Low)
			{
				// Going through the property setter here also sends a save request to the server.
				SimpleSingleton<UserInfoManager>.Instance.DemageNumber = 0;
			}
			else
			{
				SimpleSingleton<UserInfoManager>.Instance.DemageNumber = 1;
			}
		}
	}

	public void SaveSystemSettingRequest()
	{
		com.drarilia.xianxia.protocols.proto.GameMessage gameMessage = new com.drarilia.xianxia.protocols.proto.GameMessage();
		gameMessage.request = new Request();
		gameMessage.request.saveSystemSetting = new SaveSystemSetting();
		// The payload is the full eight-field string from GetSystemSettingStr, not only the
		// changed value.
		gameMessage.request.saveSystemSetting.settings = this.GetSystemSettingStr();
		gameMessage.request.saveSystemSetting.type = SaveSystemSetting.SaveType.SYSTEMSETTING;
		gameMessage.messageType = MessageType.SAVE_SYSTEM_SETTING_REQUEST;
		gameMessage.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
		gameMessage.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
		Singleton<NetworkMgr>.Instance.SendGameMsg(gameMessage);
		Debuger.Log(string.Format("发送请求。。。{0}", "SAVE_SYSTEM_SETTING_REQUEST"), string.Empty);
		// The response handler is registered after sending and removes itself once the response
		// arrives.
		DataCenter.packetProcesser.RegisterProcForMessage(MessageType.SAVE_SYSTEM_SETTING_RESPONSE, new GamePacketData.MessageProcCallback(this.SaveSystemSettingCallBack));
	}

	private void SaveSystemSettingCallBack(com.drarilia.xianxia.protocols.proto.GameMessage _msg)
	{
		DataCenter.packetProcesser.RemoveProcForMessage(MessageType.SAVE_SYSTEM_SETTING_RESPONSE);
	}

	private string GetSystemSettingStr()
	{
		// Field order matches the positions UpdateSystemSetting reads, e.g. "1#1#0#1#2#1#1#0".
		return string.Format("{0}#{1}#{2}#{3}#{4}#{5}#{6}#{7}", new object[]
		{
			this.musicSet,
			this.soundEffect,
			this.playDialog,
			this.modelDrawLine,
			this.gameQuality,
			this.demageNumber,
			this.singleLife,
			this.featureCamera
		});
	}

	public void InitialAutoFightState(List<GetPlayerInfoResponse.AutomaticCombat> _autoState)
	{
		// The map is emptied first, so types missing from the new list fall back to 0.
		this.autoFightState.Clear();
		if (_autoState != null && _autoState.Count > 0)
		{
			int count = _autoState.Count;
			for (int i = 0; i < count; i++)
			{
				// A type repeated in the list makes Dictionary.Add throw ArgumentException.
				this.autoFightState.Add(_autoState[i].type, _autoState[i].automatic);
			}
		}
	}

	public int GetAutoFightState(int _type)
	{
		if (this.autoFightState.ContainsKey(_type))
		{
			return this.autoFightState[_type];
		}
		return 0;
	}

	/// <summary>
	/// Updates the local flag, then sends it as a command; no response handler is registered.
	/// </summary>
	public void SetAutoFightState(int _type, int _state)
	{
		if (this.autoFightState.ContainsKey(_type))
		{
			this.autoFightState[_type] = _state;
		}
		else
		{
			this.autoFightState.Add(_type, _state);
		}
		com.drarilia.xianxia.protocols.proto.GameMessage gameMessage = new com.drarilia.xianxia.protocols.proto.GameMessage();
		gameMessage.messageType = MessageType.SAVE_AUTOMATIC_COMBAT_COMMAND;
		gameMessage.command = new Command();
		gameMessage.command.saveAutomaticCombatCommand = new SaveAutomaticCombatCommand();
		gameMessage.command.saveAutomaticCombatCommand.automatic = _state;
		gameMessage.command.saveAutomaticCombatCommand.type = _type;
		Singleton<NetworkMgr>.Instance.SendGameMsg(gameMessage);
		Debuger.Log(string.Format("发送请求。。。{0}", "SetAutoFightState"), string.Empty);
	}

	public fb.SCUserTR GetSCUserTR()
	{
		// The first row of the user config table, or null when the table is empty or missing.
		fb.SCUserTR[] dataList = (fb.SCUserTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCUserTR));
		if (Utils.CollectionIsNullOrEmptyT<fb.SCUserTR>(dataList))
		{
			return null;
		}
		return dataList[0];
	}

	public float GetUserMainCameraDragRate()
	{
		fb.SCUserTR sCUserTR = this.GetSCUserTR();
		if (sCUserTR == null)
		{
			// Falls back to a fixed drag rate of 25 when no user row exists; the click rate falls
			// back to 1 the same way.
			return 25f;
		}
		return sCUserTR.camDragRate;
	}

	public float GetUserMainCameraClickRate()
	{
		fb.SCUserTR sCUserTR = this.GetSCUserTR();
		if (sCUserTR == null)
		{
			return 1f;
		}
		return sCUserTR.camClickRate;
	}
}
