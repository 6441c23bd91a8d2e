/*
 * Tracks a battle state that starts at None and exposes it through a static Instance property.
 * IsBattleRunning is true only in the Running state. Pause and Continue switch the component's
 * enabled flag, which stops and resumes Unity's per-frame messages such as OnGUI for this
 * component.
 */
using UnityEngine;


public class GameBattleScene : MonoBehaviour {

    enum EnBattleState
    {
        None,
        Init,
        Running,
        Win,
        Faild
    }

    private static GameBattleScene _instance;
    /// <summary>
    /// Compared against Running by IsBattleRunning.
    /// </summary>
    private EnBattleState battleState = EnBattleState.None;

    public GameBattleScene()
    {
        
    }

    public static GameBattleScene Instance
    {
        get
        {
            return _instance;
        }
    }

    public bool IsBattleRunning
    {
        get
        {
            return battleState == EnBattleState.Running;
        }
    }

    void Awake()
    {
       
    }

    public void StartGame()
    {
    }

    public void OnRelease()
    {
    }
     
    void OnGUI(){
    }

	public void OnHeroSkillEvent(string _index){
	}

    void OnBattleWin(){ 
	}

	void OnBattleFail(){
	}

    /// <summary>
    /// 自动战斗移除英雄，谨慎使用
    /// </summary>
    /// <param name="_hero"></param>
    public void AutoFightRemoveHero(string _hero)
    {
      
    }

    /// <summary>
    /// Disabling stops Update and OnGUI for this component only. Other scripts keep running.
    /// </summary>
    public void Pause()
    {
        enabled = false;
    }

    public void Continue()
    {
        enabled = true;
    }

}
