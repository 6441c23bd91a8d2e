/*
 * Plain number text placed at the UI position of a world point. It rises 2 units per frame for two
 * seconds, then calls onFin once with its own GameObject.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class NormalNember : MonoBehaviour {
    Transform m_trans;
    Text m_text;
    float startTime;
    Action<GameObject> _onFin;

    public void Initial(int _num,Vector3 _pos,System.Action<GameObject> onFin)
    {
        m_trans = transform;
        m_text = m_trans.GetComponent<Text>();
        m_text.text = _num.ToString();
        m_trans.gameObject.GetComponent<RectTransform>().anchoredPosition = Singleton<UIMgr>.Instance.GetUIPosByWorldPos(_pos);
        startTime = Time.time;
        _onFin = onFin;
    }
    void Update()
    {
        // The movement is per frame, not per second, so the distance depends on frame rate: at 60
        // fps the text rises about 2 × 60 × 2 = 240 units.
        if (Time.time - startTime <=2)
        {
            Vector2 pos = m_trans.localPosition;
            pos.y += 2;
            
            m_trans.localPosition = pos;
        }
        else if(_onFin!=null)
        {
            _onFin(this.gameObject);
            _onFin = null;
        }
    }
}
