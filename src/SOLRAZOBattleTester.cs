using UnityEngine;
using SOLRAZO.Battle;
//模拟战斗表现类
public class SOLRAZOBattleTester : MonoBehaviour
{

}
