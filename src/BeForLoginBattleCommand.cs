/*
 * Reacts to '#'-separated notes sent during the pre-login battle. A type 1 note may show the guide
 * hand for the battle's pending guide action. A type 2 note may end the battle and store a
 * PlayerPrefs flag.
 */
using UnityEngine;
using fb;

public class BeForLoginBattleCommand : SimpleCommand
{
	public BeForLoginBattleCommand()
	{
	}

    public override void Excetue(INotification note)
    {
        base.Excetue(note);
		string body = note.Body.ToString();
			string[] param = body.Split('#');
		SFGuideActionNewTR sGuideActionNewTR = null;
		// The guide action is read from the SOLRAZOBeforeLoginBattle component on battleRoot;
		// without that component it stays null and type 1 notes show nothing.
		if (GameObject.Find ("battleRoot") && GameObject.Find ("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>())
			sGuideActionNewTR = GameObject.Find ("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle> ().sGuideActionNewTR;
		if (param.Length >= 2) {
			switch (param [0]) {
			case "1":
				// Example: note "1#3" shows the hand only when trigger_condition is exactly
				// "skill_3"; the hand is given no finish callback.
				if (sGuideActionNewTR != null && string.Format ("skill_{0}", param [1]) == sGuideActionNewTR.trigger_condition) {
					Singleton<UIMgr>.Instance.ShowWindow (typeof(UIWindowGuideHand), null);
					Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHand> ().SetGuideHandContent (sGuideActionNewTR, null);
				}
				break;
			case "2":
				// Type 2 reads a third field; because of the short-circuit, float.Parse runs only
				// after the fixed id matches, and the step fires at 0.1 or below.
				if (param [1] == "10006275601" && float.Parse (param [2]) <= 0.1) {
					var battleRoot = UnityEngine.GameObject.Find ("battleRoot");
					if (battleRoot != null)
					{
						battleRoot.GetComponent<SOLRAZOBeforeLoginBattle>().BattleEndBeforeLoginFight();
						// The "beforLoginBattle" flag is written only when battleRoot exists.
						UnityEngine.PlayerPrefs.SetInt("beforLoginBattle", 1);
					}
						
				}
				break;
			default:
				break;
			}
		}
	}
}
