/*
 * Redirects script reads of the HelpInfo entry's state, time, areaID, name and rewardNum
 * properties to static handlers, so the compiled object is read without reflection. Register
 * resolves each getter by its compiled get_ name with an empty parameter list and pairs it with a
 * handler. Every handler replaces the instance slot with the property's value and returns the slot
 * after it. name goes through PushObject as an object. state, areaID and rewardNum are written
 * inline as integers, and time as a 64-bit long.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_CompetitionHelpNoteResponse_Binding_HelpInfo_Binding
    {
        /// <summary>
        /// Must run on the AppDomain before script code reads these properties; otherwise those
        /// reads are not routed to the handlers below.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // HelpInfo is a type nested inside CompetitionHelpNoteResponse, so it is named through
            // its outer type.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo);
            args = new Type[]{};
            // Getters take no parameters, so each lookup uses an empty argument array and is
            // matched by name alone within the declared members.
            method = type.GetMethod("get_state", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_state_0);
            args = new Type[]{};
            method = type.GetMethod("get_time", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_time_1);
            args = new Type[]{};
            method = type.GetMethod("get_areaID", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_areaID_2);
            args = new Type[]{};
            method = type.GetMethod("get_name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_name_3);
            args = new Type[]{};
            method = type.GetMethod("get_rewardNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rewardNum_4);
        } 

        /// <summary>
        /// Handles name reads. The instance sits one slot below __esp and its slot is reused for
        /// the result.
        /// </summary>
        static StackObject* get_name_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One slot in and one out, so __ret points at the instance slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo)typeof(com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed once read, before the result is written into the same
            // position.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.name;

            // The value goes to PushObject as an object, which fills the slot and returns the next
            // one as the stack top.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_CompetitionHelpNoteResponse_Binding_HelpInfo_Binding
    {
        /// <summary>
        /// Handles state reads; the result is written straight into the slot rather than through
        /// __mStack.
        /// </summary>
        static StackObject* get_state_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo)typeof(com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The assignment below into the int Value field only compiles if state converts to int
            // without a cast.
            var result_of_this_method = instance_of_this_method.state;

            // Marking the slot as Integer tells the interpreter to read Value inline. Returning
            // __ret plus 1 makes that slot the last one in use; with __esp at 5, __ret is 4 and
            // the new top is 5.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles time reads, using the same layout as state but with a 64-bit result.
        /// </summary>
        static StackObject* get_time_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo)typeof(com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // time is written below through a long pointer, so the value is treated as 64 bits.
            var result_of_this_method = instance_of_this_method.time;

            // Tagged Long, the slot takes all 64 bits of time through a long pointer starting at
            // Value, so no part of the number is cut off.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            // A long still occupies one slot, so the new top is __ret plus 1, as with the integer
            // getters.
            return __ret + 1;
        }

        /// <summary>
        /// Handles areaID reads, with the same inline Integer write as state.
        /// </summary>
        static StackObject* get_areaID_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo)typeof(com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.areaID;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Points past the single result slot, leaving the net stack height unchanged from
            // before the call.
            return __ret + 1;
        }

        /// <summary>
        /// Handles rewardNum reads, with the same inline Integer write as state.
        /// </summary>
        static StackObject* get_rewardNum_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo)typeof(com.drarilia.xianxia.protocols.proto.CompetitionHelpNoteResponse.HelpInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // As with state, the value must convert to int to fit the Value field written below.
            var result_of_this_method = instance_of_this_method.rewardNum;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // The instance slot now holds rewardNum, and the pointer after it is the new stack
            // top.
            return __ret + 1;
        }
    }
}
