/*
 * Shows collection progress as a fraction on this object's Slider. InitCollectSoulPrb must run
 * before SetDownCount.
 */
using UnityEngine;
using UnityEngine.UI;

public class CollectSoulPrb : UIContinuousMove
{ 

    private Slider m_slider;
    /// <summary>
    /// 初始化
    /// </summary>
    public void InitCollectSoulPrb()
    {
        m_slider = transform.GetComponent<Slider>();

    }
    /// <summary>
    /// 设置进度
    /// </summary>
    public void SetDownCount(float _value, float _total)
        {
            // For example, 3 of 12 gives 0.25. A _total of 0 gives infinity or NaN from float
            // division rather than an exception.
            m_slider.value = _value / _total;

        }
        /// <summary>
        /// 销毁对象
        /// </summary>
        public void DistoryObj()
        {
            // Destroys the whole GameObject, not just this component.
            Destroy(this.gameObject);
        }



}
