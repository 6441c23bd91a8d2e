/*
 * Redirects HeroSkinServerMessage.SendHeroChangeSkinRequest, which takes a string, an int and a
 * string, to a native handler for the ILRuntime interpreter. The handler takes the three arguments
 * and the instance off the interpreter stack and makes the call directly.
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
    unsafe partial class HeroSkinServerMessage_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodInfo method;
            Type[] args;
            Type type = typeof(HeroSkinServerMessage);

            // These parameter types must match the declared signature in order, or GetMethod finds
            // no method.
            args = new Type[]{typeof(System.String), typeof(System.Int32), typeof(System.String)};
            method = type.GetMethod("SendHeroChangeSkinRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SendHeroChangeSkinRequest_0);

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
    unsafe partial class HeroSkinServerMessage_Binding
    {
        static StackObject* SendHeroChangeSkinRequest_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The three arguments plus the instance occupy four slots. The method returns void, so
            // after the call the stack begins again at the instance's slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            // Arguments are read from the top down: the last parameter, _heroServerId, sits at
            // __esp - 1 and the instance at __esp - 4.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_heroServerId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The int lives directly in the slot's Value, so it needs no ToObject conversion and
            // no Free, unlike the string and instance slots.
            System.Int32 @_skinId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @_heroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            HeroSkinServerMessage instance_of_this_method = (HeroSkinServerMessage)typeof(HeroSkinServerMessage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments go back into declaration order: _heroId, _skinId, _heroServerId.
            instance_of_this_method.SendHeroChangeSkinRequest(@_heroId, @_skinId, @_heroServerId);

            return __ret;
        }
    }
}
