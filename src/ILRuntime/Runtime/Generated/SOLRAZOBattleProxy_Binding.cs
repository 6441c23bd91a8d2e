/*
 * Routes script calls on SOLRAZOBattleProxy to compiled code. Five methods, including the
 * theBattle and viewContext property getters, become stack-level redirections, and seven fields
 * get getter and setter delegates. Each redirection reads its receiver and any argument from slots
 * below __esp and frees those slots. It then makes the real call and returns the pointer the
 * interpreter uses as the new stack top. The two property getters unwrap cross-binding adaptors so
 * scripts get their own instances back. One field, debugId, is static, so its delegates ignore the
 * target object.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    /// <summary>
    /// Binds SOLRAZOBattleProxy for script code: battle control methods, the theBattle and viewContext
    /// property getters, and several fields.
    /// </summary>
    internal unsafe class SOLRAZOBattleProxy_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Static is required here because debugId is a static field, and GetField would not
            // find it without this flag.
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags) (((System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Static) | System.Reflection.BindingFlags.Public));
            System.Reflection.MethodBase method;
            System.Reflection.FieldInfo field;
            System.Type[] args;
            System.Type type = typeof(SOLRAZOBattleProxy);
            args = new System.Type[0];
            // GetMethod matches the exact parameter list, so the empty array picks the ResetBattle
            // overload with no parameters.
            method = type.GetMethod("ResetBattle", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, new ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate(ResetBattle_0));
            // Only the RestartBattle overload taking a single BattleFieldManager.BossRiadData is
            // bound.
            args = new System.Type[] { typeof(BattleFieldManager.BossRiadData) };
            method = type.GetMethod("RestartBattle", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, new ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate(RestartBattle_1));
            args = new System.Type[0];
            // Properties are bound through their compiled accessor methods, so a script reading
            // theBattle or viewContext hits the redirection like any other call.
            method = type.GetMethod("get_theBattle", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, new ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate(get_theBattle_2));
            args = new System.Type[0];
            method = type.GetMethod("get_viewContext", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, new ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate(get_viewContext_3));
            args = new System.Type[0];
            method = type.GetMethod("BattleRelease", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, new ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate(BattleRelease_4));
            field = type.GetField("CurrentSmallMapData", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_CurrentSmallMapData_0));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_CurrentSmallMapData_0));
            field = type.GetField("activeID", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_activeID_1));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_activeID_1));
            field = type.GetField("mapDataId", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_mapDataId_2));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_mapDataId_2));
            field = type.GetField("debugId", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_debugId_3));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_debugId_3));
            field = type.GetField("mapID", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_mapID_4));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_mapID_4));
            field = type.GetField("helpHeroServerId", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_helpHeroServerId_5));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_helpHeroServerId_5));
            field = type.GetField("startTime", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_startTime_6));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_startTime_6));
        }

        private static ILRuntime.Runtime.Stack.StackObject* BattleRelease_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // The offset is 1 because an instance call with no arguments uses one slot, the
            // receiver. ptr_ret and ptr_of_this_method are therefore the same slot. Since
            // BattleRelease returns void, returning ptr_ret drops the receiver and pushes nothing.
            ILRuntime.Runtime.Stack.StackObject* ptr_ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the interpreter object to the CLR type. The cast throws if
            // the receiver is not an SOLRAZOBattleProxy. A null receiver only fails at the call below,
            // with a NullReferenceException.
            SOLRAZOBattleProxy instance_of_this_method = (SOLRAZOBattleProxy) ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(SOLRAZOBattleProxy), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            // The slot is released once its value has been copied into the local, and the local
            // keeps the object reachable for the call below.
            __intp.Free(ptr_of_this_method);
            // An exception from BattleRelease propagates to the interpreter, and by then the
            // receiver slot is already freed.
            instance_of_this_method.BattleRelease();
            return ptr_ret;
        }

        private static ILRuntime.Runtime.Stack.StackObject* get_theBattle_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // One slot is consumed and a value comes back, so the result overwrites the receiver's
            // slot. With the receiver at slot k, the battle is pushed into slot k and PushObject
            // returns k+1.
            ILRuntime.Runtime.Stack.StackObject* ptr_ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            SOLRAZOBattleProxy instance_of_this_method = (SOLRAZOBattleProxy) ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(SOLRAZOBattleProxy), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);
            // The property may return null. In that case the is test below fails and null is
            // pushed.
            OneBattle result_of_this_method = instance_of_this_method.theBattle;
            object obj_result_of_this_method = result_of_this_method;
            // When the value is an adaptor wrapping a script-defined subclass, the script receives
            // the wrapped ILInstance rather than the adaptor. This way type checks and casts in
            // script code see the script type.
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) obj_result_of_this_method).ILInstance);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_ret, __mStack, result_of_this_method);
        }

        private static ILRuntime.Runtime.Stack.StackObject* get_viewContext_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            SOLRAZOBattleProxy instance_of_this_method = (SOLRAZOBattleProxy) ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(SOLRAZOBattleProxy), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);
            // Takes the same path as get_theBattle_2 for the SOLRAZOBattleViewContext returned by
            // viewContext, including the adaptor unwrap.
            SOLRAZO.Battle.SOLRAZOBattleViewContext result_of_this_method = instance_of_this_method.viewContext;
            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) obj_result_of_this_method).ILInstance);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_ret, __mStack, result_of_this_method);
        }

        private static ILRuntime.Runtime.Stack.StackObject* ResetBattle_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            SOLRAZOBattleProxy instance_of_this_method = (SOLRAZOBattleProxy) ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(SOLRAZOBattleProxy), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);
            // ResetBattle uses the same one-slot layout as BattleRelease_4 and pushes nothing
            // back.
            instance_of_this_method.ResetBattle();
            return ptr_ret;
        }

        private static ILRuntime.Runtime.Stack.StackObject* RestartBattle_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // Two slots are used, with the receiver below the single argument. With the proxy at
            // slot k, the data at k+1 and __esp at k+2, Minus(__esp, 1) is the data slot and
            // Minus(__esp, 2) is the proxy slot. The proxy slot is also ptr_ret, so the void
            // return pops both.
            ILRuntime.Runtime.Stack.StackObject* ptr_ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* ptr_data_1 = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The argument is read and freed before the receiver, working down from the top of the
            // stack.
            BattleFieldManager.BossRiadData instance_v_2 = (BattleFieldManager.BossRiadData) ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(BattleFieldManager.BossRiadData), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_data_1, domain, __mStack));
            __intp.Free(ptr_data_1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            SOLRAZOBattleProxy instance_of_this_method = (SOLRAZOBattleProxy) ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(SOLRAZOBattleProxy), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);
            // Both slots are already freed when the call runs; the two locals carry the receiver
            // and argument into it.
            instance_of_this_method.RestartBattle(instance_v_2);
            return ptr_ret;
        }

        private static object get_activeID_1(ref object o)
        {
            return ((SOLRAZOBattleProxy) o).activeID;
        }

        private static object get_CurrentSmallMapData_0(ref object o)
        {
            return ((SOLRAZOBattleProxy) o).CurrentSmallMapData;
        }

        /// <summary>
        /// debugId is static, so o is ignored and any receiver, including null, reads the one
        /// shared value.
        /// </summary>
        private static object get_debugId_3(ref object o)
        {
            return SOLRAZOBattleProxy.debugId;
        }

        private static object get_helpHeroServerId_5(ref object o)
        {
            return ((SOLRAZOBattleProxy) o).helpHeroServerId;
        }

        private static object get_mapDataId_2(ref object o)
        {
            return ((SOLRAZOBattleProxy) o).mapDataId;
        }

        private static object get_mapID_4(ref object o)
        {
            return ((SOLRAZOBattleProxy) o).mapID;
        }

        /// <summary>
        /// DateTime is a struct, so the getter returns a boxed copy. Changing that copy in script
        /// leaves startTime as it was; only set_startTime_6 changes it.
        /// </summary>
        private static object get_startTime_6(ref object o)
        {
            return ((SOLRAZOBattleProxy) o).startTime;
        }

        /// <summary>
        /// The int fields activeID, mapDataId and mapID need a boxed int. A null v, or a boxed long
        /// such as 5L, throws instead of converting.
        /// </summary>
        private static void set_activeID_1(ref object o, object v)
        {
            ((SOLRAZOBattleProxy) o).activeID = (int) v;
        }

        /// <summary>
        /// An object that cannot be cast to SmallMapData throws InvalidCastException here.
        /// </summary>
        private static void set_CurrentSmallMapData_0(ref object o, object v)
        {
            ((SOLRAZOBattleProxy) o).CurrentSmallMapData = (SmallMapData) v;
        }

        /// <summary>
        /// Writes a value shared across all SOLRAZOBattleProxy instances, whichever object the script
        /// calls it on.
        /// </summary>
        private static void set_debugId_3(ref object o, object v)
        {
            SOLRAZOBattleProxy.debugId = (int) v;
        }

        /// <summary>
        /// This is a reference cast to string: a null v clears helpHeroServerId, and any non-string
        /// object throws InvalidCastException.
        /// </summary>
        private static void set_helpHeroServerId_5(ref object o, object v)
        {
            ((SOLRAZOBattleProxy) o).helpHeroServerId = (string) v;
        }

        private static void set_mapDataId_2(ref object o, object v)
        {
            ((SOLRAZOBattleProxy) o).mapDataId = (int) v;
        }

        private static void set_mapID_4(ref object o, object v)
        {
            ((SOLRAZOBattleProxy) o).mapID = (int) v;
        }

        /// <summary>
        /// Unboxing to DateTime throws NullReferenceException for a null v.
        /// </summary>
        private static void set_startTime_6(ref object o, object v)
        {
            ((SOLRAZOBattleProxy) o).startTime = (DateTime) v;
        }
    }
}
