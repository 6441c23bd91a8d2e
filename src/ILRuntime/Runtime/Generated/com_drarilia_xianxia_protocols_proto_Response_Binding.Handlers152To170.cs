/*
 * Exposes property getters of the Response type to interpreted code. Each handler takes the
 * Response instance from the top of the interpreter's evaluation stack, reads one property from
 * it, and writes the value back into that same stack slot. The handlers share no state; everything
 * they use arrives through the interpreter, the stack pointer and the managed object list passed
 * in. Each follows one fixed order: resolve the instance, free its slot, read the property, then
 * push the result. When pushing, cross-binding adaptors are unwrapped so that script-side objects
 * come back as their interpreted instances rather than as wrapper objects.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::System;
    using global::System.Collections.Generic;

    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.TypeSystem;
    using global::ILRuntime.CLR.Utils;
    using global::ILRuntime.Runtime.Enviorment;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using global::ILRuntime.Reflection;
    internal partial class com_drarilia_xianxia_protocols_proto_Response_Binding
    {
        /// <summary>
        /// Reads getAllMissionsResponse from the Response instance one slot below __esp. It returns
        /// the stack pointer just past the pushed result, so the stack height is unchanged: one
        /// argument is consumed and one value is produced.
        /// </summary>
        private unsafe static StackObject* get_getAllMissionsResponse_152(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The app domain lets StackObject.ToObject turn the stack slot back into a managed
            // object; the slot itself may only hold an index into __mStack.
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // This pointer marks where the result will be written. A property getter takes only
            // the instance, so the argument slot is reused for the return value.
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Points at the same slot as the line above. For example, with __esp at slot 10, both
            // pointers address slot 9, which holds the instance.
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes adapts the raw stack value to the Response type before the cast. If
            // the slot holds an object of another type, the cast throws InvalidCastException. If
            // it resolves to null, the property read below throws NullReferenceException.
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            // The instance already lives in a local, so freeing the slot here loses nothing and
            // clears it for the result that PushObject writes into it.
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.getAllMissionsResponse;

            // Boxing into object lets the adaptor test work the same way whatever the property's
            // declared type. A null value fails the is-test and takes the plain push.
            object obj_result_of_this_method = result_of_this_method;
            // A value implementing CrossBindingAdaptorType is a native wrapper around an object
            // defined in interpreted code.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // Pushing the wrapped ILInstance instead of the wrapper hands interpreted code its
                // own object again. Its type checks and field access then behave as for any script
                // object.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Any other value, including null, goes onto the stack as is. PushObject stores it in
            // the slot and returns the pointer one past it.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same contract as the getAllMissionsResponse handler, reading carnival2InfoResponse
        /// instead. The Response instance must be on top of the caller's stack when this runs.
        /// </summary>
        private unsafe static StackObject* get_carnival2InfoResponse_153(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            // Freeing comes before the push because the push stores its result in this same slot;
            // swapping the two steps would clear the value just stored.
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.carnival2InfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for canTakeStaminaResponse. Only the property read differs from its neighbours,
        /// so any change to the stack handling must be made in every handler alike.
        /// </summary>
        private unsafe static StackObject* get_canTakeStaminaResponse_154(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            // The getter runs in native code, so whatever it does, including throwing, happens
            // after the instance slot has already been freed.
            var result_of_this_method = instance_of_this_method.canTakeStaminaResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for getTeamAwardInfoResponse. It takes one argument and pushes one value, so
        /// __esp minus one is both the input and the output position.
        /// </summary>
        private unsafe static StackObject* get_getTeamAwardInfoResponse_155(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.getTeamAwardInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            // Only the adaptor case needs special treatment; plain native objects and values are
            // pushed unchanged below.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for getTeamAwardResponse, following the resolve, free, read, push order used
        /// throughout.
        /// </summary>
        private unsafe static StackObject* get_getTeamAwardResponse_156(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            // The value goes through CheckCLRTypes first, so a stack value held in the
            // interpreter's own form is converted before the cast to Response is attempted.
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.getTeamAwardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for missionFinishResponse. The pointer it returns becomes the new top of the
        /// evaluation stack, one slot above the pushed result.
        /// </summary>
        private unsafe static StackObject* get_missionFinishResponse_157(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.missionFinishResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // Pushing ILInstance gives the script back the same instance it created, not a
                // separate wrapper object.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for missionTakeWeekRewardResponse. It expects the caller to have pushed a
        /// Response instance as the only argument.
        /// </summary>
        private unsafe static StackObject* get_missionTakeWeekRewardResponse_158(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            // Reading the property after the free works because the reference is held by
            // instance_of_this_method, not by the stack slot.
            var result_of_this_method = instance_of_this_method.missionTakeWeekRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for isOpenTurntableRandomResponse. A null property value is pushed as null
        /// rather than raising an error here.
        /// </summary>
        private unsafe static StackObject* get_isOpenTurntableRandomResponse_159(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.isOpenTurntableRandomResponse;

            object obj_result_of_this_method = result_of_this_method;
            // The is-test is false for null, so a missing isOpenTurntableRandomResponse value
            // skips this branch and reaches the plain push.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for allHeadResponse, matching the mission and team-award handlers above except
        /// for the property name.
        /// </summary>
        private unsafe static StackObject* get_allHeadResponse_160(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            // This property access is the only line that differs from the other handlers. Changing
            // it is all it takes to point the handler at another Response member.
            var result_of_this_method = instance_of_this_method.allHeadResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for allHeadFrameResponse. The result pointer and the instance pointer are
        /// computed separately but always address the same slot.
        /// </summary>
        private unsafe static StackObject* get_allHeadFrameResponse_161(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.allHeadFrameResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // The pointer returned by PushObject goes straight back to the interpreter, which
                // uses it as the new stack top.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for changeHeadOrFrameResponse, reading its property through the same single-slot
        /// stack exchange.
        /// </summary>
        private unsafe static StackObject* get_changeHeadOrFrameResponse_162(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.changeHeadOrFrameResponse;

            object obj_result_of_this_method = result_of_this_method;
            // The check runs on the value already read, so interpreted code receives its own
            // object form whenever the property holds an adapted script object.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for heroRandGetResponse. It touches only its own stack slot and locals, so
        /// handlers can be added or removed without affecting one another.
        /// </summary>
        private unsafe static StackObject* get_heroRandGetResponse_163(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.heroRandGetResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for scratchcardRewardResponse. The instance must be resolved from the slot
        /// before Free runs, because the freed slot no longer yields it.
        /// </summary>
        private unsafe static StackObject* get_scratchcardRewardResponse_164(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.scratchcardRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for getRandHeroInfoResponse. Example: with __esp at slot 5, the Response is read
        /// from slot 4, the property value is written to slot 4, and the pointer to slot 5 is
        /// returned as the new top.
        /// </summary>
        private unsafe static StackObject* get_getRandHeroInfoResponse_165(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.getRandHeroInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for getAllShopInfoResponse. An exception from the cast escapes before the slot
        /// is freed, while one from the getter escapes after it, so in neither case is a result
        /// pushed.
        /// </summary>
        private unsafe static StackObject* get_getAllShopInfoResponse_166(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.getAllShopInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for mysteryShopBuyItemResponse, exchanging one Response argument for one
        /// property value.
        /// </summary>
        private unsafe static StackObject* get_mysteryShopBuyItemResponse_167(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.mysteryShopBuyItemResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for subShopRefreshResponse. The shopRefreshResponse handler below reads a
        /// different property of the same Response, so take care not to mix the two up when
        /// editing.
        /// </summary>
        private unsafe static StackObject* get_subShopRefreshResponse_168(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.subShopRefreshResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for shopRefreshResponse, reading that property rather than
        /// subShopRefreshResponse.
        /// </summary>
        private unsafe static StackObject* get_shopRefreshResponse_169(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.shopRefreshResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for getPersonBossInfoResponse. Its steps match those of every handler above it.
        /// </summary>
        private unsafe static StackObject* get_getPersonBossInfoResponse_170(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject *ptr_of_this_method_13 = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method_13, __domain, __mStack));
            __intp.Free(ptr_of_this_method_13);

            var result_of_this_method = instance_of_this_method.getPersonBossInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Non-adaptor values, including null, land in the freed slot, and the returned pointer
            // one past it restores the original stack height.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }
    }
}
