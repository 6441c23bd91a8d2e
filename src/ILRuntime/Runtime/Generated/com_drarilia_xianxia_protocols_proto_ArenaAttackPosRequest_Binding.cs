/*
 * Binds script calls on ArenaAttackPosRequest, one list getter, four setters and the parameterless
 * constructor, to handlers that work on the interpreter's stack directly. Register looks up each
 * member by name and exact parameter types and registers its handler; the handlers are spread over
 * three parts of this partial class. Getters replace the instance slot with the result, setters
 * pop the value and the instance and leave nothing, and the constructor pushes a new object. The
 * int setters read their value straight from the stack slot, while the string setter and the
 * object arguments pass through the managed object list and have their entries released.
 */
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ArenaAttackPosRequest_Binding
    {
        public com_drarilia_xianxia_protocols_proto_ArenaAttackPosRequest_Binding()
        {
        }
        /// <summary>
        /// Must run on the AppDomain before script code uses these members; DeclaredOnly restricts
        /// each lookup to members declared on ArenaAttackPosRequest itself.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags a;
            System.Reflection.MethodBase b;
            System.Type[] c;
            a = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Type d = typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest);
            c = new System.Type[0];
            b = d.GetMethod("get_teamPoses", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, get_teamPoses_0);
            // A Type array holding int selects the setter overload with a single int parameter;
            // set_type, set_teamPosId and set_pokemonId are all found this way.
            c = new System.Type[] { typeof(int) };
            b = d.GetMethod("set_type", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, set_type_1);
            c = new System.Type[] { typeof(int) };
            b = d.GetMethod("set_teamPosId", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, set_teamPosId_2);
            c = new System.Type[] { typeof(int) };
            b = d.GetMethod("set_pokemonId", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, set_pokemonId_3);
            // The setter for roomId takes a string, so it is looked up with a string parameter
            // type.
            c = new System.Type[] { typeof(string) };
            b = d.GetMethod("set_roomId", a, null, c, null);
            app.RegisterCLRMethodRedirection(b, set_roomId_4);
            // An empty Type array with GetConstructor finds the public parameterless constructor.
            c = new System.Type[0];
            b = d.GetConstructor(a, null, c, null);
            app.RegisterCLRMethodRedirection(b, Ctor_0);
        }
        /// <summary>
        /// Handler for the teamPoses getter: the instance sits one slot below __esp, and the
        /// returned list takes over that same slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_teamPoses_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest d = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> e = d.teamPoses;
            object f = e;
            // A cross-binding adaptor is unwrapped so script code gets its own instance; other
            // values, null included, are pushed unchanged.
            if (f is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)f).ILInstance, false);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(c, __mStack, e, false);
        }
        /// <summary>
        /// Handler for the roomId setter; the string argument is on top and the instance is beneath
        /// it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_roomId_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* b;
            // Returning the instance's slot address drops both arguments, because a setter leaves
            // nothing on the stack.
            ILRuntime.Runtime.Stack.StackObject* c = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            string d = (string)typeof(string).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            // Arguments are taken from the top down, so the string slot is freed before the
            // instance is read.
            b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest e = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(b, a, __mStack));
            __intp.Free(b);
            e.roomId = d;
            return c;
        }
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain a = __intp.AppDomain;
            // With no arguments, __esp itself is the free slot, and PushObject returns the address
            // just above the new object.
            ILRuntime.Runtime.Stack.StackObject* b = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest c = new com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest();
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(b, __mStack, c, false);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ArenaAttackPosRequest_Binding
    {
        /// <summary>
        /// Handler for the type setter, taking an int value and the instance.
        /// </summary>
        static StackObject* set_type_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two argument slots go in and no result comes out, so the returned top is two below
            // __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // An int argument is held in the slot's Value field, so it is read directly and needs
            // no Free, unlike the string in the roomId setter.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            // The instance sits below the value and is an object reference, so it is fetched from
            // the managed object list and its slot released.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.type = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the teamPosId setter; same stack steps as the type setter, writing
        /// teamPosId.
        /// </summary>
        static StackObject* set_teamPosId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // For example, a script call setting teamPosId to 3 leaves 3 in this slot's Value, and
            // that number is assigned unchanged.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamPosId = @value;

            return __ret;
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ArenaAttackPosRequest_Binding
    {
        /// <summary>
        /// Handler for the pokemonId setter, with the same two-slot layout as the other int
        /// setters.
        /// </summary>
        static StackObject* set_pokemonId_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from the slot; only the instance slot below it is freed.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.pokemonId = @value;

            return __ret;
        }
    }
}
