using System;
using System.Collections.Generic;
using UnityEngine;

namespace MapSys
{
	/// <summary>
	/// Splits the map into cells of at most QtConfig.CellSizeThreshold. Every
	/// QtConfig.SwapTriggerInterval seconds, Update shows the data of cells within CellSwapInDist
	/// of the focus and hides those beyond CellSwapOutDist; between the two nothing changes.
	/// </summary>
	public class QuadTree
	{
		public static bool EnableDebugLines = false;

		/// <summary>
		/// Raised after an update that showed at least one cell.
		/// </summary>
		public event Action CellSwapDone;

		private QtNode root;
		private List<QtLeaf> leaves = new List<QtLeaf>();
		private float lastSwapTime = float.MinValue;

		public QuadTree(Rect bound)
		{
			root = Build(bound);
		}

		private QtNode Build(Rect bound)
		{
			if (bound.width <= QtConfig.CellSizeThreshold && bound.height <= QtConfig.CellSizeThreshold)
			{
				QtLeaf leaf = new QtLeaf(bound);
				leaves.Add(leaf);
				return leaf;
			}
			float halfW = bound.width * 0.5f;
			float halfH = bound.height * 0.5f;
			QtNode node = new QtNode(bound);
			node.SetSubNodes(new QtNode[QtNode.SubCount] {
				Build(new Rect(bound.x, bound.y, halfW, halfH)),
				Build(new Rect(bound.x + halfW, bound.y, halfW, halfH)),
				Build(new Rect(bound.x, bound.y + halfH, halfW, halfH)),
				Build(new Rect(bound.x + halfW, bound.y + halfH, halfW, halfH)),
			});
			return node;
		}

		public void Receive(IQtUserData userData)
		{
			root.Receive(userData);
		}

		public void Update(Vector3 focus)
		{
			if (Time.time - lastSwapTime < QtConfig.SwapTriggerInterval)
				return;
			lastSwapTime = Time.time;

			bool swappedIn = false;
			for (int i = 0; i < leaves.Count; i++)
			{
				QtLeaf leaf = leaves[i];
				float dist = QtAlgo.Distance(leaf.Bound, focus);
				if (!leaf.IsIn && dist <= QtConfig.CellSwapInDist)
				{
					leaf.Swap(true);
					swappedIn = true;
				}
				else if (leaf.IsIn && dist >= QtConfig.CellSwapOutDist)
				{
					leaf.Swap(false);
				}
				if (EnableDebugLines)
				{
					QTreeUtil.DrawRect(leaf.Bound, focus.y, leaf.IsIn ? Color.green : Color.gray, 0.1f);
				}
			}
			if (swappedIn && CellSwapDone != null)
				CellSwapDone();
		}
	}

	/// <summary>
	/// A cell at the bottom of the tree: it keeps the data that overlaps it.
	/// </summary>
	public class QtLeaf : QtNode
	{
		private List<IQtUserData> datas = new List<IQtUserData>();

		public bool IsIn { get; private set; }

		public QtLeaf(Rect bound) : base(bound)
		{
			SetSubNodes(new QtNode[0]);
		}

		public override void Receive(IQtUserData userData)
		{
			if (QtAlgo.Intersects(Bound, userData) && !datas.Contains(userData))
				datas.Add(userData);
		}

		public void Swap(bool _in)
		{
			IsIn = _in;
			for (int i = 0; i < datas.Count; i++)
			{
				if (_in)
					datas[i].SwapIn();
				else
					datas[i].SwapOut();
			}
		}
	}
}
