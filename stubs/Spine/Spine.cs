// Stand-in for the Spine runtime (spine-csharp, namespace Spine): Skeleton, SkeletonData, Animation, AnimationState,
// TrackEntry and ExposedList, as src/ calls them. Nothing is animated or drawn.
using System;

namespace Spine
{
	public class ExposedList<T>
	{
		public T[] Items = new T[0];
	}

	public class Animation
	{
		internal string name;
	}

	public class SkeletonData
	{
		internal ExposedList<Animation> animations = new ExposedList<Animation>();
	}

	public class Skeleton
	{
		internal SkeletonData data;

		public Skeleton(SkeletonData data)
		{
			this.data = data;
		}
	}

	public class TrackEntry
	{
	}

	public class AnimationState
	{
		private readonly SkeletonData data;

		public AnimationState(SkeletonData data)
		{
			this.data = data;
		}

		// Sets the current animation of a track; the animation must be in the skeleton data.
		public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
		{
			Animation animation = Array.Find(data.animations.Items, a => a.name == animationName);
			if (animation == null)
			{
				throw new ArgumentException("Animation not found: " + animationName, "animationName");
			}
			return new TrackEntry();
		}
	}
}
