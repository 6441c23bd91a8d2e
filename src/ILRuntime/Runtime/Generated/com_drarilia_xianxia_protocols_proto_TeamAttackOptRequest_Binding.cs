using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
#if DEBUG && !DISABLE_ILRUNTIME_DEBUG
using AutoList = ILRuntime.Other.UncheckedList<object>;
#else
using AutoList = System.Collections.Generic.List<object>;
#endif
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_TeamAttackOptRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_optType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_optType_0);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_name_1);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_hasPasword", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_hasPasword_2);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_hasLevleLimit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_hasLevleLimit_3);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_password", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_password_4);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_enterMinLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_enterMinLevel_5);

            args = new Type[0];
            method = type.GetMethod("get_enterMinLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_enterMinLevel_6);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_enterMaxLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_enterMaxLevel_7);

            args = new Type[0];
            method = type.GetMethod("get_enterMaxLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_enterMaxLevel_8);
            args = new Type[0];
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);


        }



        static StackObject* set_name_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.name = value;

            return __ret;
        }

        static StackObject* set_password_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.password = value;

            return __ret;
        }



        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_TeamAttackOptRequest_Binding
    {
        static StackObject* set_optType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.optType = @value;

            return __ret;
        }

        static StackObject* set_hasPasword_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.hasPasword = @value;

            return __ret;
        }

        static StackObject* set_hasLevleLimit_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.hasLevleLimit = @value;

            return __ret;
        }

        static StackObject* set_enterMinLevel_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.enterMinLevel = @value;

            return __ret;
        }

        static StackObject* get_enterMinLevel_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.enterMinLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* set_enterMaxLevel_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.enterMaxLevel = @value;

            return __ret;
        }

        static StackObject* get_enterMaxLevel_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.enterMaxLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
