/*
 * A cutscene global event that sets Unity's global Time.timeScale to TimeScale on trigger. When
 * the cutscene plays backwards, it restores the value it replaced. CacheState lets the Cinema
 * Director revert system capture the current time scale, which is applied according to
 * editorRevertMode and runtimeRevertMode.
 */
namespace CinemaDirector
{
	using UnityEngine;
	using CinemaDirector.Helpers;
	
	/// <summary>
	/// Sets the time-scale globally for the Unity engine.
	/// </summary>
	[CutsceneItem("Time", "Custom Set Time Scale", CutsceneItemGenre.GlobalItem)]
	public class CustomSetTimeEvent : CinemaGlobalEvent, IRevertable
	{
		#region Member Variables

		[SerializeField]
		private RevertMode	editorRevertMode;
		[SerializeField]
		private RevertMode	runtimeRevertMode;

		public float		TimeScale = 1.0f;

		private float		previousTimescale = 1.0f;

		#endregion//Member Variables

		#region Implementing IRevertable

		public RevertInfo[] CacheState()
		{
			return new RevertInfo[]
			{
				new RevertInfo(this, typeof(Time), "timeScale", Time.timeScale)
			};
		}

		public override void Trigger()
		{
            // When the time scale is exactly 4, the event changes nothing and previousTimescale
            // keeps its earlier value.
            if(Time.timeScale != 4)
            {
                previousTimescale = Time.timeScale;
                Time.timeScale = TimeScale;
            }
			
		}

		/// <summary>
		/// Restores the value saved by the last Trigger that passed the check. If none did, this
		/// sets 1.
		/// </summary>
		public override void Reverse()
		{
			Time.timeScale = previousTimescale;
		}

		public RevertMode EditorRevertMode
		{
			get { return this.editorRevertMode; }
			set { this.editorRevertMode = value; }
		}

		public RevertMode RuntimeRevertMode
		{
			get { return this.runtimeRevertMode; }
			set { this.runtimeRevertMode = value; }
		}

		#endregion//IRevertable
	}
}
