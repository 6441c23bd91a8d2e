/*
 * Floating battle number. Initial fills the text through the virtual InitVisualComponts, which
 * subclasses override to change the text and animation name. It then places the number at the
 * battle-UI position of a world point plus a random jitter and plays the animation. Update calls
 * onFin once when the animation has run long enough.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class ImgNumber : MonoBehaviour {
    protected AnimControl animControl;
    protected Action<ImgNumber> _onFin;
    protected RectTransform _rectTrans;
    protected string currentAnimName = string.Empty;
    protected Text numTex;
    private float startTime;
    public void Initial(int _num, BattleNumberFactory.EnSpStateStringType _spState, Vector3 _pos, CampType _type, Action<ImgNumber> onFin)
    {
        // This call runs first so that currentAnimName is set before ForcePlayAnim uses it.
        InitVisualComponts(_num, _spState, _type);
        if (_rectTrans == null)
        {
            _rectTrans = this.transform as RectTransform;
        }

        // Random.value lies in [0, 1], so each axis moves by between -50 and 50. For example, a
        // value of 0.2 gives (0.5 - 0.2) * 100 = 30.
        Vector3 random = new Vector3((0.5f - UnityEngine.Random.value) * 100, (0.5f - UnityEngine.Random.value) * 100);
        if (_rectTrans != null)
        {
            _rectTrans.anchoredPosition = Singleton<UIMgr>.Instance.GetBattleUIPosByWorldPos(_pos) + random;
        }
        if (!this.gameObject.activeInHierarchy)
        {
            this.gameObject.SetActive(true);
        }

        if (animControl == null)
        {
            animControl = new AnimControl(base.gameObject);
        }

        animControl.ForcePlayAnim(currentAnimName);

        startTime = Time.time;
        _onFin = onFin;
    }

    protected virtual void InitVisualComponts(int _num, BattleNumberFactory.EnSpStateStringType _spState, CampType _type)
    {
        if (numTex == null)
        {
            numTex = base.GetComponentInChildren<Text>();
            if (numTex == null)
            {
                return;
            }
        }
        string str = string.Empty;
		if (_spState != BattleNumberFactory.EnSpStateStringType.Nnoe) {
			str += BattleNumberFactory.SpStateString (_spState);
		}
		// The sign picks the font: a positive _num uses font 0, while zero or a negative value
		// uses FirendHurt. For example, -120 is written as "120" in the FirendHurt font, after any
		// special-state prefix.
		str += BattleNumberFactory.IntToString(Mathf.Abs(_num), (int)_type, _num > 0? 0:(int)BattleNumberFactory.BattleFontType.FirendHurt);
        numTex.text = str;
        currentAnimName = "fx_ui_imgNumber_1";
    }

    public void Update()
    {
        // The first 0.2 seconds are skipped. After that, once the animation's play time passes 1,
        // _onFin is invoked and cleared, so it fires at most once per Initial.
        if (Time.time - startTime < 0.2f)
        {
            return;
        }
        if (animControl != null)
        {
            if (animControl.GetNameAnimPlayTime(currentAnimName) > 1f)
            {
                if (_onFin != null)
                {
                    _onFin(this);
                    _onFin = null;
                }
            }
        }
    }
}
