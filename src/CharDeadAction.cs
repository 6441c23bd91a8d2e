/*
 * Cutscene actor action that makes an actor dissolve: it puts a dissolve shader and noise texture
 * on the material of the actor's first SkinnedMeshRenderer and drives that material's "_strength"
 * float from 0 to 1 across the action's Duration. Trigger must run first, because it stores the
 * material and the shader it replaced in fields that UpdateTime, End and ReverseTrigger all read.
 * Playback calls UpdateTime, or SetTime while scrubbing, to ramp the value. End pins it at 1.
 * ReverseTrigger sets it back to 0 and puts the old shader back. CacheState records each actor's
 * current strength so the timeline can revert it.
 */
using UnityEngine;
using CinemaDirector;
using System.Collections.Generic;
using CinemaDirector.Helpers;

[CutsceneItem("TALTANOAction", "CharactorDead", CutsceneItemGenre.ActorItem)]
public class CharDeadAction : CinemaActorAction , IRevertable
{
	/// <summary>
	/// Holds null until Trigger runs, so End, UpdateTime and ReverseTrigger do nothing if they are
	/// called earlier.
	/// </summary>
	Material replaceMat;
	Shader oldShader;

	[SerializeField]
	RevertMode editorRevertMode;
	[SerializeField]
	RevertMode runtimeRevertMode;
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
				Material mat = actorTrans.GetComponentInChildren<SkinnedMeshRenderer>().material;
				if( mat != null )
				{
					// When the material has no "_strength" property, the RevertInfo is still
					// added, with null as its value.
					if( mat.HasProperty( "_strength" ) )
						resultInfo.Add( new RevertInfo( this , mat , "DeadState" , mat.GetFloat( "_strength" ) ) );
					else
						resultInfo.Add( new RevertInfo( this , mat , "DeadState" , null ) );
				}
			}
		}
		return resultInfo.ToArray();
	}

	public override void Trigger( GameObject Actor )
	{

		replaceMat = Actor.GetComponentInChildren<SkinnedMeshRenderer>().material;
		oldShader = replaceMat.shader;
		// Replaces the shader on the material that was read above, and keeps the material object
		// itself, so ReverseTrigger can put oldShader back on the same material.
		replaceMat.shader = Shader.Find( "taltano/DissolveShader" );
		replaceMat.SetTexture( "_disolvetex" , Resources.Load<Texture>( "Prefabs/Fight/c_deadnoise" ) );
		if( replaceMat.HasProperty( "_strength" ) == true )
			replaceMat.SetFloat( "_strength" , 0 );
	}

	public override void End( GameObject Actor )
	{
		if( replaceMat != null && replaceMat.HasProperty( "_strength" ) )
			replaceMat.SetFloat( "_strength" , 1 );
	}

	public override void UpdateTime( GameObject Actor , float time , float deltaTime )
	{
		// Gives the fraction of the action that has elapsed. For example, time 0.5 with Duration 2
		// gives 0.25, so "_strength" becomes 0.25; Mathf.Lerp clamps values outside 0 to 1.
		float process = time / this.Duration;
		if( replaceMat != null && replaceMat.HasProperty( "_strength" ) )
			replaceMat.SetFloat( "_strength" , Mathf.Lerp( 0 , 1 , process ) );

	}

	public override void SetTime( GameObject Actor , float time , float deltaTime )
	{
		// Forwards only times inside [0, Duration], so scrubbing outside the action leaves the
		// material unchanged.
		if( Actor != null && time >= 0.0 && time <= this.Duration )
			UpdateTime( Actor , time , deltaTime );
	}

	public override void ReverseTrigger( GameObject Actor )
	{
		// The shader is restored only when the current material has "_strength", which it will
		// have while the dissolve shader is on it.
		if( Actor != null && replaceMat != null && replaceMat.HasProperty( "_strength" ) )
		{
			replaceMat.SetFloat( "_strength" , 0 );
			replaceMat.shader = oldShader;
		}
	}

	public override void ReverseEnd( GameObject Actor )
	{
		// Running backwards past the end reapplies the finished state, with strength 1.
		End( Actor );
	}
}
