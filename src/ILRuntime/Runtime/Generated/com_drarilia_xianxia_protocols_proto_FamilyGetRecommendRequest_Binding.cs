/*
 * Lets interpreted code construct FamilyGetRecommendRequest objects and set their int rank and
 * bool isFinish. Register maps the two setters and the public parameterless constructor to the
 * handlers here. Interpreted calls reach these members without reflection once Register has run on
 * the AppDomain. Each setter pops the instance and the value and returns nothing, lowering the
 * stack by two slots.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRecommendRequest_Binding
    {
        /// <summary>
        /// No arguments are on the stack, so the new request is pushed into the slot at __esp, and
        /// the slot above it becomes the new top.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = ILIntepreter.Minus(__esp, 0);


            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest instance_of_this_method = new com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest();

            return ILIntepreter.PushObject(result_of_this_method, __mStack, instance_of_this_method);
        }


        static BindingFlags flag_declared_public_binding = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static;
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("set_rank", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_rank_0);
            // A Boolean parameter list selects the bool setter; GetMethod matches parameter types
            // exactly.
            args = new Type[] { typeof(System.Boolean) };
            method = type.GetMethod("set_isFinish", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_isFinish_1);

            // An empty type array selects the parameterless constructor.
            args = new Type[]{};
            method = type.GetConstructor(flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRecommendRequest_Binding
    {
        /// <summary>
        /// The instance sits two slots below __esp and the int value one slot below. __ret is the
        /// instance slot, and it is returned as the new top because a setter pushes nothing.
        /// </summary>
        static StackObject* set_rank_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from Value; only the instance slot refers to __mStack and
            // needs freeing.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.rank = @value;

            return __ret;
        }

        /// <summary>
        /// Uses the same two-slot layout as set_rank_0, but the value slot holds a bool encoded as
        /// an integer.
        /// </summary>
        static StackObject* set_isFinish_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Only exactly 1 reads as true, so a slot holding 2 would set isFinish to false. This
            // matches the 1-or-0 encoding the getters use when they push a bool.
            System.Boolean @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed after its object has been read, as in set_rank_0.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.isFinish = @value;

            return __ret;
        }
    }
}
