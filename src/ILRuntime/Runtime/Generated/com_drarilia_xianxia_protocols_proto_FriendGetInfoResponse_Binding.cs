/*
 * Lets interpreted ILRuntime code read six properties of FriendGetInfoResponse through stack
 * handlers instead of calling them by reflection. Register, given the AppDomain, looks up each
 * getter by name and binds it to one handler, which then runs whenever interpreted code calls that
 * getter. Each handler takes the instance from the top slot of the interpreter's evaluation stack,
 * frees that slot and writes the property value back into the same slot, so the call consumes one
 * slot and produces one. Reference results are held in the managed object list __mStack. Numeric
 * and boolean results are stored inline as integers.
 */
namespace ILRuntime.Runtime.Generated
{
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

    internal partial class com_drarilia_xianxia_protocols_proto_FriendGetInfoResponse_Binding
    {
        static CLRRedirectionDelegate hsz;
        static CLRRedirectionDelegate hta;
        static CLRRedirectionDelegate htb;
        static CLRRedirectionDelegate htc;
        static CLRRedirectionDelegate htd;
        static CLRRedirectionDelegate hte;

        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly together with both visibilities and both Instance and Static means a
            // getter is found whatever its access level, but only if FriendGetInfoResponse
            // declares it itself rather than inheriting it.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse);
            // An empty argument array selects the overload with no parameters, which is the
            // signature every property getter has.
            args = new Type[]{};
            method = type.GetMethod("get_friendList", flag, null, args, null);
            // After this call, interpreted calls to get_friendList run get_friendList_0 with the
            // current stack pointer instead of invoking the CLR method.
            app.RegisterCLRMethodRedirection(method, get_friendList_0);
            args = new Type[]{};
            method = type.GetMethod("get_platFormFriendList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_platFormFriendList_1);
            args = new Type[]{};
            method = type.GetMethod("get_stamina", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_stamina_2);
            args = new Type[]{};
            method = type.GetMethod("get_type", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_type_3);
            args = new Type[]{};
            method = type.GetMethod("get_isFinish", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isFinish_4);
            args = new Type[]{};
            method = type.GetMethod("get_startIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_startIndex_5);


        }


        /// <summary>
        /// On entry __esp points one past the instance slot, so Minus(__esp, 1) is both where the
        /// instance is read and where the result is written.
        /// </summary>
        static unsafe StackObject* get_friendList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is already held in a local, so its slot can be released before the same
            // slot is overwritten with the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendList;
            object obj_result_of_this_method = result_of_this_method;
            // A value that wraps an interpreted object is replaced by its ILInstance, so
            // interpreted code gets back its own object rather than the CLR adaptor around it. Any
            // other value, list or not, is pushed unchanged.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Follows the same path as get_friendList_0 for platFormFriendList, including unwrapping
        /// an adaptor before the push.
        /// </summary>
        static unsafe StackObject* get_platFormFriendList_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.platFormFriendList;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FriendGetInfoResponse_Binding
    {
        /// <summary>
        /// The result is a value, so it is stored inline in the stack slot and needs no entry in
        /// __mStack.
        /// </summary>
        static StackObject* get_stamina_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.stamina;

            // The Integer tag tells the interpreter to read Value directly. Returning __ret + 1
            // puts the stack pointer just above the result, which is the same height as on entry.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles type like stamina: the property value is copied into the 32-bit Value of the
        /// slot that held the instance.
        /// </summary>
        static StackObject* get_type_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.type;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_isFinish_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isFinish;

            __ret->ObjectType = ObjectTypes.Integer;
            // The bool is stored as an Integer. If isFinish is true the slot holds 1, and if it is
            // false the slot holds 0.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline Integer path as get_stamina_2, for startIndex.
        /// </summary>
        static StackObject* get_startIndex_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.startIndex;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
