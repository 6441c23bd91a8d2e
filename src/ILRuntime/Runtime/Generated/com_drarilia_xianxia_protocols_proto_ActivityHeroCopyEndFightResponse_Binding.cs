/*
 * Lets interpreted script code read six properties of the ActivityHeroCopyEndFightResponse message
 * through direct static handlers instead of reflection on each call. Register looks up each
 * property getter by its compiled accessor name and gives the AppDomain a handler for it; after
 * that the interpreter passes its evaluation stack straight to that handler. Each handler takes
 * the message instance from the top stack slot, reads one property and writes the result back into
 * that same slot. The three integer properties are stored inline as Integer slots, while the three
 * object properties go through PushObject into the managed object list __mStack. The class is
 * split into two partial declarations, and Register in the first one names handlers from both.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyEndFightResponse_Binding
    {
        /// <summary>
        /// Maps each getter to its handler. An empty argument array makes GetMethod pick the
        /// parameterless overload, which is the property getter.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the search to members declared on the message type itself, so an
            // accessor inherited from a base type is not found. Public and NonPublic together let
            // the lookup find the getter at any access level.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse);
            args = new Type[]{};
            method = type.GetMethod("get_findBossId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_findBossId_0);
            args = new Type[]{};
            method = type.GetMethod("get_fightLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fightLevel_1);
            args = new Type[]{};
            method = type.GetMethod("get_fightConditions", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fightConditions_2);
            args = new Type[]{};
            method = type.GetMethod("get_awardMessage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_awardMessage_3);
            args = new Type[]{};
            method = type.GetMethod("get_maxStamina", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_maxStamina_4);
            args = new Type[]{};
            method = type.GetMethod("get_awardItems", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_awardItems_5);
        }


        /// <summary>
        /// Getter handler for an object property. The stack holds only the instance, one slot below
        /// __esp, so __ret and ptr_of_this_method point at the same slot and the result overwrites
        /// the instance just read.
        /// </summary>
        static StackObject* get_fightConditions_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the value taken from the stack slot into the form the CLR
            // type expects, so the cast that follows matches the compiled message type.
            global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse)typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before it is reused for the result, so it no longer holds
            // its reference into __mStack.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fightConditions;

            object obj_result_of_this_method = result_of_this_method;
            // When the property holds a cross-binding adaptor that wraps a script-defined object,
            // the wrapped ILInstance is pushed instead. Interpreted code therefore gets back its
            // own instance rather than the adaptor around it.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // PushObject stores the value at __ret and returns the slot after it. For example,
            // with __esp at slot 10, the instance was in slot 9, the result now sits in slot 9 and
            // slot 10 is the new top. The call takes one slot and leaves one.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Uses the same take, read and push steps as the handler above, applied to awardMessage.
        /// </summary>
        static StackObject* get_awardMessage_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse)typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.awardMessage;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same sequence for awardItems. A null property value fails the adaptor test and goes to
        /// the plain PushObject path.
        /// </summary>
        static StackObject* get_awardItems_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse)typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.awardItems;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyEndFightResponse_Binding
    {
        /// <summary>
        /// Getter handler for an integer property. Unlike the object getters, it needs no __mStack
        /// entry for its result.
        /// </summary>
        static StackObject* get_findBossId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result goes into the slot that held the instance, the only argument.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.findBossId;

            // The result is written inline by marking the slot Integer and storing the number in
            // Value. For example, a findBossId of 7 leaves the slot typed Integer with Value 7.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 makes the slot after the result the new top, so the call leaves
            // the stack depth unchanged.
            return __ret + 1;
        }

        /// <summary>
        /// Handler for fightLevel. It uses the same inline Integer layout as findBossId: one slot
        /// is taken and one is returned.
        /// </summary>
        static StackObject* get_fightLevel_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fightLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for maxStamina. The direct assignment to Value compiles only because the
        /// property type converts implicitly to the slot's integer field.
        /// </summary>
        static StackObject* get_maxStamina_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.maxStamina;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
