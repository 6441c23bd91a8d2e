/*
 * Lets scripts running in ILRuntime subclass BaseRedCheck. CreateCLRInstance wraps each script
 * object in an Adaptor, a real BaseRedCheck that the rest of the game can hold. Each overridable
 * member of Adaptor forwards to the script's method of the same name when the script defines one,
 * and otherwise falls back to the BaseRedCheck implementation. The script method is looked up once
 * per Adaptor and cached, including a null result. A per-method invoking flag sends calls made
 * while that script method is still running, such as a script override calling its base, to the
 * BaseRedCheck version instead of back into the script.
 */
using System;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

public class BaseRedCheckAdaptor : CrossBindingAdaptor
{
    public override Type BaseCLRType
    {
        get
        {
            return typeof(BaseRedCheck);
        }
    }
    public override Type[] BaseCLRTypes
    {
        get
        {
            return null;
        }
    }
    public override Type AdaptorType
    {
        get
        {
            return typeof(Adaptor);
        }
    }

    /// <summary>
    /// Builds the Adaptor through the parameterless BaseRedCheck constructor, so InnterCtor has not
    /// run yet and must be called before HasChildRed or the child list is used.
    /// </summary>
    public override object CreateCLRInstance(ILRuntime.Runtime.Enviorment.AppDomain appdomain, ILRuntime.Runtime.Intepreter.ILTypeInstance instance)
    {
        return new Adaptor(appdomain, instance);
    }
    
    class Adaptor : BaseRedCheck, CrossBindingAdaptorType
    {
        ILTypeInstance instance;
        ILRuntime.Runtime.Enviorment.AppDomain appdomain;
        /// <summary>
        /// The forwarding overrides read instance and appdomain, which only the two-argument
        /// constructor sets.
        /// </summary>
        public Adaptor(int curRedId) : base(curRedId)
        {}
        
        public Adaptor(ILRuntime.Runtime.Enviorment.AppDomain appdomain, ILTypeInstance instance)
        {
            this.appdomain = appdomain;
            this.instance = instance;
        }
        
        bool mOnGameLoginVirtualGot = false;
        ILRuntime.CLR.Method.IMethod mOnGameLoginVirtualMethod;
        bool mOnGameLoginVirtualInvoking = false;

		public override void OnGameLogin (int playerId)
		{
			if (!mOnGameLoginVirtualGot) {
				// The lookup goes by name and parameter count and is stored after the first call
				// even when it finds nothing, so later calls skip it.
				mOnGameLoginVirtualMethod = instance.Type.GetMethod ("OnGameLogin", 1, false);
				mOnGameLoginVirtualGot = true;
			}

			// While the script method runs, the flag routes any nested OnGameLogin to base, which
			// sets initGameLogin.
			if (mOnGameLoginVirtualMethod != null && !mOnGameLoginVirtualInvoking) {
				mOnGameLoginVirtualInvoking = true;
				appdomain.Invoke (mOnGameLoginVirtualMethod, instance, playerId);
				mOnGameLoginVirtualInvoking = false;
			} else 
                base.OnGameLogin(playerId);
		}
		
		public ILTypeInstance ILInstance { get { return instance; } }

        bool mCheckRedVirtualGot = false;
        ILRuntime.CLR.Method.IMethod mCheckRedVirtualMethod;
        bool mCheckRedVirtualInvoking = false;

		public override bool CheckRed (CParam _parpam, bool hasEvent = false, bool delaySend = false)
		{
			if (!mCheckRedVirtualGot) {
				// Looked up by three parameters, matching the override. The call below
				// passes all three values.
				mCheckRedVirtualMethod = instance.Type.GetMethod ("CheckRed", 3, false);
				mCheckRedVirtualGot = true;
			}

			if (mCheckRedVirtualMethod != null && !mCheckRedVirtualInvoking) {
				mCheckRedVirtualInvoking = true;
				// The returned object is cast to bool, so the script override must return a bool.
				bool res = (bool)appdomain.Invoke (mCheckRedVirtualMethod, instance, _parpam, hasEvent,delaySend);
				mCheckRedVirtualInvoking = false;
				return res;
			} else
            return base.CheckRed (_parpam, hasEvent,delaySend);
		}
		
