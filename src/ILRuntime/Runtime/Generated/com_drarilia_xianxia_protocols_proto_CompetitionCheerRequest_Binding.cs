/*
 * Lets script code create CompetitionCheerRequest objects and set their uid, bet and roomId
 * properties through static handlers instead of reflection. Register resolves each setter by name
 * and parameter type, plus the parameterless constructor, and registers each one with its handler
 * on the AppDomain. Each setter handler reads the value from the top slot and the instance from
 * the slot below, assigns the property, and returns a pointer two slots lower. The int setters
 * read their value inline from the slot, while roomId goes through an object conversion because a
 * string is a reference.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_CompetitionCheerRequest_Binding
    {
        /// <summary>
        /// Must run on the AppDomain before script code uses these members; otherwise the calls are
        /// not routed to these handlers.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest);
            // The uid and bet setters both take an int, so each gets its own argument array with
            // that type and is matched by name.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_uid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_uid_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_bet", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_bet_1);
            // roomId's setter takes a string, so its handler resolves the value through __mStack
            // instead of reading it inline.
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_roomId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_roomId_2);
            // An empty argument array makes GetConstructor pick the parameterless constructor.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        } 

        /// <summary>
        /// Handles the roomId setter. The instance is two slots below __esp and the string value
        /// one slot below.
        /// </summary>
        static StackObject* set_roomId_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Both argument slots are consumed and nothing is returned, so __esp minus 2 becomes
            // the new stack top; with __esp at 6, the caller resumes at 4.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The string comes back as an object from ToObject, and CheckCLRTypes converts it
            // before the cast. A null string passes through the cast unchanged.
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed right after reading, so the slot's __mStack entry is released before the
            // instance slot is handled.
            __intp.Free(ptr_of_this_method);

            // The instance is read second because it lies deeper than the value.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest)typeof(com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Assigns through the compiled property setter.
            instance_of_this_method.roomId = @value;

            return __ret;
        }

        /// <summary>
        /// Handles construction of a CompetitionCheerRequest from script code; with no constructor
        /// arguments, no slots are read.
        /// </summary>
        static StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Minus 0 leaves __ret at __esp, the first free slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest();

            // Pushes the new object and returns the slot after it as the new stack top.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_CompetitionCheerRequest_Binding
    {
        /// <summary>
        /// Handler for the int uid setter, with the same two-slot layout as the roomId handler.
        /// </summary>
        static StackObject* set_uid_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is stored inline in the slot's Value field, so it is read directly with no
            // conversion.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance in the deeper slot still needs the object lookup and is freed after
            // reading.
            com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest)typeof(com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The returned pointer is __esp minus 2, which drops the value slot and the instance
            // slot.
            instance_of_this_method.uid = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the int bet setter; it follows the same steps as uid with a different target
        /// property.
        /// </summary>
        static StackObject* set_bet_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Read inline from Value, as in the uid handler.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest)typeof(com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Assigns through the compiled bet setter.
            instance_of_this_method.bet = @value;

            return __ret;
        }
    }
}
