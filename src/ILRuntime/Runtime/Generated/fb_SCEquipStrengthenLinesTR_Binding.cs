/*
 * Lets interpreted code read five parameterless getters of fb.SCEquipStrengthenLinesTR: id, name,
 * attr, level and activelevel. Register looks each one up by reflection and pairs it with a
 * handler in the AppDomain. Handlers are split across the two parts of this partial class, and
 * Register refers to handlers in both. Each handler replaces the instance in the top stack slot
 * with the member's value. Integer members are written inline in the slot, while name and attr go
 * through the managed object stack __mStack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class fb_SCEquipStrengthenLinesTR_Binding
    {

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate idRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate nameRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate attrRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate levelRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate activeLevelRedirection;

        public fb_SCEquipStrengthenLinesTR_Binding()
        {
        }

        /// <summary>
        /// Handlers are numbered in the order they are registered here, from get_id_0 to
        /// get_activelevel_4. A renamed getter has to be renamed in its string as well, because the
        /// lookup is by name.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain  app)
        {
            // Instance and Static are both set, so a getter is found whether it is static or not.
            // DeclaredOnly keeps inherited getters from matching.
            BindingFlags lPF = BindingFlags.DeclaredOnly | BindingFlags.Instance |
                BindingFlags.Static | BindingFlags.Public;
            MethodBase mB;
            Type[] lIT;
            Type lTT = typeof(fb.SCEquipStrengthenLinesTR);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_id", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_id_0);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_name", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_name_1);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_attr", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_attr_2);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_level", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_level_3);
            lIT = new Type[]{};
            // The lookup string is the getter name as written, get_activelevel, and the call
            // registers get_activelevel_4 with whatever MethodBase it returns.
            mB = lTT.GetMethod("get_activelevel", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_activelevel_4);
        }

        static ILRuntime.Runtime.Stack.StackObject* get_name_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // __ret and ptr_of_this_method point to the same slot, so the result overwrites the
            // instance that was popped.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the object taken from the slot before the explicit cast, and
            // an object of another type makes the cast throw InvalidCastException.
            fb.SCEquipStrengthenLinesTR instance_of_this_method = (fb.SCEquipStrengthenLinesTR)typeof(fb.SCEquipStrengthenLinesTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is already held in a local, so its slot can be freed before the member
            // is read.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.name;
            // PushObject writes name into __ret through __mStack with boxing off, and its return
            // value becomes the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Follows the same steps as get_name_1 but reads attr, which is also pushed as an object
        /// rather than stored inline.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* get_attr_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipStrengthenLinesTR instance_of_this_method = (fb.SCEquipStrengthenLinesTR)typeof(fb.SCEquipStrengthenLinesTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.attr;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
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
    unsafe partial class fb_SCEquipStrengthenLinesTR_Binding
    {
        /// <summary>
        /// Integer path: id is written straight into the slot's Value, and the slot is marked
        /// Integer so it is read back as a number.
        /// </summary>
        static StackObject* get_id_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipStrengthenLinesTR instance_of_this_method = (fb.SCEquipStrengthenLinesTR)typeof(fb.SCEquipStrengthenLinesTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            // The type is set together with Value, because this slot held the object instance a
            // moment earlier.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline integer path as get_id_0, reading level.
        /// </summary>
        static StackObject* get_level_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipStrengthenLinesTR instance_of_this_method = (fb.SCEquipStrengthenLinesTR)typeof(fb.SCEquipStrengthenLinesTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.level;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline integer path as get_id_0, reading activelevel; the stack height is the same
        /// before and after the call.
        /// </summary>
        static StackObject* get_activelevel_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipStrengthenLinesTR instance_of_this_method = (fb.SCEquipStrengthenLinesTR)typeof(fb.SCEquipStrengthenLinesTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activelevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 makes the written slot the top: with esp at n, the value sits at
            // n-1 and the return is n.
            return __ret + 1;
        }
    }
}
