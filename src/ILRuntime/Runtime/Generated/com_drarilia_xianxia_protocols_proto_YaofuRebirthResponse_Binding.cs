/*
 * Lets ILRuntime-interpreted code read three YaofuRebirthResponse properties through direct
 * handlers: yaofuId, rebirth and yaofuIds. No constructor is registered, so only these getters are
 * redirected. Register looks each accessor up by name with an empty parameter list and binds it to
 * a handler. Every handler replaces the receiver slot with the result. Reference results go
 * through __mStack, while rebirth is written inline as an integer. The handlers are spread over
 * two parts of one partial class.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_YaofuRebirthResponse_Binding
    {
        /// <summary>
        /// Everything the class does is static; this instance constructor is not called by Register
        /// or the handlers.
        /// </summary>
        public com_drarilia_xianxia_protocols_proto_YaofuRebirthResponse_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly keeps the lookups to members declared on YaofuRebirthResponse, not ones
            // it inherits.
            System.Reflection.BindingFlags var0 = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Static;
            global::System.Reflection.MethodBase var1;
            global::System.Type[] var2;
            global::System.Type var3 = typeof(global::com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse);
            var2 = new global::System.Type[]{};
            // Accessors are matched by compiled name; the empty type array requires the
            // parameterless getter.
            var1 = var3.GetMethod("get_yaofuId", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_yaofuId_0);
            var2 = new global::System.Type[]{};
            var1 = var3.GetMethod("get_rebirth", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_rebirth_1);
            var2 = new global::System.Type[]{};
            // yaofuIds is bound to the handler that also unwraps cross-binding adaptors, unlike
            // get_yaofuId_0.
            var1 = var3.GetMethod("get_yaofuIds", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_yaofuIds_2);
        }


        static StackObject* get_yaofuId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One slot is consumed, the receiver, and the result is written back into it. With
            // __esp at 10, the result goes in slot 9 and the new top is 10.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the stack object to the CLR receiver type before the cast.
            global::com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse)typeof(global::com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the receiver is null, this property access throws NullReferenceException.
            var result_of_this_method = instance_of_this_method.yaofuId;

            // yaofuId is pushed straight through PushObject, with no adaptor check.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_yaofuIds_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse)typeof(global::com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.yaofuIds;

            object obj_result_of_this_method = result_of_this_method;
            // If the collection object is a cross-binding adaptor, its ILInstance is pushed so
            // script code gets the interpreted object it created.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_YaofuRebirthResponse_Binding
    {
        static StackObject* get_rebirth_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The receiver slot is reused for the int result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse)typeof(com.drarilia.xianxia.protocols.proto.YaofuRebirthResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the receiver is null, reading rebirth throws NullReferenceException.
            var result_of_this_method = instance_of_this_method.rebirth;

            // A primitive result is stored inline: the slot is tagged Integer and its Value set,
            // and nothing is added to __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // __ret + 1 marks the new top just past the single result slot; with __ret at 9, the
            // top becomes 10.
            return __ret + 1;
        }
    }
}
