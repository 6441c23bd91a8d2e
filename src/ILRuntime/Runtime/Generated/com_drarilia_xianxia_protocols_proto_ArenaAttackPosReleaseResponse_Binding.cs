/*
 * Lets script code read three properties of ArenaAttackPosReleaseResponse, teamPoseMap, heroId and
 * captainChangeIndication, through handlers bound to their getters. Register looks up each
 * parameterless getter by name and binds it to a handler here. Every handler follows the same
 * steps: take the instance from the one argument slot, release that slot, read the property and
 * push the value into the same slot. A value that is an adaptor over a script object is unwrapped
 * first, so script code gets its own instance back.
 */
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_ArenaAttackPosReleaseResponse_Binding
    {
        public com_drarilia_xianxia_protocols_proto_ArenaAttackPosReleaseResponse_Binding()
        {
        }
        /// <summary>
        /// Call this on the AppDomain before script code uses these getters; each lookup uses
        /// DeclaredOnly, so only getters declared on ArenaAttackPosReleaseResponse itself are
        /// found.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags a;
            System.Reflection.MethodBase b;
            System.Type[] c;
            a = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Type d = typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse);
            c = new System.Type[0];
            // An empty Type array selects the parameterless overload, which for a property is its
            // getter.
            b = d.GetMethod("get_teamPoseMap", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, get_teamPoseMap_0);
            c = new System.Type[0];
            b = d.GetMethod("get_heroId", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, get_heroId_1);
            c = new System.Type[0];
            b = d.GetMethod("get_captainChangeIndication", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, get_captainChangeIndication_2);
        }
        /// <summary>
        /// Handler for teamPoseMap; the result is a TeamPosIndication.TeamPosMap object.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_teamPoseMap_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            // Result and argument share this slot, so the call takes one slot and gives one back.
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse d = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            // The instance's entry in the managed object list is released before the result is
            // written into that slot.
            __intp.Free(b);
            com.drarilia.xianxia.protocols.proto.TeamPosIndication.TeamPosMap e = d.teamPoseMap;
            object f = e;
            // Only a cross-binding adaptor is unwrapped to its script instance; any other value,
            // null included, is pushed unchanged.
            if (f is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)f).ILInstance, false);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, e, false);
        }
        /// <summary>
        /// Handler for heroId; it follows the teamPoseMap handler step for step but returns a list
        /// of strings.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_heroId_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse d = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            // The list object itself is what goes back to script code.
            System.Collections.Generic.List<string> e = d.heroId;
            object f = e;
            if (f is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)f).ILInstance, false);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, e, false);
        }
        /// <summary>
        /// Handler for captainChangeIndication, with the same stack layout as the two handlers
        /// above.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_captainChangeIndication_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse d = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseResponse).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            // A CaptainChangeIndication that is an adaptor over a script object goes back as its
            // ILInstance in the check below.
            com.drarilia.xianxia.protocols.proto.CaptainChangeIndication e = d.captainChangeIndication;
            object f = e;
            if (f is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)f).ILInstance, false);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, e, false);
        }
    }
}
