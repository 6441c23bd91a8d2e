/*
 * Command with an empty Excetue, so running it has no effect.
 */
using UnityEngine;

//获取新的活动卡牌数据

public class GetNewEventCardDataCommand : SimpleCommand
{
	public GetNewEventCardDataCommand()
		: base()
	{ }

    public override void Excetue(INotification note)
	{
        
	}
}
