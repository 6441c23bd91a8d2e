/*
 * Shows a long vertical list with a small pool of item objects, recycling them as the content
 * scrolls. Initial hooks the ScrollRect and must run before OnShow. OnShow creates up to
 * limitItemCount objects under objParent, binds the first rows through the overridable SetData and
 * sizes the content. On each scroll, OnScrollValueChanged turns the content's y offset into a row
 * index. For each row crossed, UpdateListView moves the top object to the bottom or the reverse
 * and rebinds it. objParent, objPrefab, objParentSize, totalFriendPrbHight, space and
 * limitItemCount must be set by a subclass, since nothing here assigns them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ListViewCustom <TComponent, TItem> : MonoBehaviour where TComponent : ListViewItem
{

	protected ScrollRect m_scrollRect;
    
	protected GameObject objParent;
	protected GameObject objPrefab;
    protected Vector2 objParentSize;
	// 间隔
	protected float totalFriendPrbHight;
	/// <summary>
	/// totalFriendPrbHight is the row pitch used for positions and index math, while
	/// objParentSize.y plus space is used only for the content height.
	/// </summary>
	protected float space;

    //每一项预设
 
	protected List<TComponent> prefabList = new List<TComponent>();
    /// <summary>
    /// Maps each pooled component to the data item it currently shows; rebinding overwrites the
    /// entry.
    /// </summary>
    protected Dictionary<TComponent, TItem> tItemDic = new Dictionary<TComponent, TItem>();


    public List<TComponent> PrefabList
    {
        get
        {
            return prefabList;
        }
    }

    public Dictionary<TComponent, TItem> TItemDic
    {
        get
        {
            return tItemDic;
        }
    }
 
    //初始化数量
    private int initItemCount;
     
    //初始最多创建数量 也就是c#端最多占用内存多少个物体 后面都是循环使用      
    protected int limitItemCount;

    //实例对象列表
    protected List<GameObject> objList;
    //模型数据
    public List<TItem> data;
    //对象上下边界数据下标
    private int upIndex = 0, downIndex = 0, lastMoveIndex = 0;
    /// <summary>
    /// Scroll offset and row index from the previous callback, used to tell the scroll direction
    /// and how many rows were crossed.
    /// </summary>
    private float lastYPos = 0;  
    
	// Use this for initialization
    public void Initial()
    {
     
		m_scrollRect = GetComponent<ScrollRect>();

		// 添加自己的处理函數
		m_scrollRect.onValueChanged = new ScrollRect.ScrollRectEvent();
		// Assigning a new event object drops any listeners added earlier in the Inspector or
		// elsewhere before this one is attached.
		m_scrollRect.onValueChanged.AddListener(OnScrollValueChanged);

        
        
        tItemDic.Clear();
        // OnShow reads objList.Count, so Initial has to be called first.
        objList = new List<GameObject>();
    }

    protected void OnScrollValueChanged(Vector2 _vt)
	{
		RectTransform rect = objParent.GetComponent<RectTransform>();
        
		float parentHight = rect.sizeDelta.y;
        
        //可以显示的范围
		parentHight -= totalFriendPrbHight * (limitItemCount - 1);

		
		Vector2 pos = rect.anchoredPosition;

		// Both operands are truncated to int, so the row pitch must be at least 1 to avoid
		// dividing by zero. With pitch 100 and y 250 the row index is 2, and coming from index 0
		// two rows are processed.
		int newMoveIndex = (int)pos.y / (int)totalFriendPrbHight;
		int moveCount = Mathf.Abs(lastMoveIndex - newMoveIndex);
		for (int i = 0; i < moveCount; i++)
		{
			// Moving up recycles the top object while rows remain beyond downIndex; moving down
			// does the reverse while upIndex is above 0. Both indices shift before UpdateListView
			// so it binds the new edge row.
			if (pos.y > 0 && pos.y - lastYPos > 0 && moveCount != 0 && downIndex < data.Count - 1) //往上
			{//往上移动
				upIndex++;
				downIndex++;
				UpdateListView(true);
			}
			else if (pos.y < parentHight && pos.y - lastYPos < 0 && moveCount != 0 && upIndex > 0) //往下
			{//往下移动
				upIndex--;
				downIndex--;
				UpdateListView(false);
			}
		}

        //解决 滚动区域上方 会出现2个预设
		if (moveCount >  0 && prefabList != null && prefabList.Count > 0 && pos.y < parentHight)
        {
            // Catches the pool falling behind after a fast scroll: if the first object sits more
            // than one row above the view, it shifts up once per extra row. For example, 250 units
            // at pitch 100 gives 2, so one extra shift.
            int num = Mathf.Abs((int)((prefabList[0].transform.localPosition.y + pos.y) / totalFriendPrbHight));
            if (num > 1)
            {
                for (int i = 0; i < num-1; i++)
                {
                    if (downIndex < data.Count - 1)
                    {
                        //往上移动
                        upIndex++;
                        downIndex++;

                        UpdateListView(true);
                    }
                }
                Debuger.LogError("滚动区域上方是否多余1个预设 ");
            }
        }
		
		// Saved only after all shifting, so the next callback measures direction and rows crossed
		// from this frame's final offset.
		lastYPos = pos.y;
		lastMoveIndex = newMoveIndex;
	}

    /// <summary>
    ///  变动 ScrollRect.anchoredPosition 的值 滚动区域会发生刷新 有时需要手动调用此方法
    /// </summary>
    /// <param name="_index"></param>
    protected void MoveTargetPos(int _index)
    {

        RectTransform rect = objParent.GetComponent<RectTransform>();

        Vector2 rectV2 = rect.anchoredPosition;
        // Row _index is placed at the top by setting the content offset to _index row pitches; for
        // example, index 4 at pitch 100 gives y 400.
        rectV2.y = _index * totalFriendPrbHight;
        rect.anchoredPosition = rectV2;


        float parentHight = rect.sizeDelta.y;

        //可以显示的范围
        parentHight -= totalFriendPrbHight * (limitItemCount - 1);

        Vector2 pos = rectV2;

        // Replays the same recycling steps directly, with _index standing in for the row index
        // derived from the offset.
        int moveCount = Mathf.Abs(lastMoveIndex - _index);
        for (int i = 0; i < moveCount; i++)
        {
            if (pos.y > 0 && pos.y - lastYPos > 0 && moveCount != 0 && downIndex < data.Count - 1) //往上
            {//往上移动
                upIndex++;
                downIndex++;
                UpdateListView(true);
            }
            else if (pos.y < parentHight && pos.y - lastYPos < 0 && moveCount != 0 && upIndex > 0) //往下
            {//往下移动
                upIndex--;
                downIndex--;

                UpdateListView(false);
            }
        }

        lastYPos = pos.y;
        lastMoveIndex = _index;
    }

	/// <summary>
	/// 更新视图
	/// </summary>
	/// <param name="_boo"></param>
	protected void UpdateListView(bool _boo)
	{
		//判断非空
		if (data == null || prefabList == null) return;
		//data数据
		TItem tTempItem = data[downIndex];
		// true recycles the first object to the end, bound to data[downIndex]; false recycles the
		// last object to the front, bound to data[upIndex]. Sibling order and prefabList order are
		// both updated, so the list ends stay matched with upIndex and downIndex.
		int prefabListIndex = 0;
		if (_boo == false)
		{
			//往下滚动
			tTempItem = data[upIndex];
			//控制i属于数组范围内
			prefabListIndex = prefabList.Count - 1;
            
            //预设项
			TComponent tlistViewItem = prefabList[prefabListIndex];

			tlistViewItem.Initial();
		    tItemDic[tlistViewItem] = tTempItem;
			SetData(tlistViewItem, tTempItem);
			//显示
			tlistViewItem.transform.SetAsFirstSibling();

			prefabList.RemoveAt(prefabListIndex);
			prefabList.Insert(0, tlistViewItem);
          
			// Row r sits at y = -r times the pitch; for example, row 3 at pitch 100 is placed at
			// -300.
			tlistViewItem.transform.localPosition = new Vector3(0, -upIndex * totalFriendPrbHight);
		}
		else
		{
            //往上滚动
			//控制i属于数组范围内
			TComponent tlistViewItem = prefabList[prefabListIndex];
			tlistViewItem.Initial();
            
			SetData(tlistViewItem, tTempItem);
		    tItemDic[tlistViewItem] = tTempItem;
            //显示
			tlistViewItem.transform.SetAsLastSibling();
			prefabList.RemoveAt(prefabListIndex);
			prefabList.Add(tlistViewItem);
			tlistViewItem.transform.localPosition = new Vector3(0, -downIndex * totalFriendPrbHight);
		}
	}




	/// <summary>
	/// 实例化列表
	/// </summary>
	/// <returns>The object.</returns>
	/// <param name="_data">Data.</param>
	public void OnShow(List<TItem> _data)
	{
		// The pool size is limitItemCount, capped below by data.Count.
		initItemCount = limitItemCount;

		data = _data;
        
		//确定实例化数量
		int createCount = 0;
		//已经实例化数量
		int instanceCount = objList.Count;

		prefabList.Clear();
	  
        tItemDic.Clear();
        
		//确定实例化范围
		if (data.Count < initItemCount)
		{
			initItemCount = data.Count;
		}

		// Only the shortfall is instantiated. Existing objects are reused, and objects beyond
		// data.Count are hidden rather than destroyed.
		createCount = initItemCount - instanceCount;

		//实例化
		if (createCount > 0)
		{
			for (int i = 0; i < createCount; i++)
			{
                
				GameObject temp = Utils.AddChild(objParent.gameObject, objPrefab);
				objList.Add(temp);
			}
		}

		//确定实例化数量
		instanceCount = objList.Count;

		//将objects上所有子对象设置为不可见
		objParent.SetActive(false);

		//容器归位到0点
		objParent.transform.localPosition = new Vector3(objParent.transform.localPosition.x, 0, 0);

		//实例化
		for (int i = 0; i < instanceCount; i++)
		{
			if (i < data.Count)
			{
				//已经实例化的
				objList[i].SetActive(true);

				objList[i].transform.localPosition = new Vector3(0, -i * totalFriendPrbHight);
         
				TComponent tListViewItem = objList[i].GetComponent<TComponent>();
                //没挂上脚本的的挂上
				if (tListViewItem == null)
				{
                    // A pooled object without the TComponent script gets one added, so prefabs
                    // need not carry it.
                    tListViewItem = objList[i].AddComponent<TComponent>();
                }

                tListViewItem.Initial();
              
				//设置数据
				SetData(tListViewItem, data[i]);
				prefabList.Add(tListViewItem);
				// tItemDic was cleared above, so Add never meets a duplicate key here.
				tItemDic.Add(tListViewItem, data[i]);
			}
			else
			{
              
				objList[i].SetActive(false);
			}
		}

    
        // The height is the row count times objParentSize.y plus the gaps between rows; 10 rows of
        // 100 with space 10 give 1090. An empty list gives -space.
        var height = data.Count * objParentSize.y + (data.Count - 1) * space;
		objParent.GetComponent<RectTransform>().sizeDelta = new Vector2(objParentSize.x, height);
        
		objParent.SetActive(true);

		upIndex = 0;
		// The visible window starts at row 0 and ends at the last pooled row; with empty data,
		// downIndex becomes -1.
		downIndex = initItemCount - 1;
	}
    
    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="_tcomponent"></param>
    /// <param name="_data"></param>
    public virtual void SetData(TComponent _tcomponent,TItem _data)
    {
        
    }

    /// <summary>
    /// 更新数据
    /// </summary>
    public void UpdateData()
    {
    }
}
