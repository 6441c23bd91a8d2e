/*
 * Lets interpreted ILRuntime code read, write and construct CardData objects through direct
 * delegates rather than reflection. Register looks up each CardData field by name and gives the
 * AppDomain one getter and one setter delegate for it. It then redirects the parameterless
 * constructor to Ctor_0. Every accessor takes the target as an object and casts it to CardData,
 * and values cross the boundary boxed as object. Register has to run on the AppDomain before
 * interpreted code touches these members, or the delegates are not in place to be used.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{
    unsafe class CardData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookups to members declared on CardData itself, so an
            // inherited field is not found. Instance, Static, Public and NonPublic together let a
            // declared field of any visibility, instance or static, match.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(CardData);
            // The field variable is reused. Each lookup is registered with its getter and setter
            // before the next GetField overwrites it, so a pair must stay directly after its own
            // lookup. Name strings must match CardData's field names exactly.
            field = type.GetField("staticHeroID", flag);
            app.RegisterCLRFieldGetter(field, get_staticHeroID_0);
            app.RegisterCLRFieldSetter(field, set_staticHeroID_0);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_1);
            app.RegisterCLRFieldSetter(field, set_name_1);
            field = type.GetField("card", flag);
            app.RegisterCLRFieldGetter(field, get_card_2);
            app.RegisterCLRFieldSetter(field, set_card_2);
            field = type.GetField("heroID", flag);
            app.RegisterCLRFieldGetter(field, get_heroID_3);
            app.RegisterCLRFieldSetter(field, set_heroID_3);
            field = type.GetField("strBG", flag);
            app.RegisterCLRFieldGetter(field, get_strBG_4);
            app.RegisterCLRFieldSetter(field, set_strBG_4);
            field = type.GetField("frameBg", flag);
            app.RegisterCLRFieldGetter(field, get_frameBg_5);
            app.RegisterCLRFieldSetter(field, set_frameBg_5);
            field = type.GetField("heroRate", flag);
            app.RegisterCLRFieldGetter(field, get_heroRate_6);
            app.RegisterCLRFieldSetter(field, set_heroRate_6);
            field = type.GetField("heroProfessionBg", flag);
            app.RegisterCLRFieldGetter(field, get_heroProfessionBg_7);
            app.RegisterCLRFieldSetter(field, set_heroProfessionBg_7);
            field = type.GetField("level", flag);
            app.RegisterCLRFieldGetter(field, get_level_8);
            app.RegisterCLRFieldSetter(field, set_level_8);
            field = type.GetField("star", flag);
            app.RegisterCLRFieldGetter(field, get_star_9);
            app.RegisterCLRFieldSetter(field, set_star_9);
            field = type.GetField("maxlevel", flag);
            app.RegisterCLRFieldGetter(field, get_maxlevel_10);
            app.RegisterCLRFieldSetter(field, set_maxlevel_10);
            field = type.GetField("hero_painting", flag);
            app.RegisterCLRFieldGetter(field, get_hero_painting_11);
            app.RegisterCLRFieldSetter(field, set_hero_painting_11);
            field = type.GetField("point", flag);
            app.RegisterCLRFieldGetter(field, get_point_12);
            app.RegisterCLRFieldSetter(field, set_point_12);
            field = type.GetField("heroWork", flag);
            app.RegisterCLRFieldGetter(field, get_heroWork_13);
            app.RegisterCLRFieldSetter(field, set_heroWork_13);
            field = type.GetField("heroDynamicIcon", flag);
            app.RegisterCLRFieldGetter(field, get_heroDynamicIcon_14);
            app.RegisterCLRFieldSetter(field, set_heroDynamicIcon_14);
            // This is the only Single-typed field bound here, so its setter is the only one that
            // unboxes to float.
            field = type.GetField("heroDynamicIconScale", flag);
            app.RegisterCLRFieldGetter(field, get_heroDynamicIconScale_15);
            app.RegisterCLRFieldSetter(field, set_heroDynamicIconScale_15);

            // An empty argument array selects the parameterless constructor, and the NonPublic
            // flag lets a non-public one match as well.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            // After this redirection, a new CardData() in interpreted code runs Ctor_0 rather than
            // invoking the constructor through reflection.
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Getters cast the target object to CardData, so a target of any other type throws
        /// InvalidCastException. Value-type fields such as this Int32 come back boxed.
        /// </summary>
        static object get_staticHeroID_0(ref object o)
        {
            return ((CardData)o).staticHeroID;
        }

        /// <summary>
        /// Setters unbox v with an exact-type cast. A boxed Int32 such as 5 is stored, but a boxed
        /// long 5L throws InvalidCastException and a null v throws NullReferenceException.
        /// </summary>
        static void set_staticHeroID_0(ref object o, object v)
        {
            ((CardData)o).staticHeroID = (System.Int32)v;
        }

        static object get_name_1(ref object o)
        {
            return ((CardData)o).name;
        }

        /// <summary>
        /// String setters use a reference cast, so a null v stores null, while a non-string v
        /// throws InvalidCastException.
        /// </summary>
        static void set_name_1(ref object o, object v)
        {
            ((CardData)o).name = (System.String)v;
        }

        static object get_card_2(ref object o)
        {
            return ((CardData)o).card;
        }

        static void set_card_2(ref object o, object v)
        {
            ((CardData)o).card = (System.String)v;
        }

        /// <summary>
        /// heroID is a string, unlike the Int32 staticHeroID, so a boxed integer passed to its
        /// setter throws InvalidCastException instead of being converted.
        /// </summary>
        static object get_heroID_3(ref object o)
        {
            return ((CardData)o).heroID;
        }

        static void set_heroID_3(ref object o, object v)
        {
            ((CardData)o).heroID = (System.String)v;
        }

        static object get_strBG_4(ref object o)
        {
            return ((CardData)o).strBG;
        }

        static void set_strBG_4(ref object o, object v)
        {
            ((CardData)o).strBG = (System.String)v;
        }

        static object get_frameBg_5(ref object o)
        {
            return ((CardData)o).frameBg;
        }

        static void set_frameBg_5(ref object o, object v)
        {
            ((CardData)o).frameBg = (System.String)v;
        }

        static object get_heroRate_6(ref object o)
        {
            return ((CardData)o).heroRate;
        }

        static void set_heroRate_6(ref object o, object v)
        {
            ((CardData)o).heroRate = (System.String)v;
        }

        static object get_heroProfessionBg_7(ref object o)
        {
            return ((CardData)o).heroProfessionBg;
        }

        static void set_heroProfessionBg_7(ref object o, object v)
        {
            ((CardData)o).heroProfessionBg = (System.String)v;
        }

        static object get_level_8(ref object o)
        {
            return ((CardData)o).level;
        }

        static void set_level_8(ref object o, object v)
        {
            ((CardData)o).level = (System.Int32)v;
        }

        static object get_star_9(ref object o)
        {
            return ((CardData)o).star;
        }

        static void set_star_9(ref object o, object v)
        {
            ((CardData)o).star = (System.Int32)v;
        }

        static object get_maxlevel_10(ref object o)
        {
            return ((CardData)o).maxlevel;
        }

        static void set_maxlevel_10(ref object o, object v)
        {
            ((CardData)o).maxlevel = (System.Int32)v;
        }

        static object get_hero_painting_11(ref object o)
        {
            return ((CardData)o).hero_painting;
        }

        static void set_hero_painting_11(ref object o, object v)
        {
            ((CardData)o).hero_painting = (System.String)v;
        }

        static object get_point_12(ref object o)
        {
            return ((CardData)o).point;
        }

        static void set_point_12(ref object o, object v)
        {
            ((CardData)o).point = (System.Int32)v;
        }

        static object get_heroWork_13(ref object o)
        {
            return ((CardData)o).heroWork;
        }

        static void set_heroWork_13(ref object o, object v)
        {
            ((CardData)o).heroWork = (System.String)v;
        }

        static object get_heroDynamicIcon_14(ref object o)
        {
            return ((CardData)o).heroDynamicIcon;
        }

        static void set_heroDynamicIcon_14(ref object o, object v)
        {
            ((CardData)o).heroDynamicIcon = (System.String)v;
        }

        static object get_heroDynamicIconScale_15(ref object o)
        {
            return ((CardData)o).heroDynamicIconScale;
        }

        /// <summary>
        /// v must be a boxed Single. A boxed 1.5f is stored, but a boxed double 1.5 throws
        /// InvalidCastException rather than narrowing.
        /// </summary>
        static void set_heroDynamicIconScale_15(ref object o, object v)
        {
            ((CardData)o).heroDynamicIconScale = (System.Single)v;
        }


        /// <summary>
        /// Redirected constructor with the signature ILRuntime expects of a redirection: the
        /// interpreter, its stack pointer, the managed object list that holds reference values, and
        /// the called method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so nothing is popped, and subtracting 0 leaves
            // the target slot at the current stack top.
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            var result_of_this_method = new CardData();
            // PushObject writes the new instance into that slot, keeping the reference in
            // __mStack, and returns the stack pointer the interpreter continues from.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }



    }
}
