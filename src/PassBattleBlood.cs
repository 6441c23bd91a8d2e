/*
 * Pooled health bar taken from CacheBattleViewElement. InitPassBattleBlood caches its child
 * references on first use and skips the lookups on reuse. It records the full target size, resets
 * the slider to 1, and shows or hides the bar according to SingleLife. SetBloodPrecent shows the
 * bar when the value is above zero, scales the target width, and restarts a five-second timer
 * whose HideBlood hides the bar only when SingleLife is 0. DestroyThisGameObject kills tweens and
 * the timer and returns the bar to the pool under bloodType.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PassBattleBlood : UIContinuousMove {

    Transform m_trans;
    Slider m_slider;
    Image m_frame;
    Image m_target;
    Image _ememy;
    Image _friend;
    TimeManager.BaseTimer eventDelay;
    float targetVal;
    Vector2 targetSize = Vector2.zero;
	RectTransform targetTrans;

    public int bloodType;
    public void InitPassBattleBlood(int _type)
    {
        if (m_trans == null)
        {
            m_trans = base.transform;
        }
        if (m_slider == null)
        {
            m_slider = m_trans.GetComponent<Slider>();
        }
        if (m_frame == null)
        {
            m_frame = m_trans.GetComponent<Image>();
        }
        if (m_target == null)
        {
            m_target = m_trans.Find("target/target").GetComponent<Image>();
        }
        if (_ememy == null)
        {
            _ememy = m_trans.Find("enemy").GetComponent<Image>();
        }
        if (_friend == null)
        {
            _friend = m_trans.Find("friend").GetComponent<Image>();
        }
		if (targetTrans == null) {
			targetTrans = m_target.transform as RectTransform;
		}
		if (targetTrans != null) {
			// This size is the 100% width that SetBloodPrecent scales from.
			targetSize = targetTrans.sizeDelta;
		}
		m_slider.value = 1;
        bloodType = _type;
        
        if (SimpleSingleton<UserInfoManager>.Instance.SingleLife == 1)
        {
            SetBloodActive(true);
        }
        else
        {
            SetBloodActive(false);
        }
        
    }

    public void ShowHpBar(bool isEnemy)
    {
        if (isEnemy)
        {
            m_target.sprite = _ememy.sprite;
        }
        else
        {
            m_target.sprite = _friend.sprite;
        }
    }

    public void SetBloodPrecent(float _value,int _type)
    {
        // A value of 0 or below hides the bar, but the timer and width are still updated.
        SetBloodActive(_value > 0);
        if (eventDelay != null)
        {
            Singleton<TimeManager>.Instance.DeleteTimer(eventDelay);
        }
        eventDelay = Singleton<TimeManager>.Instance.CreatTimer(5, HideBlood);
        // Only the width follows the value. For example, a target 200 wide at _value 0.35 becomes
        // 70 wide.
        targetTrans.sizeDelta = new Vector2(targetSize.x * _value, targetSize.y);
		targetVal = _value;
		m_slider.value = targetVal;
    }

    public void DestroyThisGameObject()
    {
        m_slider.DOKill();
        if (eventDelay != null)
        {
            Singleton<TimeManager>.Instance.DeleteTimer(eventDelay);
        }
        CacheBattleViewElement.ReleaseBloodObj(bloodType,this);
    }
    
    public void SetBloodActive(bool _boo)
    {
        // Before the first InitPassBattleBlood, m_trans is null and this method does nothing.
        if (m_trans != null)
        {
            m_frame.enabled = _boo;
            m_target.enabled = _boo;
            this.enabled = _boo;
        }
    }

    void HideBlood()
    {
        eventDelay = null;

        // With SingleLife at 1, the bar stays visible after the five seconds.
        if(SimpleSingleton<UserInfoManager>.Instance.SingleLife ==0)
        {
            SetBloodActive(false);
        }    
    }

    public void SetBloodStatus(bool _isPermernent)
    { 
        if(_isPermernent)
        {
            eventDelay = null;
            SetBloodActive(true);
        }
        else
        {
            SetBloodActive(false);
        }
    }
}
