/*
 * Binds two parameterless getters of UserPrivilegeInfoIndication, rechargeNum and nowLevel, so
 * interpreted scripts read them through direct stack handlers rather than reflection. Register
 * looks up each accessor by name among the members the type declares itself and links it to a
 * handler. Each handler takes the receiver from the top of the stack, reads the property, and
 * pushes the value back into the receiver's slot. An adaptor result is first unwrapped to its
 * interpreted instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_UserPrivilegeInfoIndication_Binding
    {
        /// <summary>
        /// Empty argument arrays select the get accessors. The DeclaredOnly flag means an accessor
        /// inherited from a base type would not be found by these lookups.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.UserPrivilegeInfoIndication);
            args = new Type[]{};
            method = type.GetMethod("get_rechargeNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rechargeNum_0);

            args = new Type[]{};
            method = type.GetMethod("get_nowLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_nowLevel_1);


        }


        /// <summary>
        /// Pops the receiver at __esp minus 1 and pushes rechargeNum into the same slot. With __esp
        /// at 4, the receiver comes from 3, the value goes to 3, and the returned pointer is 4.
        /// </summary>
        static StackObject* get_rechargeNum_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.UserPrivilegeInfoIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.UserPrivilegeInfoIndication)typeof(global::com.drarilia.xianxia.protocols.proto.UserPrivilegeInfoIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The receiver's slot is freed first because PushObject writes the result into that
            // same position next.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rechargeNum;

            object obj_result_of_this_method = result_of_this_method;
            // Values that are adaptors for script-defined objects are pushed as their ILInstance,
            // so the interpreter sees its own object.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same one-in, one-out stack contract as get_rechargeNum_0, reading nowLevel instead.
        /// </summary>
        static StackObject* get_nowLevel_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.UserPrivilegeInfoIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.UserPrivilegeInfoIndication)typeof(global::com.drarilia.xianxia.protocols.proto.UserPrivilegeInfoIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.nowLevel;

            object obj_result_of_this_method = result_of_this_method;
            // Unwrapping here mirrors the rechargeNum getter, so both getters hand scripts the
            // same kind of value for adaptor results.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }




    }
}
