/*
 * Gives ILRuntime script code direct access to four getters on the nested TeamInfo type of
 * InitiateDiscussionResponse: heroId, heroSkin, heroLevel and rebirth. Register binds each getter
 * to a handler held in the second part of this partial class. All four handlers follow the same
 * steps. Each one takes the TeamInfo instance from the top of the evaluation stack and releases
 * that slot. It then writes the field value back into the same slot as an inline Integer, so no
 * managed object is allocated on the stack. Nothing ties the handlers together beyond Register, so
 * they can be called in any order.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_InitiateDiscussionResponse_Binding_TeamInfo_Binding
    {
        /// <summary>
        /// Binds the four TeamInfo getters, each matched by name with an empty parameter list, to
        /// their handlers on the given AppDomain.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // The nested type is reached through the outer response type. The handler suffix
            // numbers follow the registration order.
            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).GetMethod("get_heroId", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_heroId_0);

            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).GetMethod("get_heroSkin", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_heroSkin_1);

            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).GetMethod("get_heroLevel", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_heroLevel_2);

            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).GetMethod("get_rebirth", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_rebirth_3);
            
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_InitiateDiscussionResponse_Binding_TeamInfo_Binding
    {
        /// <summary>
        /// Replaces the TeamInfo instance on top of the stack with its heroId value, stored inline
        /// as an Integer.
        /// </summary>
        static StackObject* get_heroId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There is one input, the instance, so the result reuses its slot and the stack depth
            // does not change.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo)typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases the instance's managed reference before the slot is overwritten with a
            // plain integer.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroId;

            // Setting ObjectType to Integer tells the interpreter to read Value as the number
            // itself and not as an index into __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one slot past the result makes it the new top. For example, with __esp at
            // 6, slot 5 held the instance and now holds heroId, and 6 is returned.
            return __ret + 1;
        }

        /// <summary>
        /// Same steps as the heroId handler, but it reads heroSkin and leaves it inline as an
        /// Integer where the instance was.
        /// </summary>
        static StackObject* get_heroSkin_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo)typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroSkin;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Replaces the TeamInfo instance with its heroLevel value as an inline Integer, keeping
        /// the stack depth the same.
        /// </summary>
        static StackObject* get_heroLevel_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo)typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Replaces the TeamInfo instance with its rebirth value, stored inline as an Integer in
        /// the instance's slot.
        /// </summary>
        static StackObject* get_rebirth_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo)typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionResponse.TeamInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rebirth;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
