/*
 * Lets interpreted code read and write members of the host Request type: each static handler takes
 * its arguments straight off the interpreter's evaluation stack, converts them to CLR objects,
 * performs one member read or write, and returns the new stack top. Setters expect the Request two
 * slots below __esp and the new value directly below __esp, and pop both. Getters take the Request
 * from the top slot and overwrite that slot with the member's current value. Every handler frees
 * each slot right after reading it and before touching the Request, and getters unwrap
 * cross-binding adaptors so interpreted code receives its own instance. No state is shared between
 * handlers beyond the arguments each call receives.
 */
using System;
using System.Collections.Generic;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    partial class com_drarilia_xianxia_protocols_proto_Request_Binding
    {
        /// <summary>
        /// Handles a write of competitionCheerRequest on a Request from interpreted code. Every
        /// handler in this class takes the same parameters: __esp is the first free stack slot,
        /// __mStack is the list of managed objects that object slots point into, and the returned
        /// pointer becomes the interpreter's new stack top.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_competitionCheerRequest_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            // ToObject needs the AppDomain together with the slot and __mStack to rebuild the
            // object that a slot refers to.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Taken before any slot is freed. Esp minus two is the lower of the two argument
            // slots, so returning it pops both the Request and the value and pushes nothing.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            // The value was pushed after the Request, so it is the topmost slot, directly under
            // __esp.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes adapts the interpreter's object to the named CLR type before the cast;
            // a non-null object of any other type makes the cast throw InvalidCastException.
            com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest @value = (com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest)typeof(com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the slot once its object is held in a local, so the stack entry no longer
            // has to keep it.
            __intp.Free(ptr_of_this_method);


            // The Request that owns the member sits one slot deeper, beneath the value.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // Slots are read and freed from the top down, value first and receiver second, which
            // is the reverse of the order the caller pushed them.
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The write happens only after both argument slots have been freed, so no argument
            // slot on the interpreter stack is still held when the member is assigned.
            instance_of_this_method.competitionCheerRequest = value;

            // Returning __ret rather than __esp is what removes the two arguments; handing back
            // __esp would leave two stale slots for the caller.
            return __ret;
        }

        /// <summary>
        /// Writes uToken on a Request with the same two-slot layout as the other setters: the value
        /// at esp minus one and the Request at esp minus two.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_uToken_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Worked example: if __esp is slot 10, the string is read from slot 9, the Request
            // from slot 8, and slot 8 is returned, so the stack ends two slots shorter.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Strings go through the same ToObject and CheckCLRTypes path as the proto types; a
            // null string converts to null and is passed to the member unchanged.
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // uToken is the only member in this group set from a plain System.String rather than
            // from a type in the proto namespace.
            instance_of_this_method.uToken = value;

            return __ret;
        }

        /// <summary>
        /// Stores a CompetitionWatchRequest into competitionWatchRequest; only the value type and
        /// the member name differ from the neighbouring setters.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_competitionWatchRequest_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // If the slot holds a non-null object that is not a CompetitionWatchRequest, the cast
            // throws here, before the Request slot is read.
            com.drarilia.xianxia.protocols.proto.CompetitionWatchRequest @value = (com.drarilia.xianxia.protocols.proto.CompetitionWatchRequest)typeof(com.drarilia.xianxia.protocols.proto.CompetitionWatchRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Any earlier competitionWatchRequest on this Request is replaced; the handler never
            // reads the old value.
            instance_of_this_method.competitionWatchRequest = value;

            return __ret;
        }

        /// <summary>
        /// Writes competitionPlayBackRequest, leaving the stack two slots lower, as every setter in
        /// this class does.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_competitionPlayBackRequest_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // @value and the plain value used in the assignment below name the same local; the @
            // prefix only marks the word as an identifier.
            com.drarilia.xianxia.protocols.proto.CompetitionPlayBackRequest @value = (com.drarilia.xianxia.protocols.proto.CompetitionPlayBackRequest)typeof(com.drarilia.xianxia.protocols.proto.CompetitionPlayBackRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.competitionPlayBackRequest = value;

            return __ret;
        }

        /// <summary>
        /// Writes fiestaShopBuyGoodsRequest on the Request found two slots below __esp.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_fiestaShopBuyGoodsRequest_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The return slot does not depend on the value's type: every setter here pops exactly
            // two slots, whether the value is a string or a proto object.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FiestaShopBuyGoodsRequest @value = (com.drarilia.xianxia.protocols.proto.FiestaShopBuyGoodsRequest)typeof(com.drarilia.xianxia.protocols.proto.FiestaShopBuyGoodsRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fiestaShopBuyGoodsRequest = value;

            return __ret;
        }

        /// <summary>
        /// Assigns arenaAndTowerBattleSkipRequest through the same pop-value, pop-receiver, assign
        /// sequence.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_arenaAndTowerBattleSkipRequest_6(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes is an extension method from ILRuntime.CLR.Utils, which is why that
            // namespace is imported at the top.
            com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaAndTowerBattleSkipRequest = value;

            return __ret;
        }

        /// <summary>
        /// Writes heroOrXinhunDecomposeRequest from the HeroOrXinhunDecomposeRequest argument on
        /// top of the stack.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_heroOrXinhunDecomposeRequest_7(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HeroOrXinhunDecomposeRequest @value = (com.drarilia.xianxia.protocols.proto.HeroOrXinhunDecomposeRequest)typeof(com.drarilia.xianxia.protocols.proto.HeroOrXinhunDecomposeRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // The receiver must convert to Request; another non-null type in this slot makes the
            // cast throw after the value slot has already been released.
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.heroOrXinhunDecomposeRequest = value;

            return __ret;
        }

        /// <summary>
        /// Writes expeditionOpenBoxRequest on the Request beneath the value.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_expeditionOpenBoxRequest_8(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Both pointers are computed from the incoming __esp only, and nothing in the handler
            // moves __esp itself, so the two subtractions always address the same pair of slots.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxRequest @value = (com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.expeditionOpenBoxRequest = value;

            return __ret;
        }

        /// <summary>
        /// Writes fiestaBossFightStartRequest with the same layout and ordering as the setters
        /// above.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_fiestaBossFightStartRequest_9(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FiestaBossFightStartRequest @value = (com.drarilia.xianxia.protocols.proto.FiestaBossFightStartRequest)typeof(com.drarilia.xianxia.protocols.proto.FiestaBossFightStartRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Slots are freed one at a time, immediately after each read, rather than together at
            // the end of the handler.
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fiestaBossFightStartRequest = value;

            return __ret;
        }

        /// <summary>
        /// Write half of the getCommnetInfoRequest pair; get_getCommnetInfoRequest_11 below hands
        /// the stored object back to interpreted code.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_getCommnetInfoRequest_10(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetCommnetInfoRequest @value = (com.drarilia.xianxia.protocols.proto.GetCommnetInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetCommnetInfoRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getCommnetInfoRequest = value;

            return __ret;
        }

        /// <summary>
        /// Reads getCommnetInfoRequest for interpreted code. Its only argument is the Request, so
        /// the receiver slot and __ret are both esp minus one, and the result replaces the receiver
        /// in place, leaving the stack height unchanged.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_getCommnetInfoRequest_11(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // For example, with __esp at slot 10 the Request is read from slot 9 and the result is
            // written into slot 9; PushObject returns the slot after it, slot 10, as the new top.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The receiver slot is released before the result is pushed into that same position.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getCommnetInfoRequest;
            object obj_result_of_this_method = result_of_this_method;
            // An object wrapped in a cross-binding adaptor is pushed as its ILInstance, so
            // interpreted code gets its own instance back instead of the host-side wrapper.
            // Anything else, null included, fails the is test and is pushed as it is.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            else
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Write half of the addCommnetRequest pair that get_addCommnetRequest_13 reads back.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_addCommnetRequest_12(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AddCommnetRequest @value = (com.drarilia.xianxia.protocols.proto.AddCommnetRequest)typeof(com.drarilia.xianxia.protocols.proto.AddCommnetRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.addCommnetRequest = value;

            return __ret;
        }

        /// <summary>
        /// Same one-in, one-out getter shape as get_getCommnetInfoRequest_11, reading
        /// addCommnetRequest.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_addCommnetRequest_13(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The member is read after the receiver slot is freed; the local
            // instance_of_this_method keeps the Request reachable for the read.
            var result_of_this_method = instance_of_this_method.addCommnetRequest;
            object obj_result_of_this_method = result_of_this_method;
            // Copying the result to an object local lets the interface test and cast be written
            // the same way whatever the member's declared type.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            else
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Write half of the approveCommnetOptRequest pair, popping the value and the Request like
        /// the other setters.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_approveCommnetOptRequest_14(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ApproveCommnetOptRequest @value = (com.drarilia.xianxia.protocols.proto.ApproveCommnetOptRequest)typeof(com.drarilia.xianxia.protocols.proto.ApproveCommnetOptRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.approveCommnetOptRequest = value;

            return __ret;
        }

        /// <summary>
        /// Reads approveCommnetOptRequest back. It is the last of the three getters here, and all
        /// of them use the same adaptor-unwrapping push.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_approveCommnetOptRequest_15(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.approveCommnetOptRequest;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {
                // Places the adaptor's ILInstance, not the adaptor itself, into the slot that held
                // the Request.
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            else
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Writes fiestaBossRaidRankRequest, consuming two slots and producing none.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_fiestaBossRaidRankRequest_16(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FiestaBossRaidRankRequest @value = (com.drarilia.xianxia.protocols.proto.FiestaBossRaidRankRequest)typeof(com.drarilia.xianxia.protocols.proto.FiestaBossRaidRankRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fiestaBossRaidRankRequest = value;

            return __ret;
        }

        /// <summary>
        /// Writes hundredBossChallengeRequest in the same read, free, read, free, assign order.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_hundredBossChallengeRequest_17(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HundredBossChallengeRequest @value = (com.drarilia.xianxia.protocols.proto.HundredBossChallengeRequest)typeof(com.drarilia.xianxia.protocols.proto.HundredBossChallengeRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // The receiver is again at esp minus two, the same slot that is returned as __ret.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.hundredBossChallengeRequest = value;

            return __ret;
        }

        /// <summary>
        /// Writes rewardOrderMissionRequest, the last setter in this group.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_rewardOrderMissionRequest_18(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // A failed conversion throws before the member is touched, so a bad argument leaves
            // rewardOrderMissionRequest unchanged.
            com.drarilia.xianxia.protocols.proto.RewardOrderMissionRequest @value = (com.drarilia.xianxia.protocols.proto.RewardOrderMissionRequest)typeof(com.drarilia.xianxia.protocols.proto.RewardOrderMissionRequest).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.rewardOrderMissionRequest = value;

            // The returned pointer equals the slot the Request occupied, so the caller's next push
            // reuses it.
            return __ret;
        }
    }
}
