using UnityEngine;

public enum MultiPositionTypeLabel
{
	/// <summary>
	/// Implicit values starting at 0; order matters if the value is stored.
	/// </summary>
	Simple_Mode, //普通的Label
	Large_Mode,	 //垂直方向的Label
	MultiPosition_Mode,	 //横向随着文字长度变化的竖la
}
