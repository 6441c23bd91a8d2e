/*
 * Implements a recycled vertical grid list: it creates no more than maxNum item components
 * (singleRowNum per row times row rows), and as the content scrolls it moves whole rows of items
 * from one end of the pool to the other and refills them from data. ReflushScrollView sets maxNum
 * and calls OnShow, which sizes the content, grows the pool and lays items out. Initial must run
 * first so that OnScrollValueChanged receives scroll events. Both that handler and MoveTargetPos
 * turn the content's y offset into a top row index and pass the row difference to
 * MoveAndUpdateData. Layout fields such as singleRowNum, row, gridTrans, objParent and objPrefab
 * are never assigned in this class.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class ComplexListViewCustom<TComponent, TItem> : MonoBehaviour where TComponent : ListViewItem
{
    /// <summary>
    /// Pool of item components in display order: the first element is the top-left item of the rows
    /// now covered, and MoveAndUpdateData keeps list order, sibling order and grid order in step.
    /// </summary>
    protected List<TComponent> prefabList = new List<TComponent>();

    /// <summary>
    /// Used as a divisor in every row and column calculation, so it must be above zero before
    /// OnShow or any scroll event.
    /// </summary>
    protected int singleRowNum;         //列表单行个数 
    protected int row;                  //列表排
    /// <summary>
    /// Row height in pixels: it spaces rows in the layout and converts the content's y offset back
    /// into a row index.
    /// </summary>
    protected float space = 175;   //间隔
	/// <summary>
	/// Number of rows the viewport is treated as showing; only MoveTargetPos reads it.
	/// </summary>
	protected int showRow = 3;
	/// <summary>
	/// Horizontal step between columns; OnShow places column c at c * rowSpace + initItemX.
	/// </summary>
	protected float rowSpace;
	protected float initItemX;
	protected float addHight ;

	protected ScrollRect m_scrollRect;

    protected GameObject objParent;
    protected GameObject objPrefab;

    /// <summary>
    /// Pool size, set only by ReflushScrollView as singleRowNum * row; while it is zero, OnShow
    /// shows no items.
    /// </summary>
    protected int maxNum;
    protected List<TItem> data;

    protected RectTransform gridTrans;      
    private int lastLineIndex;          //纪录物体最下面的唯一索引。
    private int dataCount;              //数据总个数。

    /// <summary>
    /// 初始化
    /// </summary>
    public void Initial()
    {
		m_scrollRect = GetComponent<ScrollRect>();
        // Replacing the event drops any listeners set up elsewhere and keeps exactly one handler
        // even if Initial runs more than once.
        m_scrollRect.onValueChanged = new ScrollRect.ScrollRectEvent();
        m_scrollRect.onValueChanged.AddListener(OnScrollValueChanged);
    }
    /// <summary>
    /// 更新 
    /// </summary>
    /// <param name="_vt"></param>
    protected void OnScrollValueChanged(Vector2 _vt)
    {
		if (gridTrans != null)
        {
            // Truncates the offset to a row: with space 175, y = 400 gives row 2, and state is the
            // number of rows moved since the last update, positive when scrolling down.
            int lineIndex = (int)(gridTrans.anchoredPosition.y / space);
            int state = lineIndex - lastLineIndex;
			// The int cast truncates toward zero, so a small negative overscroll still gives row
			// 0; only an offset of -space or less is skipped.
			if (lineIndex >= 0) {
				// Ignores offsets past the last row: with 10 items at 4 per row the limit is 10 /
				// 4 * 175 = 350, using integer division.
				if (gridTrans.anchoredPosition.y <= dataCount / singleRowNum * space) {
					if (state != 0) {
						lastLineIndex = lineIndex;
						MoveAndUpdateData (lineIndex, state);
					}	
				}
			}
        }
    }

	/// <summary>
	/// Example with 20 items, 4 per row and showRow 3: totalRow is 5; _index 13 is row 3, num = 3 -
	/// 2 + 1 = 2, so the top row becomes 2 and rows 2 to 4 show; _index 4 gives num 0, so row 1
	/// stays on top.
	/// </summary>
	protected void MoveTargetPos(int _index)
	{
		//判断目标是否在最下面一行	
		int totalRow = (data.Count - 1) / singleRowNum + 1;
		int lineIndex = _index / singleRowNum;
		bool isBottmoRow = false;
		if (lineIndex == totalRow - 1) {
			isBottmoRow = true;
		}
		int num = showRow - (totalRow - lineIndex) +  1;
		if (num > 0) {
			lineIndex = Mathf.Max(0, lineIndex - num + 1);
		}
		// Content height minus the scroll view's own height, the offset that puts the content's
		// bottom edge at the viewport's bottom when the target is in the last row.
		float minPosY = (gridTrans.sizeDelta.y - m_scrollRect.GetComponent<RectTransform>().sizeDelta.y);
		Vector2 gridPos = gridTrans.anchoredPosition;
		if (isBottmoRow) {
			gridPos.y = minPosY;
		} else {
			gridPos.y = lineIndex * space;
		}
		gridTrans.anchoredPosition = gridPos;

		//更新数据
		int state = lineIndex - lastLineIndex;
		if (lineIndex >= 0) {
			if (gridTrans.anchoredPosition.y <= dataCount / singleRowNum * space) {
				if (state != 0) {
					lastLineIndex = lineIndex;
					MoveAndUpdateData (lineIndex, state);
				}	
			}
		}
			
	}
    /// <summary>
    /// 移动行，并且 跟新行数据
    /// </summary>
    /// <param name="_lineIndex"></param>
    /// <param name="_state"></param>
    private void MoveAndUpdateData(int _lineIndex, int _state)
    {
        // Scrolling down takes items from the front and moves them to the end of both the list and
        // the sibling order; scrolling up takes them from the back. Items whose index falls
        // outside data are parked at y = -10000000 instead of being deactivated.
        int count = prefabList.Count;
        int parentlistIndex = _lineIndex * singleRowNum;
        for (int i = 0; i < Mathf.Abs(_state) * singleRowNum; i++)
        {
            if (_state > 0)
            {
				prefabList [0].transform.SetAsLastSibling ();
                TComponent itemPrefab = prefabList[0];
                prefabList.RemoveAt(0);
                prefabList.Add(itemPrefab);
				Vector3 pos = itemPrefab.transform.GetComponent<RectTransform>().anchoredPosition;

                // Example with 4 per row, maxNum 16, _lineIndex 2 and _state 2: index = 8 + 16 - 8
                // + i, which gives 16 to 23, the two rows below the window of rows 2 to 5. The
                // item keeps its x because whole rows move and each item stays in its column.
                int index = parentlistIndex + maxNum - Mathf.Abs(_state) * singleRowNum + i;
                pos.y = -(index / singleRowNum) * space;

                if (index < dataCount)
                {
                    SetData(itemPrefab, data[index]);
                    itemPrefab.transform.GetComponent<RectTransform>().anchoredPosition = pos;
                }
                else
                {
					itemPrefab.transform.GetComponent<RectTransform>().anchoredPosition = new Vector3(pos.x,-10000000);
                }
            }
            else if (_state < 0)
            {
				prefabList[count - 1].transform.SetAsFirstSibling ();
                TComponent itemPrefab = prefabList[count - 1];
                prefabList.RemoveAt(count - 1);
                prefabList.Insert(0, itemPrefab);

                // Example with 4 per row, _lineIndex 1 and _state -1: index = 4 + 4 - 1 - i gives
                // 7, 6, 5, 4. Each item is inserted at the front, so the list ends up in ascending
                // order again.
                int index = parentlistIndex + singleRowNum * (-_state) - 1 - i;

				Vector3 pos = itemPrefab.transform.GetComponent<RectTransform>().anchoredPosition;
                pos.y = -(index / singleRowNum) * space;
                if (index >= 0)
                {
                    SetData(itemPrefab, data[index]);
					itemPrefab.transform.GetComponent<RectTransform>().anchoredPosition = pos;
                }
                else
                {
					itemPrefab.transform.GetComponent<RectTransform>().anchoredPosition = new Vector3(pos.x,-10000000);
                }
            }
        }
    }


    /// <summary>
    /// 刷新列表
    /// </summary>
    [ContextMenu("重新刷新列表")]
    protected void ReflushScrollView()
    {
        maxNum = singleRowNum * row;
        OnShow(data);
    }

    /// <summary>  更新数据 </summary>
    public void UpdateData(List<TItem> _data)
    {
        // Refreshes content in place: items are refilled from the first index of the current top
        // row, but positions, content height and active state stay unchanged, and pooled items
        // past the end of the new data keep their old content.
        data = _data;

        int lineIndex = (int)(gridTrans.anchoredPosition.y / space);
		int parentlistIndex = lineIndex * singleRowNum;

        int count = prefabList.Count;
        dataCount = _data.Count;
        for (int i = 0; i < count; i++)
        {
            TComponent itemPrefab = prefabList[i];
            int index = parentlistIndex + i;
            if (index < dataCount)
            {
                SetData(itemPrefab, data[index]);
            }
        }
    }
        

    //这个方法用来 设置列表中的按钮状态 . 特殊的 ;如果该列表中存在按钮 .那么在创建Item时绑定函数.
    //该列表为动态列表.也就是说所创建的Item数量<三行的数量时不能隐藏item按钮.需要移动到初始位置.才能更改状态.
    public virtual void OnOneItemInit(TComponent _tCompoent)
    {

    }


    /// <summary>
    /// 创建显示初始化列表
    /// </summary>
    public void OnShow(List<TItem> _data)
	{
        // With null data every pooled item is hidden and the content returns to the top, while
        // data and dataCount keep their previous values.
        if (_data == null)
        {
            for (int i = 0; i < prefabList.Count; i++)
            {
                prefabList[i].gameObject.SetActive(false);
            }
            gridTrans.anchoredPosition = new Vector2(0,0);
            return;
        }
        data = _data;
        //设置滚动的容器的高度
        Vector2 originPost = gridTrans.sizeDelta;
        //计算总行数
        int rowCount = (_data.Count % singleRowNum) > 0 ? (_data.Count / singleRowNum + 1) : (_data.Count / singleRowNum);
		/// 由于最后一排的物体会出现超出滚动容器边框的情况。所以这里使用给未来显示的提前扩充一个容器边框。这样最上边排和最下边排都会显示完整。
		gridTrans.sizeDelta = new Vector2(originPost.x, space * rowCount + addHight);


		originPost = gridTrans.anchoredPosition;

        lastLineIndex = 0;
        dataCount = _data.Count;
        int count = prefabList.Count;   
        // Never more items than maxNum, and fewer when data is shorter; the pool only grows, so
        // any extra items are hidden below.
        int listCount = dataCount > maxNum ? maxNum : dataCount;
        int num = listCount - count;
        //创建列表
        /// 这里并不是直接有多少数据创建屏幕列表，而是直接创建 能显示的3排数量的列表 。
        /// 在上下滚动时动态创建物体
        if (num > 0)
        {
			// Returns before layout, so the new height is set but items are not positioned and the
			// content is not reset.
			if (objParent == null) {
				return;
			}
            for (int i = 0; i < num; i++)
            {
                //创建子节点
                GameObject obj = Utils.AddChild(objParent, objPrefab);
                TComponent singleItem = null;
                if (obj != null)
                {
                    obj.SetActive(true);
                    singleItem = obj.gameObject.GetComponent<TComponent>();
				    if (singleItem == null)
				    {
				        singleItem = obj.gameObject.AddComponent<TComponent>();
				    }
                }             
                singleItem.SetComplexListViewCustom(this);
                OnOneItemInit(singleItem);
                singleItem.Initial();
                prefabList.Add(singleItem);             
            }
            
        } 
        count = prefabList.Count;
        ///设置列表数据，设置完数据在设置相应位置
        for (int i = 0; i < count; i++)
        {
            if (i < listCount)
            {
                SetData(prefabList[i], _data[i]);
                prefabList[i].gameObject.SetActive(true);
                // Item 5 with 4 per row is column 1, row 1, placed at (rowSpace + initItemX, -175)
                // with the default space.
                prefabList[i].transform.GetComponent<RectTransform>().localPosition = new Vector3(i % singleRowNum * rowSpace + initItemX, -(i / singleRowNum) * space);
            }
            else
            {
                prefabList[i].gameObject.SetActive(false);
            }
        }
		gridTrans.anchoredPosition =  new Vector2 (0,0);
    }



	/// <summary> 为子节点设置数据；  模版数据 </summary>
	public virtual void SetData(TComponent _tcomponent, TItem _data)
	{
	}

}
