/*
 * Panel component whose Initial and OnShow hooks do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class UILayoutBulletinRight : MonoBehaviour
{
    private Text InfoTitle;
	public void Initial()
	{
	}
	
	public void OnShow ()
	{
		
	}
}
