/*
 * Routes script calls to the heroOrYaoFuId setter and the parameterless constructor of
 * ArenaAttackPosReleaseRequest to handlers that work on the interpreter's stack directly. Register
 * finds each member by name and parameter types and binds it. The setter handler pops a string and
 * an instance, and the constructor handler pushes a new object.
 */
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_ArenaAttackPosReleaseRequest_Binding
    {
        public com_drarilia_xianxia_protocols_proto_ArenaAttackPosReleaseRequest_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags a;
            System.Reflection.MethodBase b;
            System.Type[] c;
            a = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Type d = typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest);
            c = new System.Type[] { typeof(string) };
            // The Type array holding string picks the setter overload that takes one string
            // argument.
            b = d.GetMethod("set_heroOrYaoFuId", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, set_heroOrYaoFuId_0);
            c = new System.Type[0];
            // GetConstructor with an empty Type array finds the public parameterless constructor.
            b = d.GetConstructor(a, null, c, null);
            app.RegisterCLRMethodRedirection(b, Ctor_0);
        }
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_heroOrYaoFuId_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            // A setter takes two slots, the instance below and the string on top; returning this
            // lower address drops both, since a setter leaves no result.
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            string d = (string)typeof(string).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            // The instance is read only after the string slot has been freed, working down from
            // the top slot.
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest e = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            e.heroOrYaoFuId = d;
            return c;
        }
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            // With no arguments, __esp itself is the free slot for the new object, and PushObject
            // returns the address just above it, so the call leaves one value on the stack.
            ILRuntime.Runtime.Stack.StackObject* b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest c = new com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest();
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(b, __mStack, c, false);
        }
    }
}
