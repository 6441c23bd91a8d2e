/*
 * Lets ILRuntime-interpreted code call three members of YaofuStrengthenRequest directly: the
 * yaofuId string setter, the useYaofuId getter and the parameterless constructor. Register has to
 * be run on the AppDomain before script code uses these members. It resolves each by exact
 * signature and redirects it to a handler. The handlers take their arguments from the interpreter
 * stack and leave any result in the first argument's slot.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_YaofuStrengthenRequest_Binding
    {
        /// <summary>
        /// Register and the handlers are static, so no instance of this class is needed.
        /// </summary>
        public com_drarilia_xianxia_protocols_proto_YaofuStrengthenRequest_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts lookups to members declared on YaofuStrengthenRequest;
            // Instance plus Static lets one flag set cover accessors and the constructor.
            System.Reflection.BindingFlags var0 = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Static;
            global::System.Reflection.MethodBase var1;
            global::System.Type[] var2;
            global::System.Type var3 = typeof(global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest);
            var2 = new global::System.Type[]{typeof(string)};
            // The string-typed parameter array selects the yaofuId setter by its compiled accessor
            // name.
            var1 = var3.GetMethod("set_yaofuId", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, set_yaofuId_0);
            var2 = new global::System.Type[]{};
            var1 = var3.GetMethod("get_useYaofuId", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_useYaofuId_1);
            var2 = new global::System.Type[]{};
            // The empty type array matches the parameterless constructor used by interpreted `new
            // YaofuStrengthenRequest()`.
            var1 = var3.GetConstructor(var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, Ctor_0);
        }


        static StackObject* set_yaofuId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The receiver and value take two slots. With __esp at 10, the value is at 9 and the
            // receiver at 8. Returning 8 leaves nothing pushed, as the setter is void.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The value was pushed last, so it is read first, from __esp-1.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot's __mStack reference is released once the string has been taken.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest)typeof(global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the receiver is null, this assignment throws NullReferenceException.
            instance_of_this_method.yaofuId = value;

            return __ret;
        }

        static StackObject* get_useYaofuId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The single receiver slot is overwritten by the result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest)typeof(global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.useYaofuId;

            object obj_result_of_this_method = result_of_this_method;
            // A cross-binding adaptor result is unwrapped to its ILInstance, so interpreted code
            // gets its own object back.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so nothing is consumed and the new object is
            // pushed at the current top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
