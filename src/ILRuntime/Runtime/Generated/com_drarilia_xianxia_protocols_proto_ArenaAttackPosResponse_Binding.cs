/*
 * Lets script code read the teamPoses list of ArenaAttackPosResponse through a handler bound to
 * its getter. Register finds the parameterless get_teamPoses declared on the type and binds it to
 * get_teamPoses_0. The handler takes the instance from the single argument slot, releases it and
 * pushes the list into the same slot, unwrapping a cross-binding adaptor to its script instance.
 */
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_ArenaAttackPosResponse_Binding
    {
        public com_drarilia_xianxia_protocols_proto_ArenaAttackPosResponse_Binding()
        {
        }
        /// <summary>
        /// Must run on the AppDomain before script code reads teamPoses; only a getter declared on
        /// this type with no parameters is matched.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags a;
            System.Reflection.MethodBase b;
            System.Type[] c;
            a = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Type d = typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosResponse);
            c = new System.Type[0];
            b = d.GetMethod("get_teamPoses", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, get_teamPoses_0);
        }
        /// <summary>
        /// Result and argument share the slot one below __esp, so the call consumes one slot and
        /// leaves one.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_teamPoses_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosResponse d = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosResponse)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosResponse).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> e = d.teamPoses;
            object f = e;
            // Only an adaptor over a script object is replaced by its ILInstance; any other value,
            // null included, is pushed unchanged.
            if (f is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)f).ILInstance, false);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, e, false);
        }
    }
}
