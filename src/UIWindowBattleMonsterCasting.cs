/*
 * Shows the summon portrait. SetMonster gets a sprite name for the id through the hot-fix
 * PokemonDataManager and keeps the current sprite when either is missing. Show schedules Hide,
 * which destroys the GameObject.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 我方/敌方 召唤怪物时显示的立绘
/// </summary>
public class UIWindowBattleMonsterCasting : MonoBehaviour
{
	
	public Image img_showMonster;

    public void SetMonster(int pokemonId)
    {
        object _pdm = SimpleSingleton<HotFixMgr>.Instance.CallMethod("PokemonDataManager", null, "get_Instance", null, null, null);
        if (_pdm != null)
        {
            string _spriteName = SimpleSingleton<HotFixMgr>.Instance.CallMethod("PokemonDataManager", _pdm, "GetPokemonBattleCastStr", null, 1, pokemonId) as string;
            if (!string.IsNullOrEmpty(_spriteName))
            {
                img_showMonster.sprite = Utils.LoadSprite(_spriteName);
            }
        }
    }

    public void Show()
	{
		if(!this.enabled)
		{
			this.enabled = true;
			
		}
		
		// Invoke runs on scaled time, and a second Show before it fires queues another Hide.
		Invoke("Hide", 3.5f);
	}

	public void Hide()
	{
		this.enabled = false;
		Destroy(this.gameObject);
	}
}
