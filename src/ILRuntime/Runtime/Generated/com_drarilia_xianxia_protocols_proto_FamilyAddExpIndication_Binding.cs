/*
 * Exposes the level and exp values of FamilyAddExpIndication to interpreted code as integer reads.
 * Register maps both getters to handlers that take the indication from the top stack slot, release
 * it, and store the property value in that slot tagged as ObjectTypes.Integer, so each read leaves
 * one number where the instance was.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyAddExpIndication_Binding
    {
        /// <summary>
        /// Both lookups use an empty parameter list, matching the parameterless getters get_level
        /// and get_exp.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyAddExpIndication);
            args = new Type[]{};
            method = type.GetMethod("get_level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_level_0);

            args = new Type[]{};
            method = type.GetMethod("get_exp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_exp_1);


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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyAddExpIndication_Binding
    {
        /// <summary>
        /// Worked trace: instance in slot N, __esp at N+1; the instance is read and freed, slot N
        /// gets the Integer tag and the level value, and N+1 comes back as the new top.
        /// </summary>
        static StackObject* get_level_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyAddExpIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyAddExpIndication)typeof(com.drarilia.xianxia.protocols.proto.FamilyAddExpIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.level;

            // The tag is set together with Value, since the interpreter decides from the tag
            // whether Value is a number.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// exp takes the same integer path as level; Value receives it by implicit conversion, so
        /// exp must convert to Value's type without a cast.
        /// </summary>
        static StackObject* get_exp_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyAddExpIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyAddExpIndication)typeof(com.drarilia.xianxia.protocols.proto.FamilyAddExpIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.exp;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
