/*
 * Lets ILRuntime-interpreted code read five YaofuStrengthenResponse properties through direct
 * handlers: yaofuId, level, exp, star and useYaofuIds. Register resolves each getter by name with
 * no parameters and redirects calls to it. No constructor is registered here. Each handler takes
 * the receiver from the top slot and writes the result back into that slot. yaofuId and
 * useYaofuIds are pushed as objects into __mStack, while level, exp and star are stored inline as
 * integers. The handlers are split across two parts of one partial class.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_YaofuStrengthenResponse_Binding
    {
        /// <summary>
        /// The class is used only through its static members; this constructor is not called by
        /// Register or any handler.
        /// </summary>
        public com_drarilia_xianxia_protocols_proto_YaofuStrengthenResponse_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits matches to getters declared on YaofuStrengthenResponse itself,
            // so inherited members with the same names are ignored.
            System.Reflection.BindingFlags var0 = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Static;
            global::System.Reflection.MethodBase var1;
            global::System.Type[] var2;
            global::System.Type var3 = typeof(global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse);
            var2 = new global::System.Type[]{};
            // Accessors are resolved by their compiled get_ names; each empty type array demands a
            // parameterless getter.
            var1 = var3.GetMethod("get_yaofuId", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_yaofuId_0);
            var2 = new global::System.Type[]{};
            // level, exp and star are bound to the handlers in the second part of the class, which
            // write integer results inline.
            var1 = var3.GetMethod("get_level", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_level_1);
            var2 = new global::System.Type[]{};
            var1 = var3.GetMethod("get_exp", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_exp_2);
            var2 = new global::System.Type[]{};
            var1 = var3.GetMethod("get_star", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_star_3);
            var2 = new global::System.Type[]{};
            // useYaofuIds goes to the only handler in this file that checks for cross-binding
            // adaptors.
            var1 = var3.GetMethod("get_useYaofuIds", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_useYaofuIds_4);
        }


        static StackObject* get_yaofuId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Only the receiver is consumed; the result overwrites its slot. With __esp at 10, the
            // result lands in 9.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the stack object to YaofuStrengthenResponse before the cast;
            // the slot is freed straight after.
            global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse)typeof(global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the receiver is null, this property read throws NullReferenceException.
            var result_of_this_method = instance_of_this_method.yaofuId;

            // PushObject stores the value in __mStack and returns the slot after it as the new
            // top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_useYaofuIds_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The same single-slot layout as get_yaofuId_0: the receiver at __esp-1 becomes the
            // result slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse)typeof(global::com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.useYaofuIds;

            object obj_result_of_this_method = result_of_this_method;
            // If the returned object is a cross-binding adaptor, its wrapped ILInstance is pushed
            // so script code sees the interpreted type.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_YaofuStrengthenResponse_Binding
    {
        static StackObject* get_level_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The int result reuses the receiver's slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse)typeof(com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.level;

            // A primitive result is written inline, with its type tag set to Integer and its value
            // placed in Value, so nothing enters __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 leaves exactly one result slot; with __ret at 9 the top becomes
            // 10.
            return __ret + 1;
        }

        static StackObject* get_exp_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse)typeof(com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the receiver is null, reading exp throws NullReferenceException before the slot
            // is written.
            var result_of_this_method = instance_of_this_method.exp;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_star_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse)typeof(com.drarilia.xianxia.protocols.proto.YaofuStrengthenResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.star;

            // As with level and exp, the slot's type tag must be set alongside Value, so the
            // interpreter reads it as an integer and not as a leftover object reference.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
