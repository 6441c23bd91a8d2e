/*
 * Carries display data for a hero skill's current and next level.
 */
using UnityEngine;

public class HeroSkillUpLvData
{
	public int skillID;

	public string skillName;

	public string heroName;

	public int curSkilllv;

	public int nextSkilllv;

	public string skillIcon;

	public string lvText;
}
