/*
 * Survives scene loads and calls Messenger.Cleanup whenever it is disabled, including when
 * destroyed.
 */
using UnityEngine;
/// <summary>
/// 全局消息管理帮助类，用于触发系统释放所有监听
/// 通常这里挂在一个全局不删除的Obj上
/// </summary>
public sealed class MessengerHelper : MonoBehaviour
{
	void Awake()
	{
		DontDestroyOnLoad(this.gameObject);
	}
	
    public void OnDisable()
	{
		//清除所有监听
		Messenger.Cleanup();
	}
}
