/*
 * Gives interpreted code direct access to eight fields of SecreyLogManager.EndFightRequestLogData.
 * Register looks up each field by name and registers a getter and a setter delegate for it, which
 * the runtime calls in place of reflective FieldInfo access. Each getter casts the target and
 * returns the field's value as object; each setter casts both the target and the new value, then
 * assigns. The numeric suffix pairs each getter with its setter and follows registration order.
 */
using System;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SecreyLogManager_Binding_EndFightRequestLogData_Binding
    {
        /// <summary>
        /// The target arrives as object by reference. A target of another type makes the cast throw
        /// InvalidCastException, and a null target makes the field access throw
        /// NullReferenceException.
        /// </summary>
        static private object get_skillUse_0(ref object o)
        {
            return ((SecreyLogManager.EndFightRequestLogData)o).skillUse;
        }

        /// <summary>
        /// v must be of the field's declared type, or the cast throws InvalidCastException. The
        /// assignment changes the object that o refers to, so o itself is left as it was.
        /// </summary>
        static private void set_skillUse_0(ref object o, object v)
        {
            ((SecreyLogManager.EndFightRequestLogData)o).skillUse = (com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse)v;
        }

        static private object get_activeSkill_1(ref object o)
        {
            return ((SecreyLogManager.EndFightRequestLogData)o).activeSkill;
        }

        static private void set_activeSkill_1(ref object o, object v)
        {
            ((SecreyLogManager.EndFightRequestLogData)o).activeSkill = (com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill)v;
        }

        static private object get_ordinaryAttack_2(ref object o)
        {
            return ((SecreyLogManager.EndFightRequestLogData)o).ordinaryAttack;
        }

        static private void set_ordinaryAttack_2(ref object o, object v)
        {
            ((SecreyLogManager.EndFightRequestLogData)o).ordinaryAttack = (com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack)v;
        }

        static private object get_ordinarySkill_3(ref object o)
        {
            return ((SecreyLogManager.EndFightRequestLogData)o).ordinarySkill;
        }

        static private void set_ordinarySkill_3(ref object o, object v)
        {
            ((SecreyLogManager.EndFightRequestLogData)o).ordinarySkill = (com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill)v;
        }

        static private object get_summoned_4(ref object o)
        {
            return ((SecreyLogManager.EndFightRequestLogData)o).summoned;
        }

        static private void set_summoned_4(ref object o, object v)
        {
            ((SecreyLogManager.EndFightRequestLogData)o).summoned = (com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned)v;
        }

        static private object get_treatment_5(ref object o)
        {
            return ((SecreyLogManager.EndFightRequestLogData)o).treatment;
        }

        static private void set_treatment_5(ref object o, object v)
        {
            ((SecreyLogManager.EndFightRequestLogData)o).treatment = (com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment)v;
        }

        static private object get_bossAndEnemy_6(ref object o)
        {
            return ((SecreyLogManager.EndFightRequestLogData)o).bossAndEnemy;
        }

        static private void set_bossAndEnemy_6(ref object o, object v)
        {
            ((SecreyLogManager.EndFightRequestLogData)o).bossAndEnemy = (com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy)v;
        }

        static private object get_pvpInfo_7(ref object o)
        {
            return ((SecreyLogManager.EndFightRequestLogData)o).pvpInfo;
        }

        static private void set_pvpInfo_7(ref object o, object v)
        {
            ((SecreyLogManager.EndFightRequestLogData)o).pvpInfo = (com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo)v;
        }


        /// <summary>
        /// Has to run on the AppDomain for these accessors to replace reflective field access.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            Type type = typeof(SecreyLogManager.EndFightRequestLogData);
            FieldInfo field;
            // Read as BindingFlags, 30 includes Public but not NonPublic, so only public fields
            // declared on the type itself are found.
            BindingFlags flag = (BindingFlags)(30);
            // A field's getter and setter are registered against the same FieldInfo, so reads and
            // writes of skillUse both go through the _0 pair; each later field follows the same
            // rule with its own suffix.
            field = type.GetField("skillUse", flag);
            app.RegisterCLRFieldGetter(field, get_skillUse_0);
            app.RegisterCLRFieldSetter(field, set_skillUse_0);
            field = type.GetField("activeSkill", flag);
            app.RegisterCLRFieldGetter(field, get_activeSkill_1);
            app.RegisterCLRFieldSetter(field, set_activeSkill_1);
            field = type.GetField("ordinaryAttack", flag);
            app.RegisterCLRFieldGetter(field, get_ordinaryAttack_2);
            app.RegisterCLRFieldSetter(field, set_ordinaryAttack_2);
            field = type.GetField("ordinarySkill", flag);
            app.RegisterCLRFieldGetter(field, get_ordinarySkill_3);
            app.RegisterCLRFieldSetter(field, set_ordinarySkill_3);
            field = type.GetField("summoned", flag);
            app.RegisterCLRFieldGetter(field, get_summoned_4);
            app.RegisterCLRFieldSetter(field, set_summoned_4);
            field = type.GetField("treatment", flag);
            app.RegisterCLRFieldGetter(field, get_treatment_5);
            app.RegisterCLRFieldSetter(field, set_treatment_5);
            field = type.GetField("bossAndEnemy", flag);
            app.RegisterCLRFieldGetter(field, get_bossAndEnemy_6);
            app.RegisterCLRFieldSetter(field, set_bossAndEnemy_6);
            field = type.GetField("pvpInfo", flag);
            app.RegisterCLRFieldGetter(field, get_pvpInfo_7);
            app.RegisterCLRFieldSetter(field, set_pvpInfo_7);
        }
    }
}
