/*
 * Lets interpreted code read three list properties of GetHerosResponse (redPoints, yaofuTids and
 * collectHeroMissionIds) through direct handlers instead of reflection. Register looks up each
 * property's get accessor and maps it to one handler. When interpreted code calls that accessor,
 * the interpreter runs the handler with a pointer just past the call's arguments. Each handler
 * takes the instance from the top slot, reads the property and leaves the list in that same slot,
 * so a call consumes one slot and produces one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_GetHerosResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public | Instance | DeclaredOnly lets GetMethod find only public accessors declared
            // on GetHerosResponse itself, so a getter inherited from a base type would not match.
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetHerosResponse);

            // An empty parameter array selects the overload with no parameters, which is the shape
            // of a property getter.
            args = new Type[]{};
            method = type.GetMethod("get_redPoints", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_redPoints_0);

            args = new Type[]{};
            method = type.GetMethod("get_yaofuTids", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_yaofuTids_1);

            args = new Type[]{};
            method = type.GetMethod("get_collectHeroMissionIds", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_collectHeroMissionIds_2);
        }

        /// <summary>
        /// __esp points one past the call's only argument, the instance, so the slot at __esp - 1
        /// serves both as input and as the return slot.
        /// </summary>
        static StackObject* get_redPoints_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);

            StackObject* thisPtr = ILIntepreter.Minus(__esp, 1);
            var instance = (com.drarilia.xianxia.protocols.proto.GetHerosResponse)typeof(com.drarilia.xianxia.protocols.proto.GetHerosResponse).CheckCLRTypes(StackObject.ToObject(thisPtr, domain, __mStack));
            // The slot is freed before the result is pushed because the result is written into
            // this same slot; freeing it afterwards would release the pushed list.
            __intp.Free(thisPtr);

            List<com.drarilia.xianxia.protocols.proto.GetHerosResponse.RedPoint> result = instance.redPoints;
            object resultObj = result;
            // An adaptor result is replaced by its ILInstance so interpreted code gets its own
            // object back rather than the wrapper; a null list fails the test and is pushed as is.
            if (resultObj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)resultObj).ILInstance, false);
            }
            // PushObject stores the list through __mStack and returns ret + 1, which equals the
            // incoming __esp: with the instance at slot 10, __esp is 11, the list lands in 10 and
            // 11 comes back.
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }

        /// <summary>
        /// Same steps as get_redPoints_0, returning the instance's List&lt;int&gt; yaofuTids.
        /// </summary>
        static StackObject* get_yaofuTids_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);

            StackObject* thisPtr = ILIntepreter.Minus(__esp, 1);
            var instance = (com.drarilia.xianxia.protocols.proto.GetHerosResponse)typeof(com.drarilia.xianxia.protocols.proto.GetHerosResponse).CheckCLRTypes(StackObject.ToObject(thisPtr, domain, __mStack));
            __intp.Free(thisPtr);

            List<int> result = instance.yaofuTids;
            object resultObj = result;
            if (resultObj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)resultObj).ILInstance, false);
            }
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }

        /// <summary>
        /// Same steps again for collectHeroMissionIds; only the property read differs.
        /// </summary>
        static StackObject* get_collectHeroMissionIds_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);

            StackObject* thisPtr = ILIntepreter.Minus(__esp, 1);
            var instance = (com.drarilia.xianxia.protocols.proto.GetHerosResponse)typeof(com.drarilia.xianxia.protocols.proto.GetHerosResponse).CheckCLRTypes(StackObject.ToObject(thisPtr, domain, __mStack));
            __intp.Free(thisPtr);

            List<int> result = instance.collectHeroMissionIds;
            object resultObj = result;
            if (resultObj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)resultObj).ILInstance, false);
            }
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }
    }
}
