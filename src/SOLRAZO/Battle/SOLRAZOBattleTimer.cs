/*
 * Fixed-step battle clock: each Tick adds 50 ms and one frame, so Time is the frame count times
 * 0.05 seconds.
 */
using System;

namespace SOLRAZO.Battle
{
	public class SOLRAZOBattleTimer
	{
		public const uint fixedFramTime = 50u;

		private uint _timer;

		private uint _frameCount;

		public float Time => (float)_timer * 0.001f;

		public float DeltaTime => 0.05f;

		public uint FrameCount => _frameCount;

		public void Init()
		{
			_timer = 0u;
			_frameCount = 0u;
		}

		public void Tick()
		{
			_timer += 50u;
			_frameCount++;
		}

		/// <summary>
		/// Example: at _timer 1000 (Time 1.0), a target of 1.07 at speed 1 gives floor(0.07 / 0.05)
		/// = 1 tick; a past target gives a negative count.
		/// </summary>
		public int GetTickCount(float time, float speed)
		{
			float num = (time - Time) * speed;
			return (int)Math.Floor(num / DeltaTime);
		}
	}
}
