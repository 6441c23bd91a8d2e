using UnityEngine;
using CinemaDirector;
using CinemaDirector.Helpers;
using System.Collections.Generic;

/// <summary>
/// Moves the actor under parent, then slides its local position from where it lands to tarPos
/// across Duration.
/// </summary>
[CutsceneItem("TALTANOAction", "SetParentAndTrans", CutsceneItemGenre.ActorItem)]
public class SetParentAndTrans : CinemaActorAction , IRevertable
{
	public Transform parent;
	public Vector3 tarPos;

	Vector3 startPos;
	Transform oldParent;

	/// <summary>
	/// Determines how the event reverts
	/// 记录需要恢复的信息
	/// </summary>  
	[SerializeField]
	private RevertMode editorRevertMode;
	[SerializeField]
	private RevertMode runtimeRevertMode;
	public RevertMode EditorRevertMode
	{
		get
		{
			return editorRevertMode;
		}
		set
		{
			editorRevertMode = value;
		}
	}
	public RevertMode RuntimeRevertMode
	{
		get
		{
			return runtimeRevertMode;
		}
		set
		{
			runtimeRevertMode = value;
		}
	}

	public RevertInfo[] CacheState()
	{
		List<Transform> actors = new List<Transform>( GetActors() );
		List<RevertInfo> resultInfo = new List<RevertInfo>();
		for( int i = 0 ; i < actors.Count ; i++ )
		{
			Transform actorTrans = actors[i];
			if( actorTrans != null )
			{
				// Only the local position is cached, not the parent.
				resultInfo.Add( new RevertInfo( this , actorTrans , "LocalTrans" , actorTrans.localPosition ) );
			}
		}
		return resultInfo.ToArray();
	}
	/// <summary>
	/// Event is triggered when cut-scene plays between the min and max times.
	/// </summary>
	/// <param name="actor">A gameobject actor.</param>
	public override void Trigger( GameObject Actor )
	{
		if( Actor != null )
		{
			// The old parent must be read before reparenting so ReverseTrigger can restore it.
			oldParent = Actor.transform.parent;
			Actor.transform.SetParent( parent );
			// SetParent keeps the world position by default, so startPos is read after the move.
			// This makes the slide begin where the actor visually stands.
			startPos = Actor.transform.localPosition;
		}
	}

	/// <summary>
	/// Event is fired when the cutscene plays over the max time.
	/// </summary>
	/// <param name="Actor">A gameobject actor.</param>
	public override void End( GameObject Actor )
	{
		if( Actor != null )
		{
			Actor.transform.localPosition = tarPos;
		}
	}

	/// <summary>
	/// Fired during the time that an event is within.
	/// </summary>
	/// <param name="time">The current local time of the event.</param>
	/// <param name="actor">A gameobject actor.</param>
	public override void UpdateTime( GameObject Actor , float time , float deltaTime )
	{
		if( Actor != null )
		{
			// For example, time 1 of Duration 4 places the actor a quarter of the way to tarPos.
			Actor.transform.localPosition = Vector3.Lerp( startPos , tarPos , time / Duration );
		}
	}

	/// <summary>
	/// Sets a the time along the firing.
	/// </summary>
	/// <param name="time">The current local time of the event.</param>
	/// <param name="actor">A gameobject actor.</param>
	public override void SetTime( GameObject Actor , float time , float deltaTime )
	{
		if( Actor != null && time >= 0.0 && time <= this.Duration )
			UpdateTime( Actor , time , deltaTime );
	}

	/// <summary>
	/// Event is triggered when the cutscene revert to a time less than the min time of the event.
	/// </summary>
	/// <param name="actor">A gameobject actor.</param>
	public override void ReverseTrigger( GameObject Actor )
	{
		if( Actor != null )
		{
			// The position is set under parent first. The reparent then keeps that world position
			// while moving the actor back to oldParent.
			Actor.transform.localPosition = startPos;
			Actor.transform.SetParent( oldParent );
		}
	}

	/// <summary>
	/// Event is triggered when the cutscene revert to a time less than the max time of the event.
	/// </summary>
	/// <param name="actor">A gameobject actor.</param>
	public override void ReverseEnd( GameObject Actor )
	{
		// Reparenting first makes End apply tarPos in parent's space.
		Actor.transform.SetParent( parent );
		End( Actor );
	}
}
