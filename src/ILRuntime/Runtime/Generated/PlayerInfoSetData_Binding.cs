/*
 * Lets interpreted script code read and write PlayerInfoSetData members through fixed stack
 * handlers instead of the interpreter's general reflective call path. Register is given an
 * AppDomain, looks up a set of property accessors and the parameterless constructor by exact
 * signature, and pairs each one with a static handler through RegisterCLRMethodRedirection. When
 * script code calls one of those members, the interpreter runs the matching handler with a pointer
 * just past the call's arguments. The handler reads the instance and any argument from the slots
 * below that pointer, releases object slots, performs the real property access and returns the new
 * stack top. Setters leave nothing on the stack, while getters and the constructor leave one
 * value; int-typed members read and write that value inline instead of through the managed object
 * list.
 */
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    partial class PlayerInfoSetData_Binding
    {
        /// <summary>
        /// Binds each listed PlayerInfoSetData accessor and the constructor to its handler in the
        /// given AppDomain. Every block has the same shape: build the exact parameter-type array,
        /// resolve the compiled accessor by name, and register the handler whose numeric suffix
        /// matches the block. Accessors that are not listed here keep the interpreter's default
        /// calling path.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The type array makes GetMethod choose the overload with exactly this signature. The
            // Icon setter takes one Sprite, so the array holds that single type.
            var arrSet_Icon_0 = new System.Type[]{typeof(UnityEngine.Sprite)};
            // Public, Static and Instance together match an accessor of either kind. DeclaredOnly
            // limits the search to members declared on PlayerInfoSetData itself, so an inherited
            // member with the same name would not be found.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            // One variable serves every lookup below. Each result is passed to
            // RegisterCLRMethodRedirection as soon as it is fetched, so only the most recent value
            // is ever used.
            System.Reflection.MethodBase method;
            // A property setter compiles to a method named set_ followed by the property name,
            // which is why the lookup uses that form rather than the bare property name.
            method = typeof(PlayerInfoSetData).GetMethod("set_Icon", flag, null, arrSet_Icon_0, null);
            // After this call, an interpreted call to the Icon setter runs set_Icon_0 instead of a
            // reflective invoke.
            app.RegisterCLRMethodRedirection(method, set_Icon_0);
            var arrSet_IconFrame_1 = new System.Type[]{typeof(UnityEngine.Sprite)};
            method = typeof(PlayerInfoSetData).GetMethod("set_IconFrame", flag, null, arrSet_IconFrame_1, null);
            app.RegisterCLRMethodRedirection(method, set_IconFrame_1);
            // Int32 setters are matched with an Int32 array. Their handlers further down read the
            // argument inline from the stack slot rather than through the object list.
            var arrSet_Lv_2 = new System.Type[]{typeof(System.Int32)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Lv", flag, null, arrSet_Lv_2, null);
            app.RegisterCLRMethodRedirection(method, set_Lv_2);
            // String setters take System.String, so each of their arrays holds that one type.
            var arrSet_Name_3 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Name", flag, null, arrSet_Name_3, null);
            app.RegisterCLRMethodRedirection(method, set_Name_3);
            var arrSet_NickName_4 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_NickName", flag, null, arrSet_NickName_4, null);
            app.RegisterCLRMethodRedirection(method, set_NickName_4);
            var arrSet_Sex_5 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Sex", flag, null, arrSet_Sex_5, null);
            app.RegisterCLRMethodRedirection(method, set_Sex_5);
            // A getter takes no parameters, and an empty array selects the parameterless overload.
            // GetMethod needs an array here, so this cannot be replaced with null.
            var arrGet_Lv_6 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Lv", flag, null, arrGet_Lv_6, null);
            app.RegisterCLRMethodRedirection(method, get_Lv_6);
            var arrSet_Experience_7 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Experience", flag, null, arrSet_Experience_7, null);
            app.RegisterCLRMethodRedirection(method, set_Experience_7);
            var arrSet_Code_8 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Code", flag, null, arrSet_Code_8, null);
            app.RegisterCLRMethodRedirection(method, set_Code_8);
            var arrSet_Family_9 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Family", flag, null, arrSet_Family_9, null);
            app.RegisterCLRMethodRedirection(method, set_Family_9);
            var arrSet_Ranking_10 = new System.Type[]{typeof(System.Int32)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Ranking", flag, null, arrSet_Ranking_10, null);
            app.RegisterCLRMethodRedirection(method, set_Ranking_10);
            var arrSet_Paragraph_11 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Paragraph", flag, null, arrSet_Paragraph_11, null);
            app.RegisterCLRMethodRedirection(method, set_Paragraph_11);
            var arrSet_BestRank_12 = new System.Type[]{typeof(System.Int32)};
            method = typeof(PlayerInfoSetData).GetMethod("set_BestRank", flag, null, arrSet_BestRank_12, null);
            app.RegisterCLRMethodRedirection(method, set_BestRank_12);
            var arrSet_BestParagraph_13 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_BestParagraph", flag, null, arrSet_BestParagraph_13, null);
            app.RegisterCLRMethodRedirection(method, set_BestParagraph_13);
            var arrSet_Wins_14 = new System.Type[]{typeof(System.Int32)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Wins", flag, null, arrSet_Wins_14, null);
            app.RegisterCLRMethodRedirection(method, set_Wins_14);
            var arrSet_Loses_15 = new System.Type[]{typeof(System.Int32)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Loses", flag, null, arrSet_Loses_15, null);
            app.RegisterCLRMethodRedirection(method, set_Loses_15);
            var arrSet_Lucky_16 = new System.Type[]{typeof(System.Int32)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Lucky", flag, null, arrSet_Lucky_16, null);
            app.RegisterCLRMethodRedirection(method, set_Lucky_16);
            var arrSet_Good_17 = new System.Type[]{typeof(System.Int32)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Good", flag, null, arrSet_Good_17, null);
            app.RegisterCLRMethodRedirection(method, set_Good_17);
            var arrSet_Gacha_18 = new System.Type[]{typeof(System.Int32)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Gacha", flag, null, arrSet_Gacha_18, null);
            app.RegisterCLRMethodRedirection(method, set_Gacha_18);
            var arrSet_Negative_19 = new System.Type[]{typeof(System.Int32)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Negative", flag, null, arrSet_Negative_19, null);
            app.RegisterCLRMethodRedirection(method, set_Negative_19);
            var arrSet_AssistHeroId_20 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_AssistHeroId", flag, null, arrSet_AssistHeroId_20, null);
            app.RegisterCLRMethodRedirection(method, set_AssistHeroId_20);
            var arrSet_Autograph_21 = new System.Type[]{typeof(System.String)};
            method = typeof(PlayerInfoSetData).GetMethod("set_Autograph", flag, null, arrSet_Autograph_21, null);
            app.RegisterCLRMethodRedirection(method, set_Autograph_21);
            // The array names CardData so that the AssistHeroData setter taking a CardData is the
            // one matched.
            var arrSet_AssistHeroData_22 = new System.Type[]{typeof(CardData)};
            method = typeof(PlayerInfoSetData).GetMethod("set_AssistHeroData", flag, null, arrSet_AssistHeroData_22, null);
            app.RegisterCLRMethodRedirection(method, set_AssistHeroData_22);
            var arrGet_Autograph_23 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Autograph", flag, null, arrGet_Autograph_23, null);
            app.RegisterCLRMethodRedirection(method, get_Autograph_23);
            var arrGet_Name_24 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Name", flag, null, arrGet_Name_24, null);
            app.RegisterCLRMethodRedirection(method, get_Name_24);
            var arrGet_Sex_25 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Sex", flag, null, arrGet_Sex_25, null);
            app.RegisterCLRMethodRedirection(method, get_Sex_25);
            var arrGet_Code_26 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Code", flag, null, arrGet_Code_26, null);
            app.RegisterCLRMethodRedirection(method, get_Code_26);
            var arrGet_Family_27 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Family", flag, null, arrGet_Family_27, null);
            app.RegisterCLRMethodRedirection(method, get_Family_27);
            var arrGet_Ranking_28 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Ranking", flag, null, arrGet_Ranking_28, null);
            app.RegisterCLRMethodRedirection(method, get_Ranking_28);
            var arrGet_BestRank_29 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_BestRank", flag, null, arrGet_BestRank_29, null);
            app.RegisterCLRMethodRedirection(method, get_BestRank_29);
            var arrGet_Wins_30 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Wins", flag, null, arrGet_Wins_30, null);
            app.RegisterCLRMethodRedirection(method, get_Wins_30);
            var arrGet_Loses_31 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Loses", flag, null, arrGet_Loses_31, null);
            app.RegisterCLRMethodRedirection(method, get_Loses_31);
            var arrGet_Gacha_32 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Gacha", flag, null, arrGet_Gacha_32, null);
            app.RegisterCLRMethodRedirection(method, get_Gacha_32);
            var arrGet_Paragraph_33 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_Paragraph", flag, null, arrGet_Paragraph_33, null);
            app.RegisterCLRMethodRedirection(method, get_Paragraph_33);
            var arrGet_BestParagraph_34 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_BestParagraph", flag, null, arrGet_BestParagraph_34, null);
            app.RegisterCLRMethodRedirection(method, get_BestParagraph_34);
            // This getter returns List<CardData>. Before pushing the result, its handler also
            // checks whether it is a cross-binding adaptor.
            var arrGet_ZhuliHeroList_35 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_ZhuliHeroList", flag, null, arrGet_ZhuliHeroList_35, null);
            app.RegisterCLRMethodRedirection(method, get_ZhuliHeroList_35);
            var arrGet_TibuHeroList_36 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_TibuHeroList", flag, null, arrGet_TibuHeroList_36, null);
            app.RegisterCLRMethodRedirection(method, get_TibuHeroList_36);
            var arrGet_AssistHeroId_37 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_AssistHeroId", flag, null, arrGet_AssistHeroId_37, null);
            app.RegisterCLRMethodRedirection(method, get_AssistHeroId_37);
            var arrGet_AssistHeroData_38 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetMethod("get_AssistHeroData", flag, null, arrGet_AssistHeroData_38, null);
            app.RegisterCLRMethodRedirection(method, get_AssistHeroData_38);
            // The constructor lookup uses the same flags with an empty array, so it matches only
            // the parameterless constructor.
            var arrCtor_0 = new System.Type[]{};
            method = typeof(PlayerInfoSetData).GetConstructor(flag, null, arrCtor_0, null);
            // Ctor_0 is the handler that runs for a script-side new PlayerInfoSetData().
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Handler for the Icon setter. On entry the PlayerInfoSetData instance sits two slots
        /// below __esp and the Sprite argument one slot below. Example: with __esp at slot 10, the
        /// instance is at 8, the Sprite is at 9, and the returned pointer is 8. Both arguments are
        /// consumed and nothing is pushed, which is what a void setter needs.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Icon_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            // StackObject.ToObject needs the domain to resolve the object that a slot refers to.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The return pointer is the slot where the arguments began. Returning it pops both
            // arguments without leaving a result.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            // Arguments are pushed left to right, so the last one, the new value, is on top,
            // directly below __esp.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the referenced object through __mStack, and CheckCLRTypes adjusts
            // it for the Sprite type before the cast. A null reference stays null and is assigned
            // as null. An object of any other type makes the cast throw InvalidCastException.
            UnityEngine.Sprite @value = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The value is now held in a local, so freeing the slot releases the interpreter's
            // hold on it without ending the object's life before the assignment.
            __intp.Free(ptr_of_this_method);

            // The instance is the first argument, so it lies beneath the value.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // The cast throws InvalidCastException if the slot does not hold a PlayerInfoSetData.
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // Runs the real CLR setter. A null instance throws NullReferenceException here, after
            // both slots have already been freed.
            instance_of_this_method.Icon = value;

            // Nothing is pushed for a void setter, so the caller's new top is the first argument
            // slot.
            return __ret;
        }

        /// <summary>
        /// Same layout as set_Icon_0, but for IconFrame: instance at __esp-2, Sprite at __esp-1,
        /// and the return is __esp-2, so both arguments are popped and nothing is pushed.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_IconFrame_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // A null Sprite passes through unchanged and clears the frame reference on the
            // instance.
            UnityEngine.Sprite @value = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // Assigns the frame sprite through the CLR property, so any logic inside that setter
            // runs exactly as it would for a direct call.
            instance_of_this_method.IconFrame = value;

            return __ret;
        }

        /// <summary>
        /// Name setter. The string is a reference type, so it travels through __mStack like any
        /// other object and is freed once it has been read.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Name_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Strings need no adaptor handling. After the CheckCLRTypes pass, the cast either
            // yields the string or null.
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.Name = value;

            return __ret;
        }

        /// <summary>
        /// NickName setter, built the same way as the Name setter. The value is read from the top
        /// slot and the instance from the slot below it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_NickName_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // Assigns through the property, so NickName and Name stay independent values on the
            // instance.
            instance_of_this_method.NickName = value;

            return __ret;
        }

        /// <summary>
        /// Sex setter. Despite its name, the value is a string here, so it is read as an object
        /// from the managed list rather than as an inline int.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Sex_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.Sex = value;

            return __ret;
        }

        /// <summary>
        /// Experience setter. Here it takes a string, unlike the numeric members handled further
        /// down, so it uses the object path.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Experience_7(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.Experience = value;

            return __ret;
        }

        /// <summary>
        /// Code setter. The instance and the string argument are each freed right after being read,
        /// before the property is assigned.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Code_8(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.Code = value;

            return __ret;
        }

        /// <summary>
        /// Family setter. It consumes two slots, and the caller's stack shrinks by two when it
        /// returns.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Family_9(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.Family = value;

            return __ret;
        }

        /// <summary>
        /// Paragraph setter, with a string value. Its getter, get_Paragraph_33, pushes the same
        /// property back through PushObject.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Paragraph_11(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.Paragraph = value;

            return __ret;
        }

        /// <summary>
        /// BestParagraph setter. It follows the two-slot string pattern, separate from the
        /// int-valued BestRank setter.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_BestParagraph_13(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.BestParagraph = value;

            return __ret;
        }

        /// <summary>
        /// AssistHeroId setter. It stores only the string id; the CardData for the same hero is set
        /// separately through set_AssistHeroData_22.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_AssistHeroId_20(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.AssistHeroId = value;

            return __ret;
        }

        /// <summary>
        /// Autograph setter. Read-back goes through get_Autograph_23, which pushes the stored
        /// string as an object.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Autograph_21(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.Autograph = value;

            return __ret;
        }

        /// <summary>
        /// AssistHeroData setter. CardData is a reference type read through ToObject and checked
        /// with CheckCLRTypes before the cast, so an object of the wrong type throws
        /// InvalidCastException.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_AssistHeroData_22(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            CardData @value = (CardData)typeof(CardData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // Stores the CardData reference on the instance. The getter later hands back this same
            // reference, or its ILInstance if it is an adaptor.
            instance_of_this_method.AssistHeroData = value;

            return __ret;
        }

        /// <summary>
        /// Autograph getter. The only argument is the instance at __esp-1, so the result is written
        /// over that slot: one pop and one push, leaving the stack depth unchanged.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Autograph_23(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The result goes into the slot the instance occupied. Example: with __esp at 10, the
            // instance is at 9, the string is pushed at 9, and the new top is 10.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before the result is pushed into it, which clears the old instance
            // reference from the managed list first.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Autograph;

            // PushObject stores the string in __mStack, marks slot __ret as an object reference
            // and returns the pointer one past it. A null result is pushed as a null reference.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Name getter, using the same one-in, one-out layout as get_Autograph_23.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Name_24(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Name;

            // Returns __esp unchanged in position: the instance slot now holds the name.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Sex getter. The string result is pushed as an object, matching how set_Sex_5 read it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Sex_25(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Sex;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Code getter. It reads the instance, frees its slot and pushes the string back into that
        /// same slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Code_26(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Code;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Family getter. Only the instance is read from the stack; the property value is pushed in
        /// its place.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Family_27(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Family;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Paragraph getter. The string takes the object path through PushObject, so no inline
        /// value is written.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Paragraph_33(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Paragraph;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// BestParagraph getter, with the same layout as the other string getters: pop the
        /// instance, push one string.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_BestParagraph_34(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BestParagraph;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// ZhuliHeroList getter. It pushes the list reference itself, so changes that script code
        /// makes to the list's contents are visible on the CLR instance.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_ZhuliHeroList_35(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The declared type is kept so the result can be checked as an object below.
            System.Collections.Generic.List<CardData> result_of_this_method = instance_of_this_method.ZhuliHeroList;

            // Widening to object lets the adaptor type test apply to any runtime type of the
            // result.
            object obj_result_of_this_method = result_of_this_method;
            // When the value is a cross-binding adaptor, the script side expects the interpreted
            // object it wraps, not the CLR adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // Pushes the wrapped ILInstance in place of the adaptor.
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Any other value, null included, is pushed as the CLR reference.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// TibuHeroList getter. It has the same adaptor check as ZhuliHeroList, so script code
        /// receives either the wrapped instance or the CLR list.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_TibuHeroList_36(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The property's list is pushed by reference; no copy is made here.
            System.Collections.Generic.List<CardData> result_of_this_method = instance_of_this_method.TibuHeroList;

            object obj_result_of_this_method = result_of_this_method;
            // The test is false for a null result, so a null list reaches the final PushObject.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// AssistHeroId getter. It pushes the string id stored by set_AssistHeroId_20.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_AssistHeroId_37(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AssistHeroId;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// AssistHeroData getter. This is where the adaptor check matters most, because a CardData
        /// handed in from script code may be an adaptor that wraps an interpreted object.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_AssistHeroData_38(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            CardData result_of_this_method = instance_of_this_method.AssistHeroData;

            object obj_result_of_this_method = result_of_this_method;
            // An adaptor is unwrapped so that script code gets back the same interpreted object it
            // stored through set_AssistHeroData_22.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Plain CardData objects and null are pushed unchanged.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// Parameterless constructor handler. With no arguments, __ret is __esp itself, and the new
        /// object is pushed there, raising the stack by one. Example: with __esp at 10, the object
        /// goes to slot 10 and the new top is 11.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Subtracting zero keeps the same pointer form as the other handlers, because nothing
            // has to be popped.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);


            // Builds a plain CLR instance; no adaptor check is made on the new object.
            var result_of_this_method = new PlayerInfoSetData();

            // PushObject records the new object in __mStack and returns the slot after it.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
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
    unsafe partial class PlayerInfoSetData_Binding
    {
        /// <summary>
        /// Lv setter. The int argument lives inline in its stack slot, so it is read from Value
        /// directly and never passes through __mStack. The instance is still an object slot and is
        /// freed after reading. As with the other setters, the returned __esp-2 pops both
        /// arguments.
        /// </summary>
        static StackObject* set_Lv_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Reads the 32-bit payload stored in the slot. Example: if script code passed 7, Value
            // holds 7 and Lv becomes 7.
            System.Int32 @value = ptr_of_this_method->Value;

            // The instance lies below the int argument, in the first argument slot.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Runs the real Lv setter with the unboxed int.
            instance_of_this_method.Lv = @value;

            return __ret;
        }

        /// <summary>
        /// Lv getter. It writes the int straight into the slot the instance occupied instead of
        /// calling PushObject, so nothing is added to the managed list.
        /// </summary>
        static StackObject* get_Lv_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result slot is the instance slot, so the stack depth is the same after the call
            // as before it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before it is overwritten with an int, which drops its
            // object reference from the managed list.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Lv;

            // The slot held an object reference until now, so its type tag must change to Integer;
            // otherwise Value would still be read as an object reference.
            __ret->ObjectType = ObjectTypes.Integer;
            // Example: with Lv at 12 and __esp at 10, slot 9 becomes Integer/12.
            __ret->Value = result_of_this_method;
            // Returns one past the written slot. In the example that is slot 10, the same place
            // __esp pointed at on entry.
            return __ret + 1;
        }

        /// <summary>
        /// Ranking setter. The int is read inline from __esp-1 and the instance as an object from
        /// __esp-2.
        /// </summary>
        static StackObject* set_Ranking_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A negative or zero ranking is passed through unchanged; no range is enforced here.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The assignment goes through the CLR property, and get_Ranking_28 reads the same
            // property back.
            instance_of_this_method.Ranking = @value;

            return __ret;
        }

        /// <summary>
        /// BestRank setter, following the inline-int pattern. Only the instance slot is freed.
        /// </summary>
        static StackObject* set_BestRank_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The raw int from the stack is used as is. Example: 3 on the stack sets BestRank to
            // 3.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.BestRank = @value;

            return __ret;
        }

        /// <summary>
        /// Wins setter. It takes an inline int and pops two slots on return.
        /// </summary>
        static StackObject* set_Wins_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The value comes straight from the slot's Value field, with no conversion step.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Wins = @value;

            return __ret;
        }

        /// <summary>
        /// Loses setter, built like set_Wins_14. The int is taken from the top slot and the
        /// instance from the one below.
        /// </summary>
        static StackObject* set_Loses_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Whatever 32-bit value is on the stack is stored, negative values included.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Loses = @value;

            return __ret;
        }

        /// <summary>
        /// Lucky setter. It is registered with an Int32 signature, so it reads the argument inline.
        /// </summary>
        static StackObject* set_Lucky_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Reads the int payload of the argument slot directly.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Lucky = @value;

            return __ret;
        }

        /// <summary>
        /// Good setter. Like the other int setters, it returns __esp-2 and pushes nothing.
        /// </summary>
        static StackObject* set_Good_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The value is read from the slot's Value field as a 32-bit int.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Good = @value;

            return __ret;
        }

        /// <summary>
        /// Gacha setter. Its getter, get_Gacha_32, writes the stored int back inline.
        /// </summary>
        static StackObject* set_Gacha_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is used exactly as it appears on the stack.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Gacha = @value;

            return __ret;
        }

        /// <summary>
        /// Negative setter. The value is an ordinary int read inline; its sign is not checked here.
        /// </summary>
        static StackObject* set_Negative_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Reads the int payload from the argument slot.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Negative = @value;

            return __ret;
        }

        /// <summary>
        /// Ranking getter. It overwrites the instance slot with an Integer-tagged value and returns
        /// the slot after it.
        /// </summary>
        static StackObject* get_Ranking_28(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Ranking;

            // The tag marks the slot as a primitive so the interpreter reads Value as the number
            // itself.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // One pop and one push leave the stack depth unchanged.
            return __ret + 1;
        }

        /// <summary>
        /// BestRank getter, with the same inline return as get_Lv_6. Example: if BestRank is 1, the
        /// instance slot becomes Integer/1.
        /// </summary>
        static StackObject* get_BestRank_29(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BestRank;

            // The Integer tag replaces the object tag left from the instance.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wins getter. The int result takes the place of the instance on the stack.
        /// </summary>
        static StackObject* get_Wins_30(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Wins;

            // Sets the type tag before the value so the slot describes an int.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Loses getter. It writes the int inline and returns __ret+1, avoiding a trip through
        /// __mStack.
        /// </summary>
        static StackObject* get_Loses_31(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Loses;

            // The slot becomes an Integer holding the Loses count.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Gacha getter. It reads back the value set by set_Gacha_18 in the same inline form.
        /// </summary>
        static StackObject* get_Gacha_32(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoSetData instance_of_this_method = (PlayerInfoSetData)typeof(PlayerInfoSetData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Gacha;

            // Marks the slot as an int so script code receives a number rather than an object
            // reference.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returns one past the written slot, where __esp pointed on entry.
            return __ret + 1;
        }
    }
}
