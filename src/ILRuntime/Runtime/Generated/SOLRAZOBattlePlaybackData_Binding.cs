/*
 * Lets interpreted script code create SOLRAZOBattlePlaybackData objects and read or write five of
 * its public fields. Register looks up each field and the parameterless constructor by reflection
 * once, and hands the runtime a delegate for each. Later script accesses call those delegates
 * directly. Field delegates receive the target as object and cast it back, while the constructor
 * delegate works on the interpreter's evaluation stack.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    /// <summary>
    /// Binds SOLRAZOBattlePlaybackData for script code: five public fields and the parameterless
    /// constructor.
    /// </summary>
    internal unsafe class SOLRAZOBattlePlaybackData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags) (((System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Static) | System.Reflection.BindingFlags.Public));
            System.Reflection.MethodBase method;
            System.Reflection.FieldInfo field;
            System.Type[] args;
            System.Type type = typeof(SOLRAZOBattlePlaybackData);
            field = type.GetField("allFrame", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_allFrame_0));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_allFrame_0));
            field = type.GetField("isGiveup", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_isGiveup_1));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_isGiveup_1));
            field = type.GetField("figthList", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_figthList_2));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_figthList_2));
            field = type.GetField("defencePos", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_defencePos_3));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_defencePos_3));
            field = type.GetField("enemyFightTeam", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_enemyFightTeam_4));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_enemyFightTeam_4));
            // An empty Type array selects the constructor with no parameters. No constructor with
            // arguments is bound in this class.
            args = new System.Type[0];
            method = type.GetConstructor(flag, null, args, null);
            // After this call, a script-side new SOLRAZOBattlePlaybackData() runs Ctor_0 instead
            // of a reflective constructor invoke.
            app.RegisterCLRMethodRedirection(method, new ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate(Ctor_0));
        }

        private static ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // The offset is 0 because a parameterless constructor consumes no stack slots. The new
            // object is pushed at the current top, and PushObject returns the pointer one past it,
            // which becomes the new top. For example, with __esp at slot 5, the object lands in
            // slot 5 and slot 6 is returned.
            ILRuntime.Runtime.Stack.StackObject* ptr_ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            SOLRAZOBattlePlaybackData result_of_this_method = new SOLRAZOBattlePlaybackData();
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// List fields are reference types, so the getter hands the script the same list object.
        /// Adding or removing entries in script changes the list stored on this object.
        /// </summary>
        private static object get_defencePos_3(ref object o)
        {
            return ((SOLRAZOBattlePlaybackData) o).defencePos;
        }

        private static object get_enemyFightTeam_4(ref object o)
        {
            return ((SOLRAZOBattlePlaybackData) o).enemyFightTeam;
        }

        private static object get_figthList_2(ref object o)
        {
            return ((SOLRAZOBattlePlaybackData) o).figthList;
        }

        private static object get_isGiveup_1(ref object o)
        {
            return ((SOLRAZOBattlePlaybackData) o).isGiveup;
        }

        /// <summary>
        /// enemyFightTeam and defencePos have the same list type, so either setter accepts a list
        /// read from the other field. Both fields then refer to one list object.
        /// </summary>
        private static void set_enemyFightTeam_4(ref object o, object v)
        {
            ((SOLRAZOBattlePlaybackData) o).enemyFightTeam = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>) v;
        }

        /// <summary>
        /// A null v passes the cast and leaves figthList null. A list with any other element type
        /// throws InvalidCastException.
        /// </summary>
        private static void set_figthList_2(ref object o, object v)
        {
            ((SOLRAZOBattlePlaybackData) o).figthList = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>) v;
        }

        /// <summary>
        /// Only a boxed bool works here; a null v throws NullReferenceException.
        /// </summary>
        private static void set_isGiveup_1(ref object o, object v)
        {
            ((SOLRAZOBattlePlaybackData) o).isGiveup = (bool) v;
        }

        private static object get_allFrame_0(ref object o)
        {
            // Returns the array reference itself, so a script writing allFrame[i] changes the
            // frames stored on this object.
            return ((SOLRAZOBattlePlaybackData) o).allFrame;
        }

        /// <summary>
        /// The cast throws unless v is an SOLRAZO.Battle.FrameInfo[] or null.
        /// </summary>
        private static void set_allFrame_0(ref object o, object v)
        {
            ((SOLRAZOBattlePlaybackData) o).allFrame = (SOLRAZO.Battle.FrameInfo[]) v;
        }

        private static void set_defencePos_3(ref object o, object v)
        {
            ((SOLRAZOBattlePlaybackData) o).defencePos = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>) v;
        }
    }
}
