/*
 * Redirects script reads of CompetitionCheerIndication's tyep property to a static handler, so the
 * interpreter reads the compiled object's property without reflection. Register finds the getter
 * by its compiled name, get_tyep, with an empty parameter list. The handler replaces the instance
 * on the stack with the property's value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_CompetitionCheerIndication_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.CompetitionCheerIndication);
            args = new Type[]{};
            method = type.GetMethod("get_tyep", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_tyep_0);
        } 

        static StackObject* get_tyep_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A getter consumes one slot (the instance) and leaves one result, so the result is
            // written where the instance was.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CompetitionCheerIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionCheerIndication)typeof(com.drarilia.xianxia.protocols.proto.CompetitionCheerIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.tyep;

            // The value goes to PushObject as an object, and the slot after it is returned as the
            // new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
