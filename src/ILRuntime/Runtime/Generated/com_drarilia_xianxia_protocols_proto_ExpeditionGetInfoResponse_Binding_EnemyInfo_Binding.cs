/*
 * Lets interpreted script code read ten properties of EnemyInfo, nested in
 * ExpeditionGetInfoResponse, through direct handlers rather than by reflective invocation.
 * Register looks up each getter by name on the CLR type and ties it to one static handler through
 * the AppDomain's redirection table. Every handler keeps one stack contract: the instance sits in
 * the slot just under __esp, it is read and released, and the property value is written into that
 * same slot, so the call leaves one slot where it found one. Three values go through PushObject,
 * and the other seven are written straight into the slot as ObjectTypes.Integer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ExpeditionGetInfoResponse_Binding_EnemyInfo_Binding
    {
        /// <summary>
        /// Must run on the AppDomain that interprets the calling code. Each block looks up one
        /// getter by its get_ name and registers the handler whose numeric suffix matches the
        /// block's position, 0 through 9, even though the handlers below are declared in another
        /// order.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits GetMethod to members declared on EnemyInfo itself, so an
            // inherited method with the same name and signature is never the one matched; Public
            // and Instance cover the getters that the handlers call on an instance.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo);
            // An empty Type array selects the parameterless overload, which is what a property
            // getter is; args and method are reused by every block that follows.
            args = new Type[]{};
            // A property named X is reached through its getter method get_X, so the string passed
            // here has to match the property name exactly, including case.
            method = type.GetMethod("get_enemyTeamPoses", flag, null, args, null);
            // From here on, interpreted calls to this getter land in get_enemyTeamPoses_0 with the
            // instance already on the interpreter stack.
            app.RegisterCLRMethodRedirection(method, get_enemyTeamPoses_0);

            args = new Type[]{};
            method = type.GetMethod("get_enemyUid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_enemyUid_1);

            args = new Type[]{};
            method = type.GetMethod("get_familyName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyName_2);

            args = new Type[]{};
            method = type.GetMethod("get_forces", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_forces_3);

            args = new Type[]{};
            method = type.GetMethod("get_enemyFrame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_enemyFrame_4);

            args = new Type[]{};
            method = type.GetMethod("get_enemyHead", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_enemyHead_5);

            args = new Type[]{};
            method = type.GetMethod("get_checkId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_checkId_6);

            args = new Type[]{};
            method = type.GetMethod("get_enemyLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_enemyLevel_7);

            args = new Type[]{};
            method = type.GetMethod("get_enemyName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_enemyName_8);

            args = new Type[]{};
            method = type.GetMethod("get_serverId", flag, null, args, null);
            // serverId closes the ten registrations; every handler named in this method must exist
            // with the same suffix.
            app.RegisterCLRMethodRedirection(method, get_serverId_9);


        }


        /// <summary>
        /// Stack contract traced with slots: if the instance sits in slot N, the interpreter passes
        /// __esp as N+1; the handler reads slot N, writes the result back into slot N and returns
        /// N+1, so the getter replaces its single argument with its value. __method and isNewObj
        /// are not read.
        /// </summary>
        static StackObject* get_enemyTeamPoses_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // The instance is the only argument, so it is the slot right under __esp, the same
            // slot that __ret names.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the object the slot refers to from __mStack, and CheckCLRTypes
            // adapts it to the CLR type before the cast; a value that is not an EnemyInfo at this
            // point makes the cast throw.
            global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released once the instance is held in a local, because the same slot is
            // about to be overwritten by the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.enemyTeamPoses;
            object obj_result_of_this_method = result_of_this_method;
            // A cross-binding adaptor wraps an interpreted instance; pushing its ILInstance hands
            // script code its own object rather than the adaptor around it.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // PushObject stores the value at __ret and returns the pointer just past it, which
            // becomes the caller's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same contract as get_enemyTeamPoses_0, but the value is pushed as is, with no adaptor
        /// unwrapping.
        /// </summary>
        static StackObject* get_familyName_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyName;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Mirrors get_familyName_2 for enemyName: one slot in, one slot out.
        /// </summary>
        static StackObject* get_enemyName_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(global::com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.enemyName;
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ExpeditionGetInfoResponse_Binding_EnemyInfo_Binding
    {
        /// <summary>
        /// Integer-valued getters skip PushObject: the value is written straight into the freed
        /// slot, with its type tag set to ObjectTypes.Integer so the interpreter reads Value as a
        /// number rather than as an object reference.
        /// </summary>
        static StackObject* get_enemyUid_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.enemyUid;

            // Both fields are set because the tag tells the interpreter how to read Value.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 leaves exactly one slot, the result, where the instance was.
            return __ret + 1;
        }

        /// <summary>
        /// forces follows the integer path of get_enemyUid_1; Value receives the property by
        /// implicit conversion, so the property has to be of a type that converts to Value's type
        /// without a cast.
        /// </summary>
        static StackObject* get_forces_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.forces;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// enemyFrame takes the same integer path, and the instance slot becomes the result slot.
        /// </summary>
        static StackObject* get_enemyFrame_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.enemyFrame;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// enemyHead: the instance is read from __esp - 1 and freed, then that slot is overwritten
        /// with the integer.
        /// </summary>
        static StackObject* get_enemyHead_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.enemyHead;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// checkId takes the integer path, so the result never goes through __mStack.
        /// </summary>
        static StackObject* get_checkId_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.checkId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// enemyLevel: same integer path; the call leaves the stack depth as it found it.
        /// </summary>
        static StackObject* get_enemyLevel_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.enemyLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// serverId is the last integer handler, registered with suffix 9 in the final Register
        /// block.
        /// </summary>
        static StackObject* get_serverId_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.serverId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
