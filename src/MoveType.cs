using UnityEngine;

public enum MoveType
{
	/// <summary>
	/// Members have no explicit values, so their order fixes their numbers.
	/// </summary>
	CIRCLE_PLANE, //圆内平面移动
	CIRCLE_RANGE,  //由近到远同角度的移动
	CIRCLE_RANDOM,  //同半径随机角度
	LINE, //线性移动
}
