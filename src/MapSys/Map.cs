/*
 * Builds a quadtree over a fixed 100 by 100 area and fills it with each direct child of
 * transDynamicRoot, wrapped as a MapObj that starts hidden. Update passes the player root's
 * position to the quadtree every frame so that it can swap objects in and out by distance. Touch
 * dispatch on the first touch's phase sits behind a local flag that is set to false.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace MapSys
{
	public class Map
	{
		public MapLoader mapLoader; 

		private QuadTree quadtree { get; set; }//四叉树
		public Transform transDynamicRoot;
		public Transform transPlayerRoot;
		public List<GameObject> listSwapIn = new List<GameObject>(16);

		bool startFingerMove = false;
		float fingerTouchTime = 0.0f;
		const float FINGER_TOUCH_TIME = 0.3f;

		public Map(MapLoader mapLoader)
		{
			this.mapLoader = mapLoader;

			transPlayerRoot = mapLoader.transform.Find("transPlayerRoot");
			//初始化四叉树
			float x1 = 0;
			float z1 = 0;
			float x2 = 100;
			float z2 = 100;
			// The Rect takes x as its x axis and z as its y axis; with corners (0,0) and (100,100)
			// its width and height are both 100.
			this.quadtree = new QuadTree(new Rect(x1, z1, x2 - x1, z2 - z1));
			this.quadtree.CellSwapDone += this.CallBackSwapIn;
			QuadTree.EnableDebugLines = true;//是否开启绘制regin

			List<GameObject> allChars = new List<GameObject>();
			List<GameObject> allObjs = new List<GameObject>();
			this.BuildQTreeData(this.quadtree, mapLoader.transform.Find("transDynamicRoot"));

		}


		public void Enter()
		{
			
		}

		public void Exit()
		{
			
		}

		public void Update()
		{
			// These overwrite QtConfig's defaults of 20 and 28 on every frame, and swap-out (18)
			// stays larger than swap-in (10).
			QtConfig.CellSwapInDist = 10f;
			QtConfig.CellSwapOutDist = 18f;
			//相机移动,四叉树检查
			quadtree.Update(transPlayerRoot.position);
			
			
			

			bool isMobilePlatform = false;
			if ( isMobilePlatform )  //手机平台
			{
				//手机
				bool touchBegin = false;
				bool touchEnd = false;
				bool touching = false;
				int touchCnt = Input.touchCount;
				if ( touchCnt > 0 )
				{
					Touch touchInfo = Input.GetTouch(0);
					touchBegin = touchInfo.phase == TouchPhase.Began;
					touchEnd = touchInfo.phase == TouchPhase.Ended;
					touching = touchInfo.phase == TouchPhase.Moved || touchInfo.phase == TouchPhase.Stationary;
				}

				if ( touchBegin )
				{
					OnTouchBegin();
				}

				if ( touchEnd )
				{
					OnTouchEnd();
				}

				if ( touching )
				{
					OnTouching();
				}
			}
		}
		
		public void Destroy()
		{
			
		}

		void OnTouchBegin()
		{
			if ( Camera.main != null )
			{
				
				Vector3 touchPos = MapUtil.GetTouchPos();
				
				RaycastHit hitInfo;
				Ray cameraRay = Camera.main.ScreenPointToRay(touchPos);
				//射线检测是否点在meta对象上
				bool hitted = Physics.Raycast(cameraRay, out hitInfo, float.PositiveInfinity, 1);
				if ( hitted ) //点中了地面上的物件
				{
					int hitLayer = hitInfo.collider.gameObject.layer;
				}
				else
				{
					// A touch that hits nothing starts a finger drag and resets its timer, which
					// OnTouching then advances.
					startFingerMove = true;
					fingerTouchTime = 0;
				}

			}
		}

		void OnTouchEnd()
		{
			
			if ( startFingerMove )
			{
				if ( fingerTouchTime >= FINGER_TOUCH_TIME )
				{
				}
			
			}
			startFingerMove = false;
			fingerTouchTime = 0.0f;
		}
		//手指移动
		void OnTouching()
		{
			if ( startFingerMove && Camera.main != null )
			{
				fingerTouchTime += Time.deltaTime;
				Vector3 touchPos = MapUtil.GetTouchPos();
				Ray cameraRay = Camera.main.ScreenPointToRay(touchPos);
				if ( Math.Abs(cameraRay.direction.y) > 0.01 )
				{
				}

			}
		}

		void StartMove(Vector3 destPos)
		{
			startFingerMove = true;
			fingerTouchTime = 0.0f;
		}

		//当四叉树获取到刷入的物件时调用
		void CallBackSwapIn()
		{
		}

		
		//遍历项目里的模型对象(地面对象)
		void BuildQTreeData(QuadTree tree, Transform trans)
		{
			//遍历项目里对象
			if ( trans == null ) return;

			// Only direct children are wrapped; deeper descendants are handled as part of their
			// parent's MapObj, whose bounds take in all child mesh renderers.
			for ( int i = 0; i < trans.childCount; i++ )
			{
				MapObj mapObj = new MapObj(trans.GetChild(i).gameObject);//添加至四叉树
				tree.Receive(mapObj);
			}
		}
	}
}
