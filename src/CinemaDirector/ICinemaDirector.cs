using CinemaDirector.Helpers;
using System;
using UnityEngine;

namespace CinemaDirector
{
	/// <summary>
	/// Shot begins event handler called when any shot begins.
	/// </summary>
	public delegate void ShotBeginsEventHandler( object sender, ShotEventArgs e );

	/// <summary>
	/// Shot ends event handler called when any shot ends.
	/// </summary>
	public delegate void ShotEndsEventHandler( object sender, ShotEventArgs e );

	/// <summary>
	/// Cutscene event handler called when any cutscene event occurs (start / pause / play / stop).
	/// </summary>
	public delegate void CutsceneHandler( object sender, CutsceneEventArgs e );

	/// <summary>
	/// Start method determines how a Cutscene will be run on a object.
	/// </summary>
	public enum StartMethod
	{
		/// <summary>
		/// Starts the cutscene when the object is first initialized, via the Awake method.
		/// </summary>
		OnStart,
		/// <summary>
		/// Waits for a Trigger event (collision) on any of the collider(s) attached to the object.
		/// </summary>
		OnTrigger,
		/// <summary>
		/// Detects a Trigger event (collision) while running some object a button must also be held down.
		/// </summary>
		OnTriggerStayAndButtonDown,
		/// <summary>
		/// Do not automatically start.
		/// </summary>
		None
	};

	/// <summary>
	/// Defines what genre of a cutscene item that a track can be composed of
	/// </summary>
	public enum TimelineTrackGenre
	{
		/// <summary>
		/// A GlobalTrack type can only contain GlobalItems
		/// </summary>
		GlobalTrack=0,
		/// <summary>
		/// An ActorTrack type can only contain ActorItems
		/// </summary>
		ActorTrack,
		/// <summary>
		/// A MultiActorTrack type can only contain MultiActorItems
		/// </summary>
		MultiActorTrack,
		/// <summary>
		/// A CharacterTrack type can only contains ActorItems, differ only in that the Director can make connections to them
		/// </summary>
		CharacterTrack,
		/// <summary>
		/// A Shot Track type is special in that it contains CameraShot objects only
		/// </summary>
		ShotTrack
	}


	/// <summary>
	/// Defines what genra of cutscene item that a specific cutscene item will be extended from
	/// </summary>
	public enum CutsceneItemGenre
	{
		/// <summary>
		/// An ActorItem can only be stored on cutscene tracks at TimelineTrackGenre.ActorTrack
		/// </summary>
		ActorItem=0,
		/// <summary>
		/// An AudioClipItem can be stored on track genres of: TimelineTrackGenre.MultiActorTrack, TimelineTrackGenre.ActorTrack, TimelineTrackGenre.CharacterTrack, TimelineTrackGenre.GlobalTrack
		/// </summary>
		AudioClipItem,
		/// <summary>
		/// A CameraShot cutscene item is special in that it can only be stored on a TimelineTrackGenre.ShotTrack
		/// </summary>
		CameraShot,
		/// <summary>
		/// A CurvClipItem can be stored on track genres of: TimelineTrackGenre.MultiActorTrack, TimelineTrackGenre.ActorTrack, TimelineTrackGenre.CharacterTrack, TimelineTrackGenre.GlobalTrack
		/// </summary>
		CurveClipItem,
		/// <summary>
		/// A GlobalItem can only be stored on cutscene tracks at TimelineTrackGenre.GlobalTrack
		/// </summary>
		GlobalItem,
		/// <summary>
		/// A MecanimItem can only be stored on cutscene tracks at TimelineTrackGenre.ActorTrack and TimelineTrackGenre.CharacterTrack
		/// </summary>
		MecanimItem,
		/// <summary>
		/// A MultiActorCurveClipItem can only be stored on cutscene tracks at TimelineTrackGenre.GlobalTrack and TimelineTrackGenre.MultiActorTrack
		/// </summary>
		MultiActorCurveClipItem,
		/// <summary>
		/// A TransformItem can be stored on track genres of: TimelineTrackGenre.MultiActorTrack, TimelineTrackGenre.ActorTrack, TimelineTrackGenre.CharacterTrack, (NOT: TimelineTrackGenre.GlobalTrack, TimelineTrackGenre.ShotTrack).
		/// </summary>
		TransformItem,
		/// <summary>
		/// A component item can be stored on track genres of: TimelineTrackGenre.MultiActorTrack, TimelineTrackGenre.ActorTrack, TimelineTrackGenre.CharacterTrack, (NOT: TimelineTrackGenre.GlobalTrack, TimelineTrackGenre.ShotTrack)
		/// </summary>
		ComponentItem,
	};

    /// <summary>
    /// Implemented by tracks that drive one actor transform.
    /// </summary>
    public interface IActorTrack
    {
        Transform Actor { get; }
    }

    /// <summary>
    /// Implemented by tracks that drive several actor transforms. The list may be empty.
    /// </summary>
    public interface IMultiActorTrack
    {
        System.Collections.Generic.List<Transform> Actors { get; }
    }

	/// <summary>
	/// Optimize takes a bool so it has a distinct overload. Set CanOptimize to false to keep an
	/// instance from being optimized.
	/// </summary>
	internal interface IOptimizable
	{
        /// <summary>
        /// Gets or sets a value indicating whether this instance can be optimized.
        /// </summary>
        /// <remarks></remarks>
        bool CanOptimize { get; set; }

		/// <summary>
		/// Call to optimize, the variable is passed in to distinguish a bool overload of the function.
		/// </summary>
		/// <param name="_force">_optimize.</param>
		/// <remarks></remarks>
		void Optimize(bool _force);
	}

	/// <summary>
	/// When a cutscene is allowed to play.
	/// </summary>
	public enum PlaybackMode
	{
		/// <summary>
		/// The values act as bit flags. RuntimeAndEdit is 3, which is Runtime (1) OR EditMode (2),
		/// so test each mode with a bitwise AND rather than equality.
		/// </summary>
		Disabled = 0,
		Runtime = 1,
		EditMode = 2,
		RuntimeAndEdit = 3
	}

	/// <summary>
	/// The data type of a cutscene item property
	/// </summary>
	public enum PropertyTypeInfo
    {
        /// <summary>
        /// Members are in alphabetical order with explicit values, so inserting a type needs a new
        /// number rather than a shift. None is 5, not 0.
        /// </summary>
        Color = 0,
        Double = 1,
        Float = 2,
        Int = 3,
        Long = 4,
        None = 5,
        Quaternion = 6,
        Vector2 = 7,
        Vector3 = 8,
        Vector4 = 9
    }

	/// <summary>
	/// Whether cached state is restored or kept once a cutscene ends.
	/// </summary>
	public enum RevertMode
	{
		/// <summary>
		/// With Revert, state cached before playback is restored when the cutscene ends. With
		/// Finalize, the end state is kept.
		/// </summary>
		Revert = 0,
		Finalize = 1
	}
}
