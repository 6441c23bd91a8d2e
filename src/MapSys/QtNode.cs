/*
 * A quadtree node with a rectangle bound and child nodes set through SetSubNodes; Receive passes
 * user data down through the children that overlap it.
 */
using UnityEngine;

namespace MapSys
{
	public class QtNode
	{
		public QtNode(Rect bound)
		{
			this._bound = bound;
		}

		public Rect Bound
		{
			get
			{ 
				return this._bound; 
			}
		}

		public QtNode[] SubNodes
		{
			get
			{
				return this._subNodes;
			}
		}

		public virtual void SetSubNodes(QtNode[] subNodes)
		{
			this._subNodes = subNodes;
		}

		public virtual void Receive(IQtUserData userData)
		{
			// Data outside this bound stops here; otherwise it is passed to every child, and each
			// child repeats the test.
			if (!QtAlgo.Intersects(this.Bound, userData)) return;
			// SubNodes must be set before Receive is called, because a null array throws here.
			for (int i = 0; i < this.SubNodes.Length; i++)
			{
				this.SubNodes[i].Receive(userData);
			}
		}

		private Rect _bound;
		public const int SubCount = 4;
		private QtNode[] _subNodes;
	}
}
