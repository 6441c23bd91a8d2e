/*
 * Redirects script reads of CompetitionHelpNoteResponse's infos property to a static handler, so
 * the compiled object's property is read without reflection. If the returned object wraps a script
 * instance, the handler hands the interpreter that inner instance instead of the wrapper.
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
    unsafe class com_drarilia_xianxia_protocols_proto_CompetitionHelpNoteResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse);
            args = new Type[]{};
            method = type.GetMethod("get_infos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_infos_0);
        } 

        static StackObject* get_infos_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The getter consumes the instance slot and leaves one result in its place, so __ret
            // is __esp minus 1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse)typeof(com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.infos;
            // Copied to an object variable so the adaptor type test below works whatever the
            // property's declared type is.
            object obj_result_of_this_method = result_of_this_method;
            // A CrossBindingAdaptorType is a CLR-side wrapper around an interpreted object.
            // Pushing its ILInstance lets script code see its own object and type rather than the
            // wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Any other value, including null, is pushed unchanged.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
