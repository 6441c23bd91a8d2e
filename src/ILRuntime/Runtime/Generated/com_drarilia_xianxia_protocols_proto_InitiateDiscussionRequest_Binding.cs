/*
 * Lets interpreted ILRuntime script code create InitiateDiscussionRequest objects and set their
 * roleUid directly, without reflection. Register looks up the public parameterless constructor and
 * the Int32 roleUid setter and binds each one to a static handler in this class. When script code
 * reaches either member, the interpreter runs the handler against its own evaluation stack instead
 * of invoking the CLR member. Each handler reads its inputs from the slots just below __esp, works
 * on the real CLR object and returns the new stack top. Register has to run on the AppDomain
 * before script code reaches these members, or the redirections are not in place.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_InitiateDiscussionRequest_Binding
    {
        /// <summary>
        /// Binds the roleUid setter and the default constructor to their handlers on the given
        /// AppDomain.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookups to members declared on the request type itself, not
            // ones it inherits; Instance and Static together let one flag set serve both the
            // setter and the constructor lookups.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // Passing the exact parameter list { Int32 } selects the property setter by its
            // signature.
            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest).GetMethod("set_roleUid", flag, null, new Type[] { typeof(System.Int32) }, null);
            app.RegisterCLRMethodRedirection(method, set_roleUid_0);

            // An empty type array selects the parameterless constructor.
            args = new Type[]{};
            method = typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest).GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Runs in place of `new InitiateDiscussionRequest()` in script code and pushes the new
        /// object onto the evaluation stack.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The constructor takes no arguments, so the result goes at the current top. For
            // example, with __esp at slot 3, the object is written to slot 3 and slot 4 is
            // returned, which raises the stack depth by one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_InitiateDiscussionRequest_Binding
    {
        /// <summary>
        /// Handles script calls to roleUid's setter. It consumes the instance and the value and
        /// pushes nothing.
        /// </summary>
        static StackObject* set_roleUid_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result pointer sits two slots down, below both the instance and the value.
            // Returning it unchanged removes both from the stack: with __esp at 7, the value is at
            // 6, the instance at 5, and 5 is returned.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Int32 argument is held inline in the slot's Value field, so it has no managed
            // reference to release and no Free call follows.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // ToObject fetches the instance through __mStack, and CheckCLRTypes converts it to the
            // CLR type before the cast. Free then releases the slot's reference.
            com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest)typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.roleUid = @value;

            return __ret;
        }
    }
}
