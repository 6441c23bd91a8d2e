using UnityEngine;


public enum ServerType
{
	/// <summary>
	/// Numbering starts at 1, so 0 is not a valid value.
	/// </summary>
	FORMAL_SERVER = 1,//正式服
	LEAD_UP_SERVER = 2,//预发布服务器
	TEST_SERVER = 3,//内测服务器
}


public enum ServerLoginStatus
{
	/// <summary>
	/// Numbering starts at 1, so 0 is not a valid value.
	/// </summary>
	MAINTENANCE = 1,//维护状态
	NORMAL = 2,//流畅
	CONGESTION = 3,//拥挤
	FULL = 4,//爆满
}
