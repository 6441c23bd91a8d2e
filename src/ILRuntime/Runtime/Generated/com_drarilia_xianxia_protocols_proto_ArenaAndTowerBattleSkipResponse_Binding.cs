/*
 * Lets interpreted script code read three properties of ArenaAndTowerBattleSkipResponse through
 * direct handlers instead of reflection calls. Register looks up each parameterless getter on the
 * CLR type and ties it to a handler in this class. After that, a script call to one of these
 * getters runs the matching handler against the interpreter's stack. Each handler takes the
 * instance from the top stack slot, releases that slot, reads the property and writes the result
 * back into the same slot, so a call consumes one slot and leaves one. Object results go through
 * the managed object list, while the integer reslut is stored inside the slot itself.
 */
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ArenaAndTowerBattleSkipResponse_Binding
    {
        public com_drarilia_xianxia_protocols_proto_ArenaAndTowerBattleSkipResponse_Binding()
        {
        }
        /// <summary>
        /// Must run on the AppDomain before script code calls these getters, or the calls are not
        /// routed to the handlers below.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags a;
            System.Reflection.MethodBase b;
            System.Type[] c;
            // DeclaredOnly limits lookup to members declared on this type itself, so an inherited
            // getter of the same name would not match; Public with both Instance and Static
            // accepts either kind of public accessor.
            a = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Type d = typeof(com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse);
            c = new System.Type[0];
            // An empty Type array selects the overload with no parameters, which is the property
            // getter; the same pattern repeats for each getter below.
            b = d.GetMethod("get_arenaInfo", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, get_arenaInfo_0);
            c = new System.Type[0];
            b = d.GetMethod("get_reslut", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, get_reslut_1);
            c = new System.Type[0];
            b = d.GetMethod("get_awardItems", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, get_awardItems_2);
        }
        /// <summary>
        /// Handler for the arenaInfo getter; on entry the instance is the only argument, one slot
        /// below __esp.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_arenaInfo_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            // The return slot and the argument slot are the same address, so the result replaces
            // the instance once the instance has been read.
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse d = (com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            // Releasing the instance's entry in the managed object list before the push leaves the
            // slot empty for PushObject to fill with the result.
            __intp.Free(b);
            com.drarilia.xianxia.protocols.proto.ArenaChallengeEndResponse e = d.arenaInfo;
            object f = e;
            // A value that is an adaptor around a script-side object is unwrapped so script code
            // gets its own instance back rather than the wrapper; any other value, null included,
            // is pushed as it is.
            if (f is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)f).ILInstance, false);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, e, false);
        }
        /// <summary>
        /// Same steps as the arenaInfo handler, but reading the awardItems list.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_awardItems_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse d = (com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> e = d.awardItems;
            object f = e;
            if (f is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)f).ILInstance, false);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, e, false);
        }
    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class com_drarilia_xianxia_protocols_proto_ArenaAndTowerBattleSkipResponse_Binding
    {
        /// <summary>
        /// Handler for the reslut getter; unlike the object getters, its result lives inside the
        /// stack slot rather than in the managed object list.
        /// </summary>
        static StackObject* get_reslut_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Assigning this to Value below compiles only because reslut converts implicitly to
            // int, so it fits the slot directly.
            var result_of_this_method = instance_of_this_method.reslut;

            // Marking the slot as Integer tells the interpreter to read Value itself; returning
            // __ret plus one leaves exactly one result on the stack, the same position PushObject
            // returns in the other handlers.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
