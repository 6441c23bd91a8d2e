/*
 * Lets script code read the record property of ArenaChallengeEndIndication through a handler bound
 * to its getter. Register finds the parameterless get_record declared on the type and binds it to
 * get_record_0. The handler takes the instance from the one argument slot, releases it and pushes
 * the Record value back into that slot, unwrapping a cross-binding adaptor to its script instance.
 */
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_ArenaChallengeEndIndication_Binding
    {
        public com_drarilia_xianxia_protocols_proto_ArenaChallengeEndIndication_Binding()
        {
        }
        /// <summary>
        /// Must run on the AppDomain before script code reads record; the lookup uses DeclaredOnly,
        /// so an inherited getter would not match.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags a;
            System.Reflection.MethodBase b;
            System.Type[] c;
            a = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Type d = typeof(com.drarilia.xianxia.protocols.proto.ArenaChallengeEndIndication);
            c = new System.Type[0];
            b = d.GetMethod("get_record", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, get_record_0);
        }
        /// <summary>
        /// The instance is the only argument, one slot below __esp, and the result takes over the
        /// same slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_record_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaChallengeEndIndication d = (com.drarilia.xianxia.protocols.proto.ArenaChallengeEndIndication)typeof(com.drarilia.xianxia.protocols.proto.ArenaChallengeEndIndication).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            // The @ prefix lets the keyword record serve as the member name; it reads the record
            // property the getter exposes.
            com.drarilia.xianxia.protocols.proto.ArenaChallengeEndIndication.Record e = d.@record;
            object f = e;
            if (f is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)f).ILInstance, false);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, e, false);
        }
    }
}
