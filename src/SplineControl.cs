/*
 * Builds a Hermite spline with Catmull-Rom tangents through the children of SplineRoot, sorted by
 * name and spaced evenly in time over Duration, then samples it into a 75-point cache.
 * GetFixPosByX clamps an x between the first and last child and returns the first cached sample
 * beyond it with x replaced, giving the track's height and depth at that x. Setup must run first:
 * it calls Reset, and AddPoint accepts nodes only in the Reset state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



[AddComponentMenu("SplineControl")]
public class SplineControl : MonoBehaviour {
	
	#region enum
	public enum eEndPointsMode {
		AUTO=0,
		AUTOCLOSED,
		EXPLICIT,
	}
	public enum eWrapMode {
		ONCE = 0,
		LOOP,
	}
	public enum eOrientationMode {
		NODE = 0,
		TANGENT,
	}
	#endregion

	public GameObject SplineRoot;
	public float Duration = 10.0f;
	public bool AutoStart = true;
	public eOrientationMode OrientationMode = eOrientationMode.NODE;
	public eWrapMode WrapMode = eWrapMode.ONCE;
	public eEndPointsMode EndPointsMode = eEndPointsMode.AUTO;
	/// <summary>
	/// When true, Setup flips node quaternions so that neighbours have a non-negative dot product.
	/// </summary>
	bool mRotations = false;

	OnEndCallbackFunc mOnEndCallback = null;

	List<SplineNode> mNodes = new List<SplineNode>();
	string mState = string.Empty;
	List<Transform> mTransforms = new List<Transform>();

	float mCurrentTime;
	float mDeltaTime;
	float mLimitedTime;
	float mPathFlag;
	float mStep;
	bool mSetuped;

	//缓存刷地点路径
	private Vector3[] spawnRoads = new Vector3[75];

	/// <summary>
	/// x轴滚动范围
	/// </summary>
	private float minX;
	private float maxX;

	#region 自定义相机路线插值

	public void Setup(OnEndCallbackFunc endCallback, bool bRotations, bool plotMove) 
	{
		Reset();

		this.mRotations = bRotations;
		this.mOnEndCallback = endCallback;
		this.mPathFlag = 1.0f;	
		GetTransforms();

		if (mTransforms.Count == 0)
			return;

		// With Duration 10 and 5 children, the step is 2.5 for an open path, or 2 when AUTOCLOSED
		// adds a segment back to the start.
		this.mStep = (EndPointsMode == eEndPointsMode.AUTOCLOSED) ? (this.Duration / mTransforms.Count) : (this.Duration / (mTransforms.Count-1));

		int i = 0;
		for( ; i < mTransforms.Count; ++i ) 
		{
			if (OrientationMode == eOrientationMode.NODE)
			{
				AddPoint( mTransforms[i].position, mTransforms[i].rotation, (this.mStep*i), new Vector2(0,1) );
			} 
			else if (OrientationMode == eOrientationMode.TANGENT) 
			{
				// In TANGENT mode each node faces the next one. The last node faces the first when
				// the path is closed and otherwise keeps its own rotation.
				Quaternion lQ;
				// last?
				if (i == mTransforms.Count - 1)
				{
					// closed spline?
					if(EndPointsMode == SplineControl.eEndPointsMode.AUTOCLOSED)
					{
						lQ = Quaternion.LookRotation(mTransforms[0].position - mTransforms[i].position, mTransforms[i].up);
					}
					else
					{
						lQ = mTransforms[i].rotation;
					}
				}
				else
				{
					// look ahead
					lQ = Quaternion.LookRotation(mTransforms[i + 1].position - mTransforms[i].position, mTransforms[i].up);
				}
				AddPoint( mTransforms[i].position, lQ, (this.mStep*i), new Vector2(0,1) );
			}
		}

		if (EndPointsMode == eEndPointsMode.AUTOCLOSED)
		{
			// The closing node copies the first at time mStep times the child count. Phantom
			// control points built from the end tangents are then added before and after it, so
			// the loop joins smoothly.
			mNodes.Add( new SplineNode(mNodes[0]));
			mNodes[mNodes.Count-1].Time = this.mStep*i;

			Vector3 vFirstTangent  = (mNodes[1].Point-mNodes[0].Point).normalized;
			Vector3 vLastTangent  = (mNodes[mNodes.Count-2].Point-mNodes[mNodes.Count-1].Point).normalized;
			float magFirstTangent = (mNodes[1].Point-mNodes[0].Point).magnitude;
			float magLastTangent = (mNodes[mNodes.Count-2].Point-mNodes[mNodes.Count-1].Point).magnitude;


			SplineNode first = new SplineNode(mNodes[0]);
			first.Point = mNodes[0].Point + vLastTangent*magFirstTangent;

			SplineNode last = new SplineNode(mNodes[mNodes.Count-1]);
			last.Point = mNodes[0].Point + vFirstTangent*magLastTangent;


			mNodes.Insert(0, first);
			mNodes.Add(last);
		}
		else if (EndPointsMode == eEndPointsMode.AUTO) 
		{
			// AUTO repeats the first and last node as phantom neighbours so that the end segments
			// have a P0 and a P3. Two children give exactly the four nodes needed, and one child
			// throws.
			mNodes.Insert(0, mNodes[0]);
			mNodes.Add(mNodes[mNodes.Count-1]);
		}

		if (mNodes.Count < 4)
			throw new System.Exception("Invalid number of points");

		if (mRotations)
		{
			for (i=1; i<mNodes.Count; i++) { // avoid triple of negated quat
				SplineNode A = mNodes[i];
				SplineNode B = mNodes[i-1];
				// A negative dot means the pair would interpolate the long way round, so A is
				// negated, which keeps the same orientation.
				if (Quaternion.Dot(A.Rot, B.Rot) < 0.0f)
				{
					A.Rot.x = -A.Rot.x;
					A.Rot.y = -A.Rot.y;
					A.Rot.z = -A.Rot.z;
					A.Rot.w = -A.Rot.w;
				}
			}
		}
		mSetuped = true;

		//locate spawn positions
		int num = spawnRoads.Length;
		for(int j = 0; j < num; ++j)
		{
			// With Duration 10, a sample is taken every 10/75, about 0.133 s.
			float paramTime = (j * Duration) / num;
			spawnRoads[j] = GetHermiteAtTime(paramTime);
		}
	}

	public void Reset() 
	{
		mTransforms.Clear();
		mNodes.Clear();
		mState = "Reset";
		mCurrentTime = 0;
		mRotations = false;
		mStep = 0;
		mSetuped = false;
	}

	public void AddPoint( Vector3 pos, Quaternion quat, float timeInSeconds, Vector2 easeInOut ) 
	{
		if (mState != "Reset")
			throw new System.Exception("Cannot add points after start");

		mNodes.Add(new SplineNode(pos, quat, timeInSeconds, easeInOut));	
	}

	/// <summary>
	/// Needs nodes idx-1 to idx+2. t 0 returns P1 and t 1 returns P2, and the tangents are half the
	/// span across each point's neighbours.
	/// </summary>
	public Vector3 GetHermiteInternal( int idxFirstPoint, float t)
	{
		float t2 = t * t;
		float t3 = t2 * t; 
		Vector3 P0 = mNodes[idxFirstPoint-1].Point;
		Vector3 P1 = mNodes[idxFirstPoint].Point;
		Vector3 P2 = mNodes[idxFirstPoint+1].Point;
		Vector3 P3 = mNodes[idxFirstPoint+2].Point;
		float tension = 0.5f; // 1 is high, 0 normal, -1 is low

		//Hermite
		Vector3 T1 = tension*(P2-P0);
		Vector3 T2 = tension*(P3-P1);
		float Blend1 = 2*t3 - 3*t2 + 1;
		float Blend2 = -2*t3 + 3*t2;
		float Blend3 = t3 - 2*t2 + t;
		float Blend4 = t3 - t2;
		return Blend1*P1 + Blend2*P2 + Blend3*T1 + Blend4*T2;
	}

	public Vector3 GetHermiteAtTime( float timeParam ) 
	{
		// The second-to-last node is the last real point, because the final node is a phantom.
		if (timeParam >= mNodes[mNodes.Count - 2].Time)
			return mNodes[mNodes.Count - 2].Point;	
		// Finds the first node later than timeParam. With AUTO, 3 children and Duration 10, node
		// times are 0,0,5,10,10; t 7 selects the segment from 5 to 10 with lerpTime 0.4.
		int idxFirstPoint = 1;
		for( ; idxFirstPoint < mNodes.Count - 2; ++idxFirstPoint) 
		{
			if(mNodes[idxFirstPoint].Time>timeParam) 
				break;
		}
		int i = idxFirstPoint-1;

		float minTime = mNodes[i].Time;
		float maxTime = mNodes[i+1].Time;
		float lerpTime = (timeParam-minTime) / (maxTime - minTime);

		float k1 = mNodes[i].EaseIO.x;
		float k2 = mNodes[i].EaseIO.y;
		lerpTime = Ease(lerpTime,k1,k2);

		return GetHermiteInternal(i, lerpTime);
	}

	public Vector3 GetFixPosByX(float _x)
	{
		//越界处理
		if (_x < this.minX)
		{
			_x = this.minX;
		}
		else if (_x > this.maxX)
		{
			_x = this.maxX;
		}

		float per = (_x - this.minX) / (this.maxX - this.minX);//当前路径百分比

		// Returns the y and z of the first sample whose x exceeds the clamped value: x 10 between
		// samples at 9.8 and 10.3 gives the 10.3 sample.
		Vector3 pos = FindNestPoint(_x);
		pos.x = _x;
		return pos;
	}

	/// <summary>
	/// 寻找最近的路点
	/// </summary>
	/// <returns></returns>
	private Vector3 FindNestPoint(float _x)
	{
		int num = this.spawnRoads.Length;
		for(int i = 0; i < num; ++i)
		{
			if (_x - spawnRoads[i].x <0)
			{
				return spawnRoads[i];
			}
		}
		return spawnRoads[num - 1];
	}
	#endregion
    
	protected void GetTransforms()
	{
		if (null != SplineRoot) 
		{
			// Includes inactive and nested descendants. Names are compared as strings, so "P10"
			// sorts before "P2".
			this.mTransforms = new List<Transform>(SplineRoot.GetComponentsInChildren<Transform>(true));
			this.mTransforms.Remove (SplineRoot.transform);
			this.mTransforms.Sort(delegate(Transform a, Transform b) {
				return a.name.CompareTo (b.name);
			});

			// minX and maxX are updated only when there are two or more children.
			if (this.mTransforms.Count >= 2)
			{
				this.minX = this.mTransforms[0].position.x;
				this.maxX = this.mTransforms[this.mTransforms.Count - 1].position.x;
			}
		}
	}

    public float Ease(float t, float k1, float k2)
    {
        // s is the value at t 1, so dividing by it maps the output to 0..1. With k1 0 and k2 1, as
        // Setup passes, the middle branch gives r = t and s = 1, which is linear.
        float s = k1*2/Mathf.PI + k2 - k1 + (1.0f-k2)*2/Mathf.PI;

        float r;
        if (t < k1)
        {
            r = k1*2/Mathf.PI * (Mathf.Sin(t/k1*Mathf.PI*0.5f-Mathf.PI*0.5f) + 1);
        }
        else if (t < k2)
        {
            r = k1 * 2 / Mathf.PI + t- k1;
        }
        else
        {
            r = k1*2/Mathf.PI + k2-k1 + (1.0f-k2) * 2 / Mathf.PI * Mathf.Sin((t -k2) / (1.0f-k2) * Mathf.PI * 0.5f);
        }

        return r/s;
    }
}
