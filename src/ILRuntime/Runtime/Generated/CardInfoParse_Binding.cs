/*
 * Exposes CardInfoParse to interpreted ILRuntime code. Register looks up each of its fields by
 * name, hands the AppDomain a getter and setter delegate pair per field, and then redirects the
 * parameterless constructor to Ctor_0. Accessors cast the target object to CardInfoParse and move
 * values in and out boxed as object, so reads and writes skip reflection. Register has to be
 * called on the AppDomain before the interpreter runs code that uses these members.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{
    unsafe class CardInfoParse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly excludes inherited fields, while the visibility and instance/static
            // flags admit every field declared on CardInfoParse, including non-public ones.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(CardInfoParse);
            field = type.GetField("heroTId", flag);
            app.RegisterCLRFieldGetter(field, get_heroTId_0);
            app.RegisterCLRFieldSetter(field, set_heroTId_0);
            field = type.GetField("type", flag);
            app.RegisterCLRFieldGetter(field, get_type_1);
            app.RegisterCLRFieldSetter(field, set_type_1);
            field = type.GetField("gachaTypeIsYaoFuOrHero", flag);
            app.RegisterCLRFieldGetter(field, get_gachaTypeIsYaoFuOrHero_2);
            app.RegisterCLRFieldSetter(field, set_gachaTypeIsYaoFuOrHero_2);
            field = type.GetField("heroDId", flag);
            app.RegisterCLRFieldGetter(field, get_heroDId_3);
            app.RegisterCLRFieldSetter(field, set_heroDId_3);
            field = type.GetField("skinId", flag);
            app.RegisterCLRFieldGetter(field, get_skinId_4);
            app.RegisterCLRFieldSetter(field, set_skinId_4);
            field = type.GetField("nStar", flag);
            app.RegisterCLRFieldGetter(field, get_nStar_5);
            app.RegisterCLRFieldSetter(field, set_nStar_5);
            // upHeroSkillData holds a List, which is a reference type. Its getter hands out the
            // same list instance, so interpreted code that adds to it changes the CardInfoParse's
            // own list.
            field = type.GetField("upHeroSkillData", flag);
            app.RegisterCLRFieldGetter(field, get_upHeroSkillData_6);
            app.RegisterCLRFieldSetter(field, set_upHeroSkillData_6);
            // _type and type are distinct field names, each looked up and given its own accessor
            // pair.
            field = type.GetField("_type", flag);
            app.RegisterCLRFieldGetter(field, get__type_7);
            app.RegisterCLRFieldSetter(field, set__type_7);
            field = type.GetField("isNewHero", flag);
            app.RegisterCLRFieldGetter(field, get_isNewHero_8);
            app.RegisterCLRFieldSetter(field, set_isNewHero_8);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_heroTId_0(ref object o)
        {
            return ((CardInfoParse)o).heroTId;
        }

        /// <summary>
        /// Each Int32 field here demands a boxed Int32. A boxed 3 is stored, while a boxed short 3
        /// throws InvalidCastException and a null v throws NullReferenceException.
        /// </summary>
        static void set_heroTId_0(ref object o, object v)
        {
            ((CardInfoParse)o).heroTId = (System.Int32)v;
        }

        static object get_type_1(ref object o)
        {
            return ((CardInfoParse)o).type;
        }

        static void set_type_1(ref object o, object v)
        {
            ((CardInfoParse)o).type = (System.Int32)v;
        }

        static object get_gachaTypeIsYaoFuOrHero_2(ref object o)
        {
            return ((CardInfoParse)o).gachaTypeIsYaoFuOrHero;
        }

        static void set_gachaTypeIsYaoFuOrHero_2(ref object o, object v)
        {
            ((CardInfoParse)o).gachaTypeIsYaoFuOrHero = (System.Int32)v;
        }

        static object get_heroDId_3(ref object o)
        {
            return ((CardInfoParse)o).heroDId;
        }

        /// <summary>
        /// heroDId is the only string field in this type. A null v stores null, and a non-string v
        /// throws InvalidCastException.
        /// </summary>
        static void set_heroDId_3(ref object o, object v)
        {
            ((CardInfoParse)o).heroDId = (System.String)v;
        }

        static object get_skinId_4(ref object o)
        {
            return ((CardInfoParse)o).skinId;
        }

        static void set_skinId_4(ref object o, object v)
        {
            ((CardInfoParse)o).skinId = (System.Int32)v;
        }

        static object get_nStar_5(ref object o)
        {
            return ((CardInfoParse)o).nStar;
        }

        static void set_nStar_5(ref object o, object v)
        {
            ((CardInfoParse)o).nStar = (System.Int32)v;
        }

        static object get_upHeroSkillData_6(ref object o)
        {
            return ((CardInfoParse)o).upHeroSkillData;
        }

        /// <summary>
        /// v must be a List&lt;HeroSkillUpLvData&gt; or null. A null v clears the field, and a list
        /// of any other element type throws InvalidCastException.
        /// </summary>
        static void set_upHeroSkillData_6(ref object o, object v)
        {
            ((CardInfoParse)o).upHeroSkillData = (System.Collections.Generic.List<HeroSkillUpLvData>)v;
        }

        static object get__type_7(ref object o)
        {
            return ((CardInfoParse)o)._type;
        }

        static void set__type_7(ref object o, object v)
        {
            ((CardInfoParse)o)._type = (System.Int32)v;
        }

        static object get_isNewHero_8(ref object o)
        {
            return ((CardInfoParse)o).isNewHero;
        }

        static void set_isNewHero_8(ref object o, object v)
        {
            ((CardInfoParse)o).isNewHero = (System.Int32)v;
        }


        /// <summary>
        /// Runs in place of new CardInfoParse() from interpreted code once Register has installed
        /// the redirection.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With zero constructor arguments the offset is 0, so the result goes into the slot at
            // the current stack top.
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            var result_of_this_method = new CardInfoParse();
            // Returns the stack pointer PushObject produces after storing the instance, which the
            // interpreter takes as the new top.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }



    }
}
