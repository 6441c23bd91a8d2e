/*
 * Returns the power point of the first skill power-point row that matches the level, rate type and
 * skill type, or 0 when no row matches.
 */
using fb;

public class SFicapSkillMgr : SimpleSingleton<SFicapSkillMgr>
{

	public SFicapSkillMgr()
	{
	}

	public float GetFicapSkillDataByLv( int _lv , int _type,int _cast_type )
	{

		// Fetches the table again on every call and caches nothing, so each lookup is a full
		// linear scan.
		SCSkillPowerPointTR[] temp = (SCSkillPowerPointTR[])(object)LocalDataManager.getInstance().GetDataList( typeof( fb.SCSkillPowerPointTR ) );
		if( temp != null && temp.Length > 0 )
		{
			for( int i = 0 , length = temp.Length ; i < length ; i++ )
			{
				if ( temp[i].skill_level == _lv && temp[i].rate_type == _type && temp[i].skill_type == _cast_type )
				{
					return temp[i].skill_power_point;
				}
			}
		}
		return 0;
	}
}
