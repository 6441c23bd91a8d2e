// Stand-in for spine-unity's SkeletonGraphic (Spine.Unity): a UI graphic holding a skeleton and its animation state.
// The skeleton asset isn't loaded here, so the skeleton has no animations.
using UnityEngine.UI;

namespace Spine.Unity
{
	public class SkeletonGraphic : MaskableGraphic
	{
		public bool freeze;

		private Skeleton skeleton;
		private AnimationState state;

		public Skeleton Skeleton
		{
			get
			{
				if (skeleton == null)
				{
					skeleton = new Skeleton(new SkeletonData());
				}
				return skeleton;
			}
		}

		public AnimationState AnimationState
		{
			get
			{
				if (state == null)
				{
					state = new AnimationState(Skeleton.data);
				}
				return state;
			}
		}
	}
}
