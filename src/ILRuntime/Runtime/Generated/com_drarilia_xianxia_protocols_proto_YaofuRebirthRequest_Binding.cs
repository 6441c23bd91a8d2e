/*
 * Lets ILRuntime-interpreted code call three members of YaofuRebirthRequest directly instead of
 * through reflection: the yaofuId setter, the consumeYaofu getter and the parameterless
 * constructor. Register must run on the AppDomain before script code reaches these members. It
 * looks each one up by exact signature and maps it to a static handler here. Each handler reads
 * its arguments off the interpreter stack, makes the CLR call, and writes any result into the slot
 * where the first argument sat.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_YaofuRebirthRequest_Binding
    {
        /// <summary>
        /// Register and all three handlers are static, so nothing in this class needs an instance.
        /// </summary>
        public com_drarilia_xianxia_protocols_proto_YaofuRebirthRequest_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits every lookup to members declared on YaofuRebirthRequest itself,
            // so an inherited accessor with the same name is not matched. Combining Instance and
            // Static lets one flag set serve both the accessors and the constructor.
            System.Reflection.BindingFlags var0 = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Static;
            global::System.Reflection.MethodBase var1;
            global::System.Type[] var2;
            global::System.Type var3 = typeof(global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest);
            var2 = new global::System.Type[]{typeof(string)};
            // Accessors are found by their compiled names; the one-element string array selects
            // the setter taking a string.
            var1 = var3.GetMethod("set_yaofuId", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, set_yaofuId_0);
            var2 = new global::System.Type[]{};
            var1 = var3.GetMethod("get_consumeYaofu", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_consumeYaofu_1);
            var2 = new global::System.Type[]{};
            // The empty type array selects the parameterless constructor, so interpreted `new
            // YaofuRebirthRequest()` runs Ctor_0.
            var1 = var3.GetConstructor(var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, Ctor_0);
        }


        static StackObject* set_yaofuId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are consumed, receiver then value. For example, with __esp at slot 10 the
            // receiver is at 8 and the value at 9. Returning 8 makes that slot the new top,
            // because the setter yields nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The last-pushed argument lies nearest the top, so the value at __esp-1 is read
            // before the receiver at __esp-2.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free drops the slot's reference in __mStack once the string has been copied out.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest)typeof(global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the receiver is null, this property access throws NullReferenceException.
            instance_of_this_method.yaofuId = value;

            return __ret;
        }

        static StackObject* get_consumeYaofu_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Only the receiver slot is consumed, so the result overwrites it; with __esp at 10,
            // the result lands in 9.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest)typeof(global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.consumeYaofu;

            object obj_result_of_this_method = result_of_this_method;
            // When the value is a cross-binding adaptor around a script-defined object, the
            // wrapped ILInstance is pushed instead, so interpreted code sees its own type rather
            // than the adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Minus by zero, since the constructor takes no arguments: the new object goes at the
            // current top and the stack grows by one slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
