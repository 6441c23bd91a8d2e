/*
 * Pooled tip that shows a sprite for two seconds. Show loads the image, activates the object and
 * restarts the Hide timer. ReleaseThisGameObject returns it to CacheBattleViewElement.
 */
using UnityEngine;
using UnityEngine.UI;

public class heartSoulBattleTip : UIContinuousMove
{
	private Image tipImg;

	private string currentImageName;
	
	public override void Awake()
	{
		base.Awake ();
		
		tipImg = transform.Find("tip").GetComponent<Image>();
	}
	
	public void Show(string imageName)
	{
		// Showing the same image while it is already visible returns early, so the two-second
		// timer is not extended.
		if(currentImageName == imageName && gameObject.activeInHierarchy)
		{
			return;
		}
		
		currentImageName = imageName;
		Sprite texture = Utils.LoadSprite(imageName);
		
		tipImg.sprite = texture;
		
		gameObject.SetActive(true);
		CancelInvoke("Hide");
		Invoke ("Hide", 2.0f);
	}
	
	public void Hide()
	{
		gameObject.SetActive(false);
	}

	public void ReleaseThisGameObject()
	{
        CacheBattleViewElement.ReleaseHeartSoulTipObj(this);
	}
}
