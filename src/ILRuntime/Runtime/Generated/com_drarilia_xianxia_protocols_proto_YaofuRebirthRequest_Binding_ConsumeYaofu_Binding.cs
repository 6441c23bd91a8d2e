/*
 * Lets ILRuntime-interpreted code use the nested type YaofuRebirthRequest.ConsumeYaofu through
 * direct handlers. It covers the int index setter, the useYaofuId getter and the parameterless
 * constructor. Register finds each member by exact signature and must run before script code calls
 * them. The handlers are split across two parts of one partial class, but Register names all
 * three, so both parts have to compile together.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_YaofuRebirthRequest_Binding_ConsumeYaofu_Binding
    {
        /// <summary>
        /// The class works only through its static members; this constructor is not used by
        /// Register or by any handler.
        /// </summary>
        public com_drarilia_xianxia_protocols_proto_YaofuRebirthRequest_Binding_ConsumeYaofu_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts lookups to members declared on ConsumeYaofu itself; Instance
            // and Static together let the same flags find both accessors and the constructor.
            System.Reflection.BindingFlags var0 = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Static;
            global::System.Reflection.MethodBase var1;
            global::System.Type[] var2;
            global::System.Type var3 = typeof(global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest.ConsumeYaofu);
            var2 = new global::System.Type[]{typeof(int)};
            // The single int parameter type picks the set_index overload whose stack value
            // Register's handler reads inline.
            var1 = var3.GetMethod("set_index", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, set_index_0);
            var2 = new global::System.Type[]{};
            var1 = var3.GetMethod("get_useYaofuId", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_useYaofuId_1);
            var2 = new global::System.Type[]{};
            // An empty type array matches only the parameterless constructor.
            var1 = var3.GetConstructor(var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, Ctor_0);
        }


        static StackObject* get_useYaofuId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The getter consumes one slot, the receiver, and its result replaces it at __esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // The receiver is the only argument, so it sits directly below the top.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest.ConsumeYaofu instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest.ConsumeYaofu)typeof(global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest.ConsumeYaofu).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.useYaofuId;

            object obj_result_of_this_method = result_of_this_method;
            // Adaptor-wrapped script objects are unwrapped to their ILInstance, so the interpreter
            // receives its own object and not the CLR-side adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // No arguments are consumed, so the new ConsumeYaofu is pushed at the current top, one
            // slot higher than before.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest.ConsumeYaofu();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_YaofuRebirthRequest_Binding_ConsumeYaofu_Binding
    {
        static StackObject* set_index_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are consumed, receiver then the int value. With __esp at 10, the value is
            // at 9, the receiver at 8, and 8 is returned as the new top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int lives inline in the slot's Value field, so it is read directly. Because its
            // slot holds no managed object, it is not passed to Free.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The receiver is a reference held in __mStack, so it is converted through
            // CheckCLRTypes and its slot freed afterwards.
            com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest.ConsumeYaofu instance_of_this_method = (com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest.ConsumeYaofu)typeof(com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest.ConsumeYaofu).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the receiver is null, this assignment throws NullReferenceException.
            instance_of_this_method.index = @value;

            // __ret points at the receiver slot, so returning it drops both arguments and pushes
            // nothing, matching a void setter.
            return __ret;
        }
    }
}