        bool mCheckRedConditionVirtualGot = false;
        ILRuntime.CLR.Method.IMethod mCheckRedConditionVirtualMethod;
        bool mCheckRedConditionVirtualInvoking = false;

		protected override bool CheckRedCondition (CParam _parpam, ref bool sendEvent)
		{
			if (!mCheckRedConditionVirtualGot) {
				mCheckRedConditionVirtualMethod = instance.Type.GetMethod ("CheckRedCondition", 2, false);
				mCheckRedConditionVirtualGot = true;
			}

			if (mCheckRedConditionVirtualMethod != null && !mCheckRedConditionVirtualInvoking) {
				mCheckRedConditionVirtualInvoking = true;
				bool res = (bool)appdomain.Invoke (mCheckRedConditionVirtualMethod, instance, _parpam, sendEvent);
				mCheckRedConditionVirtualInvoking = false;
				return res;
			} else
            return base.CheckRedCondition (_parpam, ref sendEvent);
		}
		
        bool mOnResetVirtualGot = false;
        ILRuntime.CLR.Method.IMethod mOnResetVirtualMethod;
        bool mOnResetVirtualInvoking = false;

		/// <summary>
		/// Reached from Reset, after Clear and before the init flags are cleared.
		/// </summary>
		public override void OnReset ()
		{
			if (!mOnResetVirtualGot) {
				mOnResetVirtualMethod = instance.Type.GetMethod ("OnReset", 0, false);
				mOnResetVirtualGot = true;
			}

			if (mOnResetVirtualMethod != null && !mOnResetVirtualInvoking) {
				mOnResetVirtualInvoking = true;
				appdomain.Invoke (mOnResetVirtualMethod, instance);
				mOnResetVirtualInvoking = false;
			} else
            base.OnReset ();
		}
		
        bool mClearVirtualGot = false;
        ILRuntime.CLR.Method.IMethod mClearVirtualMethod;
        bool mClearVirtualInvoking = false;

		/// <summary>
		/// BaseRedCheck.CheckRed calls Clear virtually, so a script's Clear runs before each local
		/// evaluation.
		/// </summary>
		public override void Clear ()
		{
			if (!mClearVirtualGot) {
				mClearVirtualMethod = instance.Type.GetMethod ("Clear", 0, false);
				mClearVirtualGot = true;
			}

			if (mClearVirtualMethod != null && !mClearVirtualInvoking) {
				mClearVirtualInvoking = true;
				appdomain.Invoke (mClearVirtualMethod, instance);
				mClearVirtualInvoking = false;
			} else
            base.Clear ();
		}
		
        bool mInitVirtualGot = false;
        ILRuntime.CLR.Method.IMethod mInitVirtualMethod;
        bool mInitVirtualInvoking = false;

		/// <summary>
		/// Reached from InitRun, which already limits it to one call until Reset.
		/// </summary>
		protected override void Init ()
		{
			if (!mInitVirtualGot) {
				mInitVirtualMethod = instance.Type.GetMethod ("Init", 0, false);
				mInitVirtualGot = true;
			}

			if (mInitVirtualMethod != null && !mInitVirtualInvoking) {
				mInitVirtualInvoking = true;
				appdomain.Invoke (mInitVirtualMethod, instance);
				mInitVirtualInvoking = false;
			} else
            base.Init ();
		}
		/// <summary>
		/// Resolves the script's override of object.ToString. When there is none, or it is a script
		/// method, the ILTypeInstance's own ToString is used; otherwise the script type's full name
		/// is returned.
		/// </summary>
		public override string ToString()
        {
            IMethod m = appdomain.ObjectType.GetMethod("ToString", 0);
            m = instance.Type.GetVirtualMethod(m);
            if (m == null || m is ILMethod)
            {
                return instance.ToString();
            }
            else
                return instance.Type.FullName;
        }
        
    }
}
