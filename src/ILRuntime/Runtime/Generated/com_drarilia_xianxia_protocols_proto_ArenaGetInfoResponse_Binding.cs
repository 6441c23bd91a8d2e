/*
 * Lets interpreted ILRuntime script code read and write the fields of the message type
 * ArenaGetInfoResponse through direct static handlers instead of reflection. Register looks up
 * each accessor by its name and exact parameter list and binds it to one handler; after that, the
 * interpreter runs that handler whenever script code calls the accessor. Every handler takes its
 * arguments straight off the interpreter's evaluation stack, with the instance lowest and any
 * value above it, and leaves the stack as an ordinary call would. Integer and boolean results are
 * written into the stack slot itself, while lists, nested messages and strings are passed through
 * the managed object list __mStack.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using scg = global::System.Collections.Generic;

namespace ILRuntime.Runtime.Generated
{
  internal unsafe partial class com_drarilia_xianxia_protocols_proto_ArenaGetInfoResponse_Binding
  {
    /// <summary>
    /// Has to run on the AppDomain before script code reaches these accessors, because only an
    /// accessor registered here is routed to its handler. Each lookup-and-register pair ties one
    /// accessor name to one handler, so a handler with no pair here is never reached from script
    /// code.
    /// </summary>
    public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
    {
      // DeclaredOnly limits the search to accessors declared on ArenaGetInfoResponse itself, so an
      // accessor inherited from a base class would not be matched. Instance and Static together
      // let either kind of member match.
      BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
      System.Type type = typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse);
      // Property getters take no parameters, so they are matched against this empty list. Matching
      // on the parameter list as well as the name picks out a single method when several share a
      // name.
      System.Type[] noArgs = new System.Type[0];
      // Every setter bound below takes a single int, so all of them share this one-element list. A
      // setter with any other parameter type would need a list of its own.
      System.Type[] intArg = new System.Type[] { typeof(int) };
      MethodBase method;

      // Only the string decides which accessor is matched; the numeric suffix on each handler name
      // plays no part in the lookup.
      method = type.GetMethod("get_score", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_score_0);
      method = type.GetMethod("get_rank", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_rank_1);
      method = type.GetMethod("get_dayLiveness", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_dayLiveness_2);
      method = type.GetMethod("get_totalLiveness", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_totalLiveness_3);
      method = type.GetMethod("get_flushEnemy", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_flushEnemy_4);
      method = type.GetMethod("get_attackPos", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_attackPos_5);
      method = type.GetMethod("get_defencePos", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_defencePos_6);
      method = type.GetMethod("get_seasonHeroId", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_seasonHeroId_7);
      method = type.GetMethod("get_arenaEnemy", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_arenaEnemy_8);
      method = type.GetMethod("get_ticketCount", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_ticketCount_9);
      method = type.GetMethod("get_successiveVictory", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_successiveVictory_10);
      method = type.GetMethod("get_myRankRewardId", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_myRankRewardId_11);
      method = type.GetMethod("get_livenessId", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_livenessId_12);
      method = type.GetMethod("get_boxIds", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_boxIds_13);
      method = type.GetMethod("get_recordRed", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_recordRed_14);
      method = type.GetMethod("get_seasonStart", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_seasonStart_15);
      // Setters are matched with intArg rather than noArgs. Getters and setters are bound one by
      // one, so a field gets a setter handler only where a line here names it.
      method = type.GetMethod("set_score", flags, null, intArg, null);
      app.RegisterCLRMethodRedirection(method, set_score_16);
      method = type.GetMethod("set_rank", flags, null, intArg, null);
      app.RegisterCLRMethodRedirection(method, set_rank_17);
      method = type.GetMethod("set_myRankRewardId", flags, null, intArg, null);
      app.RegisterCLRMethodRedirection(method, set_myRankRewardId_18);
      method = type.GetMethod("set_successiveVictory", flags, null, intArg, null);
      app.RegisterCLRMethodRedirection(method, set_successiveVictory_19);
      method = type.GetMethod("set_dayLiveness", flags, null, intArg, null);
      app.RegisterCLRMethodRedirection(method, set_dayLiveness_20);
      method = type.GetMethod("set_totalLiveness", flags, null, intArg, null);
      app.RegisterCLRMethodRedirection(method, set_totalLiveness_21);
      // successBoxCount is bound in both directions: the setter here and the getter just below.
      // Both handlers use the plain integer slot layout.
      method = type.GetMethod("set_successBoxCount", flags, null, intArg, null);
      app.RegisterCLRMethodRedirection(method, set_successBoxCount_22);
      method = type.GetMethod("get_successBoxCount", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_successBoxCount_23);
      // property returns a string, so its handler pushes the result through __mStack like the list
      // getters do, rather than writing an integer into the slot.
      method = type.GetMethod("get_property", flags, null, noArgs, null);
      app.RegisterCLRMethodRedirection(method, get_property_24);
    }

    /// <summary>
    /// Returns a list-valued field. A reference like this cannot be held in a stack slot's Value,
    /// so it is handed to PushObject instead.
    /// </summary>
    private static StackObject* get_attackPos_5(ILIntepreter __intp, StackObject* __esp, scg::IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
      ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
      // The result overwrites the instance's slot. A getter consumes one slot and produces one, so
      // the stack depth after the call matches the depth before it.
      StackObject* ret = ILIntepreter.Minus(__esp, 1);
      // ptr and ret point at the same slot, the one just below __esp where the caller pushed the
      // instance.
      StackObject* ptr = ILIntepreter.Minus(__esp, 1);
      // The slot is decoded to an object, adjusted by CheckCLRTypes, and then cast. The cast
      // throws InvalidCastException when the decoded object is not an ArenaGetInfoResponse.
      com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
      // The slot is freed before the result is pushed because ret is this same slot. Once
      // PushObject overwrites it, the slot no longer describes the instance that has to be
      // released.
      __intp.Free(ptr);

      // Whatever attackPos returns, null included, is pushed as is; the handler adds no checks or
      // conversion of its own.
      scg::List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> result = instance.attackPos;
      object boxed = result;
      // An adaptor object wraps an interpreted instance. In that case its ILInstance is pushed
      // instead, so script code gets back its own object rather than the CLR wrapper.
      if (boxed is CrossBindingAdaptorType)
        return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)boxed).ILInstance, false);
      // PushObject stores the result at ret and returns the new stack top. That pointer is handed
      // back to the interpreter as the end of the call.
      return ILIntepreter.PushObject(ret, __mStack, result, false);
    }

    /// <summary>
    /// Same stack handling as get_attackPos_5, reading defencePos, which has the same TeamPos list
    /// type.
    /// </summary>
    private static StackObject* get_defencePos_6(ILIntepreter __intp, StackObject* __esp, scg::IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
      ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
      StackObject* ret = ILIntepreter.Minus(__esp, 1);
      StackObject* ptr = ILIntepreter.Minus(__esp, 1);
      com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
      __intp.Free(ptr);

      scg::List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> result = instance.defencePos;
      object boxed = result;
      if (boxed is CrossBindingAdaptorType)
        return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)boxed).ILInstance, false);
      return ILIntepreter.PushObject(ret, __mStack, result, false);
    }

    /// <summary>
    /// The List&lt;int&gt; is pushed as one object. It is not unpacked into integer slots, so
    /// script code receives the list itself.
    /// </summary>
    private static StackObject* get_seasonHeroId_7(ILIntepreter __intp, StackObject* __esp, scg::IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
      ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
      StackObject* ret = ILIntepreter.Minus(__esp, 1);
      StackObject* ptr = ILIntepreter.Minus(__esp, 1);
      com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
      __intp.Free(ptr);

      scg::List<int> result = instance.seasonHeroId;
      object boxed = result;
      if (boxed is CrossBindingAdaptorType)
        return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)boxed).ILInstance, false);
      return ILIntepreter.PushObject(ret, __mStack, result, false);
    }

    /// <summary>
    /// Same pattern for the list of ArenaEnemy entries. That element type is nested in
    /// ArenaGetInfoResponse rather than in StartFightRequest.
    /// </summary>
    private static StackObject* get_arenaEnemy_8(ILIntepreter __intp, StackObject* __esp, scg::IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
      ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
      StackObject* ret = ILIntepreter.Minus(__esp, 1);
      StackObject* ptr = ILIntepreter.Minus(__esp, 1);
      com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
      __intp.Free(ptr);

      scg::List<com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.ArenaEnemy> result = instance.arenaEnemy;
      object boxed = result;
      if (boxed is CrossBindingAdaptorType)
        return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)boxed).ILInstance, false);
      return ILIntepreter.PushObject(ret, __mStack, result, false);
    }

    /// <summary>
    /// Same pattern as get_seasonHeroId_7, for the livenessId integer list.
    /// </summary>
    private static StackObject* get_livenessId_12(ILIntepreter __intp, StackObject* __esp, scg::IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
      ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
      StackObject* ret = ILIntepreter.Minus(__esp, 1);
      StackObject* ptr = ILIntepreter.Minus(__esp, 1);
      com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
      __intp.Free(ptr);

      scg::List<int> result = instance.livenessId;
      object boxed = result;
      if (boxed is CrossBindingAdaptorType)
        return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)boxed).ILInstance, false);
      return ILIntepreter.PushObject(ret, __mStack, result, false);
    }

    /// <summary>
    /// Same pattern for the boxIds integer list.
    /// </summary>
    private static StackObject* get_boxIds_13(ILIntepreter __intp, StackObject* __esp, scg::IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
      ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
      StackObject* ret = ILIntepreter.Minus(__esp, 1);
      StackObject* ptr = ILIntepreter.Minus(__esp, 1);
      com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
      __intp.Free(ptr);

      scg::List<int> result = instance.boxIds;
      object boxed = result;
      if (boxed is CrossBindingAdaptorType)
        return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)boxed).ILInstance, false);
      return ILIntepreter.PushObject(ret, __mStack, result, false);
    }

    /// <summary>
    /// seasonStart is a single nested message, not a list. It still takes the same adaptor check
    /// and PushObject path as the list getters.
    /// </summary>
    private static StackObject* get_seasonStart_15(ILIntepreter __intp, StackObject* __esp, scg::IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
      ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
      StackObject* ret = ILIntepreter.Minus(__esp, 1);
      StackObject* ptr = ILIntepreter.Minus(__esp, 1);
      com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
      __intp.Free(ptr);

      com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.SeasonStart result = instance.seasonStart;
      object boxed = result;
      if (boxed is CrossBindingAdaptorType)
        return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)boxed).ILInstance, false);
      return ILIntepreter.PushObject(ret, __mStack, result, false);
    }

    /// <summary>
    /// No adaptor check is made here. A string can never be a CrossBindingAdaptorType, because
    /// string is sealed.
    /// </summary>
    private static StackObject* get_property_24(ILIntepreter __intp, StackObject* __esp, scg::IList<object> __mStack, CLRMethod __method, bool isNewObj)
    {
      ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
      StackObject* ret = ILIntepreter.Minus(__esp, 1);
      StackObject* ptr = ILIntepreter.Minus(__esp, 1);
      com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack));
      __intp.Free(ptr);

      // The string goes through __mStack like any other reference result.
      string result = instance.property;
      return ILIntepreter.PushObject(ret, __mStack, result, false);
    }
  }
}

#endregion

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class com_drarilia_xianxia_protocols_proto_ArenaGetInfoResponse_Binding
    {
        /// <summary>
        /// Integer getter. The value fits directly in the stack slot, so no __mStack entry is made
        /// for the result.
        /// </summary>
        static StackObject* get_score_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result slot is the instance slot, one below __esp, as in the object getters.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Decoding works the same way as in the object getters. A non-ArenaGetInfoResponse
            // object makes the cast throw.
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before __ret is overwritten, for the same slot-sharing reason as in the object
            // getters.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.score;

            // The type tag is set along with Value, because the slot last described the instance
            // object. Leaving the old tag would make the number read as something else.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returns one past the result slot. For example, with __esp at slot n the instance
            // sits at n-1, the score is written into n-1 and n is returned, so the depth is
            // unchanged.
            return __ret + 1;
        }

        /// <summary>
        /// Same slot layout as get_score_0, reading rank.
        /// </summary>
        static StackObject* get_rank_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rank;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same slot layout as get_score_0, reading dayLiveness.
        /// </summary>
        static StackObject* get_dayLiveness_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.dayLiveness;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same slot layout as get_score_0, reading totalLiveness.
        /// </summary>
        static StackObject* get_totalLiveness_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.totalLiveness;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same slot layout as get_score_0, reading flushEnemy. The value is stored into Value and
        /// tagged Integer like the other integer fields.
        /// </summary>
        static StackObject* get_flushEnemy_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.flushEnemy;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same slot layout as get_score_0, reading ticketCount.
        /// </summary>
        static StackObject* get_ticketCount_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ticketCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same slot layout as get_score_0, reading successiveVictory.
        /// </summary>
        static StackObject* get_successiveVictory_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.successiveVictory;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same slot layout as get_score_0, reading myRankRewardId.
        /// </summary>
        static StackObject* get_myRankRewardId_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.myRankRewardId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Boolean getter. It uses the integer slot layout, with the value converted just before it
        /// is stored.
        /// </summary>
        static StackObject* get_recordRed_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.recordRed;

            __ret->ObjectType = ObjectTypes.Integer;
            // The bool is stored in an Integer-tagged slot: 1 for true and 0 for false. Script
            // code reading the field sees that number in the slot.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Setter. Two slots are consumed, the int value on top at __esp-1 and the instance beneath
        /// it at __esp-2, and nothing is pushed, as befits a void call.
        /// </summary>
        static StackObject* set_score_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is the lower of the two argument slots. Returning it pops both; with __esp at
            // n, n-2 becomes the new top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from the slot's Value field, the same field the integer
            // getters write. The value slot is not freed.
            System.Int32 @value = ptr_of_this_method->Value;

            // The instance is read second, from the lower slot, because the caller pushed it
            // before the value.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot is freed. It is the only argument decoded into an object
            // here.
            __intp.Free(ptr_of_this_method);

            // Any int, zero or negative included, is stored as given. This handler makes no range
            // check.
            instance_of_this_method.score = @value;

            // Returning the instance slot pops both arguments. No result slot is written.
            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_score_16, writing rank.
        /// </summary>
        static StackObject* set_rank_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.rank = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_score_16, writing myRankRewardId.
        /// </summary>
        static StackObject* set_myRankRewardId_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.myRankRewardId = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_score_16, writing successiveVictory.
        /// </summary>
        static StackObject* set_successiveVictory_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.successiveVictory = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_score_16, writing dayLiveness.
        /// </summary>
        static StackObject* set_dayLiveness_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.dayLiveness = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_score_16, writing totalLiveness.
        /// </summary>
        static StackObject* set_totalLiveness_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.totalLiveness = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_score_16, writing successBoxCount. get_successBoxCount_23
        /// reads the field back through the integer getter layout.
        /// </summary>
        static StackObject* set_successBoxCount_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.successBoxCount = @value;

            return __ret;
        }

        /// <summary>
        /// Same single-slot layout as get_score_0, reading successBoxCount. The field is read as an
        /// int and tagged Integer.
        /// </summary>
        static StackObject* get_successBoxCount_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.successBoxCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
