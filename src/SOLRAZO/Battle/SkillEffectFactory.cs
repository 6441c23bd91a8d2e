/*
 * Turns skill effect configuration into runtime effect objects, and builds the few effect data
 * records and skill wrappers that battle code needs when no configured skill exists.
 * GetEffectInstance is the hub: it reads the typeId of a SOLRAZORoleSkillEffectData and constructs
 * the matching effect class, falling back to RoleSkillEffect_Default for any unlisted id.
 * GetPaissiveEffectInstance loads a record from SOLRAZOLocalDataManager by id, wraps it in a
 * virtual skill built from one lazily created, shared PASSIVE skill data object, and passes both
 * to GetEffectInstance. CloneEffectData copies a record field by field. CreateInvincibleEffectData
 * and CreateKillGetSoulEffect build records in code whose typeIds, 205 and 38, route through the
 * same switch. Every member is static, and the only state kept between calls is the cached virtual
 * skill data.
 */
using System;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 技能效果工厂
    /// </summary>
    public class SkillEffectFactory
    {
        #region 变量
        /// <summary>
        /// GetVirtualSkillData creates this on first use and then reuses it, so every virtual skill
        /// built by GetVirtualSkill and GetPaissiveEffectInstance is constructed from this one data
        /// object. Its type is set to PASSIVE at creation, and nothing in this class changes it
        /// afterwards.
        /// </summary>
        static SOLRAZORoleSkillData _virtualSkillData = null;
        #endregion

        #region 函数
		/// <summary>
		/// 根据效果类型Id获得技能效果实例
		/// </summary>
		/// <param name="id">效果Id</param>
		public static SOLRAZORoleSkillEffectBase GetEffectInstance(int id, SOLRAZOBattleRole sender, SOLRAZOBattleRole owner, SOLRAZORoleSkill belongSkill, SOLRAZORoleSkillEffectData data, OneBattle battle)
        {
            // A null data record yields null rather than a default effect, so callers must check
            // the result. This is the only path that returns null, because every switch branch,
            // including default, assigns an instance.
            if (data == null)
            {
                return null;
            }
            SOLRAZORoleSkillEffectBase instance = null;
            // Dispatch is on data.typeId, not on the id argument; id is only forwarded to the
            // constructor as the effect's own id. For example, id 500 with a record whose typeId
            // is 3 builds RoleSkillEffect0003 carrying id 500. This method takes belongSkill,
            // data, battle, but every constructor here takes belongSkill, battle, data, so keep
            // that argument order when adding a case.
            switch (data.typeId)
            {
                // Type 0 and the default branch both build RoleSkillEffect_Default, so an explicit
                // 0 behaves the same as any unlisted type id.
                case 0:
                    // Every branch passes the same six values in the same order and only the
                    // constructed class varies. Adding a type therefore means adding one case with
                    // one class name, and the class must accept these six arguments.
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1:
                    // From 1 through 41, each type id maps to the class whose name carries the
                    // same four-digit number, except for 13 and 17 below.
                    instance = new RoleSkillEffect0001(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2:
                    instance = new RoleSkillEffect0002(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3:
                    instance = new RoleSkillEffect0003(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4:
                    instance = new RoleSkillEffect0004(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5:
                    instance = new RoleSkillEffect0005(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6:
                    instance = new RoleSkillEffect0006(id, sender, owner, belongSkill, battle, data);
                    break;
                case 7:
                    instance = new RoleSkillEffect0007(id, sender, owner, belongSkill, battle, data);
                    break;
                case 8:
                    instance = new RoleSkillEffect0008(id, sender, owner, belongSkill, battle, data);
                    break;
                case 9:
                    instance = new RoleSkillEffect0009(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10:
                    instance = new RoleSkillEffect0010(id, sender, owner, belongSkill, battle, data);
                    break;
                case 11:
                    instance = new RoleSkillEffect0011(id, sender, owner, belongSkill, battle, data);
                    break;
                case 12:
                    instance = new RoleSkillEffect0012(id, sender, owner, belongSkill, battle, data);
                    break;
                case 13:
                    // Type 13 breaks the numeric naming: it builds RoleSkillEffectChangeModel, and
                    // no RoleSkillEffect0013 is referenced.
                    instance = new RoleSkillEffectChangeModel(id, sender, owner, belongSkill, battle, data);
                    break;
                case 14:
                    instance = new RoleSkillEffect0014(id, sender, owner, belongSkill, battle, data);
                    break;
                case 15:
                    instance = new RoleSkillEffect0015(id, sender, owner, belongSkill, battle, data);
                    break;
                case 16:
                    instance = new RoleSkillEffect0016(id, sender, owner, belongSkill, battle, data);
                    break;
                case 17:
                    // Type 17 likewise builds RoleSkillEffectChangeAnger instead of a numbered
                    // class.
                    instance = new RoleSkillEffectChangeAnger(id, sender, owner, belongSkill, battle, data);
                    break;
                case 18:
                    instance = new RoleSkillEffect0018(id, sender, owner, belongSkill, battle, data);
                    break;
                case 19:
                    instance = new RoleSkillEffect0019(id, sender, owner, belongSkill, battle, data);
                    break;
                case 20:
                    instance = new RoleSkillEffect0020(id, sender, owner, belongSkill, battle, data);
                    break;
                case 21:
                    instance = new RoleSkillEffect0021(id, sender, owner, belongSkill, battle, data);
                    break;
                case 22:
                    instance = new RoleSkillEffect0022(id, sender, owner, belongSkill, battle, data);
                    break;
                case 23:
                    instance = new RoleSkillEffect0023(id, sender, owner, belongSkill, battle, data);
                    break;
                case 24:
                    instance = new RoleSkillEffect0024(id, sender, owner, belongSkill, battle, data);
                    break;
                case 25:
                    instance = new RoleSkillEffect0025(id, sender, owner, belongSkill, battle, data);
                    break;
                case 26:
                    instance = new RoleSkillEffect0026(id, sender, owner, belongSkill, battle, data);
                    break;
                case 27:
                    instance = new RoleSkillEffect0027(id, sender, owner, belongSkill, battle, data);
                    break;
                case 28:
                    instance = new RoleSkillEffect0028(id, sender, owner, belongSkill, battle, data);
                    break;
                case 29:
                    instance = new RoleSkillEffect0029(id, sender, owner, belongSkill, battle, data);
                    break;
                case 30:
                    instance = new RoleSkillEffect0030(id, sender, owner, belongSkill, battle, data);
                    break;
                case 31:
                    instance = new RoleSkillEffect0031(id, sender, owner, belongSkill, battle, data);
                    break;
                case 32:
                    instance = new RoleSkillEffect0032(id, sender, owner, belongSkill, battle, data);
                    break;
                case 33:
                    instance = new RoleSkillEffect0033(id, sender, owner, belongSkill, battle, data);
                    break;
                case 34:
                    instance = new RoleSkillEffect0034(id, sender, owner, belongSkill, battle, data);
                    break;
                case 35:
                    instance = new RoleSkillEffect0035(id, sender, owner, belongSkill, battle, data);
                    break;
                case 36:
                    instance = new RoleSkillEffect0036(id, sender, owner, belongSkill, battle, data);
                    break;
                case 37:
                    instance = new RoleSkillEffect0037(id, sender, owner, belongSkill, battle, data);
                    break;
                case 38:
                    instance = new RoleSkillEffect0038(id, sender, owner, belongSkill, battle, data);
                    break;
                case 39:
                    instance = new RoleSkillEffect0039(id, sender, owner, belongSkill, battle, data);
                    break;
                case 40:
                    instance = new RoleSkillEffect0040(id, sender, owner, belongSkill, battle, data);
                    break;
                case 41:
                    instance = new RoleSkillEffect0041(id, sender, owner, belongSkill, battle, data);
                    break;
                // Types 42 through 49 each have an explicit case, but every one of them builds
                // RoleSkillEffect_Default, the same result the default branch would give. To give
                // one of these types its own behaviour, change only that case's constructor.
                case 42:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 43:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 44:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 45:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 46:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 47:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 48:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 49:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                // Numeric naming resumes at 50 and runs without a gap up to 74.
                case 50:
                    instance = new RoleSkillEffect0050(id, sender, owner, belongSkill, battle, data);
                    break;
                case 51:
                    instance = new RoleSkillEffect0051(id, sender, owner, belongSkill, battle, data);
                    break;
                case 52:
                    instance = new RoleSkillEffect0052(id, sender, owner, belongSkill, battle, data);
                    break;
                case 53:
                    instance = new RoleSkillEffect0053(id, sender, owner, belongSkill, battle, data);
                    break;
                case 54:
                    instance = new RoleSkillEffect0054(id, sender, owner, belongSkill, battle, data);
                    break;
                case 55:
                    instance = new RoleSkillEffect0055(id, sender, owner, belongSkill, battle, data);
                    break;
                case 56:
                    instance = new RoleSkillEffect0056(id, sender, owner, belongSkill, battle, data);
                    break;
                case 57:
                    instance = new RoleSkillEffect0057(id, sender, owner, belongSkill, battle, data); 
                    break;
                case 58:
                    instance = new RoleSkillEffect0058(id, sender, owner, belongSkill, battle, data);
                    break;
                case 59:
                    instance = new RoleSkillEffect0059(id, sender, owner, belongSkill, battle, data);
                    break;
                case 60:
                    instance = new RoleSkillEffect0060(id, sender, owner, belongSkill, battle, data);
                    break;
                case 61:
                    instance = new RoleSkillEffect0061(id, sender, owner, belongSkill, battle, data);
                    break;
                case 62:
                    instance = new RoleSkillEffect0062(id, sender, owner, belongSkill, battle, data);
                    break;
                case 63:
                    instance = new RoleSkillEffect0063(id, sender, owner, belongSkill, battle, data);
                    break;
                case 64:
                    instance = new RoleSkillEffect0064(id, sender, owner, belongSkill, battle, data);
                    break;
                case 65:
                    instance = new RoleSkillEffect0065(id, sender, owner, belongSkill, battle, data);
                    break;
                case 66:
                    instance = new RoleSkillEffect0066(id, sender, owner, belongSkill, battle, data);
                    break;
                case 67:
                    instance = new RoleSkillEffect0067(id, sender, owner, belongSkill, battle, data);
                    break;
                case 68:
                    instance = new RoleSkillEffect0068(id, sender, owner, belongSkill, battle, data);
                    break;
                case 69:
                    instance = new RoleSkillEffect0069(id, sender, owner, belongSkill, battle, data);
                    break;
                case 70:
                    instance = new RoleSkillEffect0070(id, sender, owner, belongSkill, battle, data);
                    break;
                case 71:
                    instance = new RoleSkillEffect0071(id, sender, owner, belongSkill, battle, data);
                    break;
                case 72:
                    instance = new RoleSkillEffect0072(id, sender, owner, belongSkill, battle, data);
                    break;
                case 73:
                    instance = new RoleSkillEffect0073(id, sender, owner, belongSkill, battle, data);
                    break;
                case 74:
                    instance = new RoleSkillEffect0074(id, sender, owner, belongSkill, battle, data);
                    break;
                // Types 75 and 76 have no case, so they fall to the default branch and build
                // RoleSkillEffect_Default. Types 77 and 78 return to numbered classes.
                case 77:
                    instance = new RoleSkillEffect0077(id, sender, owner, belongSkill, battle, data);
                    break;
				case 78:
					instance = new RoleSkillEffect0078(id, sender, owner, belongSkill, battle, data);
					break;
                
                #region 被动相关
                // In this passive group several type ids share one class: 200, 201, 202, 204, 206,
                // 209 and 217 all build RoleSkillEffect0200. Because the class is the same, any
                // difference in behaviour between these types has to come from the id and data
                // record passed in.
                case 200:
                    instance = new RoleSkillEffect0200(id, sender, owner, belongSkill, battle, data);
                    break;
                case 201:
                    instance = new RoleSkillEffect0200(id, sender, owner, belongSkill, battle, data);
                    break;
                case 202:
                    instance = new RoleSkillEffect0200(id, sender, owner, belongSkill, battle, data); 
                    break;
                // Types 203, 205, 207 and 208 sit among the shared 0200 cases but each has its own
                // class. Type 205 is also the typeId that CreateInvincibleEffectData writes, so
                // that record always builds RoleSkillEffect0205.
                case 203:
                    instance = new RoleSkillEffect0203(id, sender, owner, belongSkill, battle, data);
                    break;
                case 204:
                    instance = new RoleSkillEffect0200(id, sender, owner, belongSkill, battle, data);
                    break;
                case 205:
                    instance = new RoleSkillEffect0205(id, sender, owner, belongSkill, battle, data);
                    break;
                case 206:
                    instance = new RoleSkillEffect0200(id, sender, owner, belongSkill, battle, data);
                    break;
                case 207:
                    instance = new RoleSkillEffect0207(id, sender, owner, belongSkill, battle, data);
                    break;
                case 208:
                    instance = new RoleSkillEffect0208(id, sender, owner, belongSkill, battle, data);
                    break;
                case 209:
                    instance = new RoleSkillEffect0200(id, sender, owner, belongSkill, battle, data);
                    break;
                case 210:
                    instance = new RoleSkillEffect0210(id, sender, owner, belongSkill, battle, data);
                    break;
                case 211: 
                    instance = new RoleSkillEffect0211(id, sender, owner, belongSkill, battle, data);
                    break;
                case 212:
                    instance = new RoleSkillEffect0212(id, sender, owner, belongSkill, battle, data);
                    break;
                case 213:
                    instance = new RoleSkillEffect0213(id, sender, owner, belongSkill, battle, data);
                    break;
                case 214:
                    instance = new RoleSkillEffect0214(id, sender, owner, belongSkill, battle, data);
                    break;
                case 215:
                    instance = new RoleSkillEffect0215(id, sender, owner, belongSkill, battle, data); 
                    break;
                case 216:
                    instance = new RoleSkillEffect0216(id, sender, owner, belongSkill, battle, data);
                    break;
                case 217:
                    instance = new RoleSkillEffect0200(id, sender, owner, belongSkill, battle, data);
                    break;
                case 218:
                    instance = new RoleSkillEffect0218(id, sender, owner, belongSkill, battle, data);
                    break;
                case 219:
                    instance = new RoleSkillEffect0219(id, sender, owner, belongSkill, battle, data);
                    break;
                case 220:
                    instance = new RoleSkillEffect0220(id, sender, owner, belongSkill, battle, data);
                    break;
                case 221:
                    instance = new RoleSkillEffect0221(id, sender, owner, belongSkill, battle, data);
                    break;
                case 222:
                    instance = new RoleSkillEffect0222(id, sender, owner, belongSkill, battle, data);
                    break;
                case 223:
                    // Types 223, 224 and 225 are listed but build RoleSkillEffect_Default, and so
                    // does 240 below.
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 224:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 225:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 226:
                    instance = new RoleSkillEffect0226(id, sender, owner, belongSkill, battle, data);
                    break;
                case 227:
                    instance = new RoleSkillEffect0227(id, sender, owner, belongSkill, battle, data);
                    break;
                case 228:
                    instance = new RoleSkillEffect0228(id, sender, owner, belongSkill, battle, data);
                    break;
                case 229:
                    instance = new RoleSkillEffect0229(id, sender, owner, belongSkill, battle, data);
                    break;
                case 230:
                    instance = new RoleSkillEffect0230(id, sender, owner, belongSkill, battle, data);
                    break;
                case 231:
                    instance = new RoleSkillEffect0231(id, sender, owner, belongSkill, battle, data);
                    break;
                case 232:
                    instance = new RoleSkillEffect0232(id, sender, owner, belongSkill, battle, data);
                    break;
                case 233:
                    instance = new RoleSkillEffect0233(id, sender, owner, belongSkill, battle, data);
                    break;
                case 234:
                    instance = new RoleSkillEffect0234(id, sender, owner, belongSkill, battle, data);
                    break;
                case 235:
                    instance = new RoleSkillEffect0235(id, sender, owner, belongSkill, battle, data);
                    break;
                case 236:
                    instance = new RoleSkillEffect0236(id, sender, owner, belongSkill, battle, data);
                    break;
                case 237:
                    instance = new RoleSkillEffect0237(id, sender, owner, belongSkill, battle, data);
                    break;
                case 238:
                    instance = new RoleSkillEffect0238(id, sender, owner, belongSkill, battle, data);
                    break;
                case 239:
                    instance = new RoleSkillEffect0239(id, sender, owner, belongSkill, battle, data);
                    break;
                case 240:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 241:
                    instance = new RoleSkillEffect0241(id, sender, owner, belongSkill, battle, data);
                    break;
                case 242:
                    instance = new RoleSkillEffect0242(id, sender, owner, belongSkill, battle, data);
                    break;
                // There is no case for 243, so it reaches default and yields
                // RoleSkillEffect_Default.
                case 244:
                    instance = new RoleSkillEffect0244(id, sender, owner, belongSkill, battle, data);
                    break;
                case 245:
                    instance = new RoleSkillEffect0245(id, sender, owner, belongSkill, battle, data);
                    break;
                case 246:
                    instance = new RoleSkillEffect0246(id, sender, owner, belongSkill, battle, data);
                    break;
                case 247:
                    instance = new RoleSkillEffect0247(id, sender, owner, belongSkill, battle, data);
                    break;
                // From here on the type ids are sparse four-digit values. Each listed id maps to
                // the class with the same number, and any value between them that is not listed,
                // such as 1111, goes to default.
                case 1110:
                    instance = new RoleSkillEffect1110(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1120:
                    instance = new RoleSkillEffect1120(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1130:
                    instance = new RoleSkillEffect1130(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1140:
                    instance = new RoleSkillEffect1140(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1210:
                    instance = new RoleSkillEffect1210(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1250:
                    instance = new RoleSkillEffect1250(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1301:
                    instance = new RoleSkillEffect1301(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1310:
                    instance = new RoleSkillEffect1310(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1311:
                    instance = new RoleSkillEffect1311(id, sender, owner, belongSkill, battle, data);
                    break;
				case 1320:
					instance = new RoleSkillEffect1320(id, sender, owner, belongSkill, battle, data);
					break;
				// Case labels appear out of numeric order here (1340 before 1330), and again at
				// 1930/1920 and 8630/8619. A C# switch matches by value, so the order has no
				// effect, but each label may appear only once or the file will not compile.
				case 1340:
					instance = new RoleSkillEffect1340(id, sender, owner, belongSkill, battle, data);
					break;
				case 1330:
					instance = new RoleSkillEffect1330(id, sender, owner, belongSkill, battle, data);
					break;
                case 1341:
                    instance = new RoleSkillEffect1341(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1430:
                    instance = new RoleSkillEffect1430(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1440:
                    instance = new RoleSkillEffect1440(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1510:
                    instance = new RoleSkillEffect1510(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1520:
                    instance = new RoleSkillEffect1520(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1530:
                    instance = new RoleSkillEffect1530(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1540:
                    instance = new RoleSkillEffect1540(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1620:
                    instance = new RoleSkillEffect1620(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1630:
                    instance = new RoleSkillEffect1630(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1710:
                    instance = new RoleSkillEffect1710(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1720:
                    instance = new RoleSkillEffect1720(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1730:
                    instance = new RoleSkillEffect1730(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1810:
                    instance = new RoleSkillEffect1810(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1811:
                    instance = new RoleSkillEffect1811(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1820:
                    instance = new RoleSkillEffect1820(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1821:
                    instance = new RoleSkillEffect1821(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1830:
                    instance = new RoleSkillEffect1830(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1901:
                    instance = new RoleSkillEffect1901(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1930:
                    instance = new RoleSkillEffect1930(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1920:
                    instance = new RoleSkillEffect1920(id, sender, owner, belongSkill, battle, data);
                    break;
                case 1940:
                    instance = new RoleSkillEffect1940(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2040:
                    instance = new RoleSkillEffect2040(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2111:
                    instance = new RoleSkillEffect2111(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2112:
                    instance = new RoleSkillEffect2112(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2130:
                    instance = new RoleSkillEffect2130(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2230:
                    instance = new RoleSkillEffect2230(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2250:
                    instance = new RoleSkillEffect2250(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2301:
                    instance = new RoleSkillEffect2301(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2310:
                    instance = new RoleSkillEffect2310(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2510:
                    instance = new RoleSkillEffect2510(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2530:
                    instance = new RoleSkillEffect2530(id, sender, owner, belongSkill, battle, data);
                    break;
				case 2540:
					instance = new RoleSkillEffect2540(id, sender, owner, belongSkill, battle, data);
					break;
                case 2620:
                    instance = new RoleSkillEffect2620(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2639:
                    instance = new RoleSkillEffect2639(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2649:
                    instance = new RoleSkillEffect2649(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2730:
                    instance = new RoleSkillEffect2730(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2740:
                    instance = new RoleSkillEffect2740(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2810:
                    instance = new RoleSkillEffect2810(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2820:
                    instance = new RoleSkillEffect2820(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2830:
                    instance = new RoleSkillEffect2830(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3010:
                    instance = new RoleSkillEffect3010(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3020:
                    instance = new RoleSkillEffect3020(id, sender, owner, belongSkill, battle, data);
                    break;
                // Nine type ids in this run are listed but build RoleSkillEffect_Default: 3110,
                // 3120, 3101, 3250, 3310, 3350, 3440, 3610 and 3630. This matches what the default
                // branch would produce for them.
                case 3110:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3120:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3101:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3250:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3310:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3350:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3440:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3610:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3630:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
                // Numbered classes resume at 3710 and continue through the rest of this region.
                case 3710:
                    instance = new RoleSkillEffect3710(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3730:
                    instance = new RoleSkillEffect3730(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3810:
                    instance = new RoleSkillEffect3810(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3850:
                    instance = new RoleSkillEffect3850(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3930:
                    instance = new RoleSkillEffect3930(id, sender, owner, belongSkill, battle, data);
                    break;
                case 3940:
                    instance = new RoleSkillEffect3940(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4020:
                    instance = new RoleSkillEffect4020(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4140:
                    instance = new RoleSkillEffect4140(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4310:
                    instance = new RoleSkillEffect4310(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4520:
                    instance = new RoleSkillEffect4520(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4540:
                    instance = new RoleSkillEffect4540(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4710:
                    instance = new RoleSkillEffect4710(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4711:
                    instance = new RoleSkillEffect4711(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4820:
                    instance = new RoleSkillEffect4820(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4830:
                    instance = new RoleSkillEffect4830(id, sender, owner, belongSkill, battle, data);
                    break;
                case 4840:
                    instance = new RoleSkillEffect4840(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5140:
                    instance = new RoleSkillEffect5140(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5201:
                    instance = new RoleSkillEffect5201(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5210:
                    instance = new RoleSkillEffect5210(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5220:
                    instance = new RoleSkillEffect5220(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5221:
                    instance = new RoleSkillEffect5221(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5240:
                    instance = new RoleSkillEffect5240(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5420:
                    instance = new RoleSkillEffect5420(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5440:
                    instance = new RoleSkillEffect5440(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5630:
                    instance = new RoleSkillEffect5630(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5640:
                    instance = new RoleSkillEffect5640(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5650:
                    instance = new RoleSkillEffect5650(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5820:
                    instance = new RoleSkillEffect5820(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5830:
                    instance = new RoleSkillEffect5830(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5840:
                    instance = new RoleSkillEffect5840(id, sender, owner, belongSkill, battle, data);
                    break;
                case 5910:
                    instance = new RoleSkillEffect5910(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6050:
                    instance = new RoleSkillEffect6050(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6201:
                    instance = new RoleSkillEffect6201(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6210:
                    instance = new RoleSkillEffect6210(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6310:
                    instance = new RoleSkillEffect6310(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6410:
                    instance = new RoleSkillEffect6410(id, sender, owner, belongSkill, battle, data);
                    break;
				case 6430:
					instance = new RoleSkillEffect6430(id, sender, owner, belongSkill, battle, data);
					break;
				case 6520:
					instance = new RoleSkillEffect6520(id, sender, owner, belongSkill, battle, data);
					break;
                case 6910:
                    instance = new RoleSkillEffect6910(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6921:
                    instance = new RoleSkillEffect6921(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6922:
                    instance = new RoleSkillEffect6922(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6940:
                    instance = new RoleSkillEffect6940(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6941:
                    instance = new RoleSkillEffect6941(id, sender, owner, belongSkill, battle, data);
                    break;
                case 6950:
                    instance = new RoleSkillEffect6950(id, sender, owner, belongSkill, battle, data);
                    break;
                case 7040:
                    instance = new RoleSkillEffect7040(id, sender, owner, belongSkill, battle, data);
                    break;
                case 7120:
                    instance = new RoleSkillEffect7120(id, sender, owner, belongSkill, battle, data);
                    break;
                case 7140:
                    instance = new RoleSkillEffect7140(id, sender, owner, belongSkill, battle, data);
                    break;
                case 7210:
                    instance = new RoleSkillEffect7210(id, sender, owner, belongSkill, battle, data);
                    break;
                case 7240:
                    instance = new RoleSkillEffect7240(id, sender, owner, belongSkill, battle, data);
                    break;
                case 7340:
                    instance = new RoleSkillEffect7340(id, sender, owner, belongSkill, battle, data);
                    break;
                case 7540:
                    instance = new RoleSkillEffect7540(id, sender, owner, belongSkill, battle, data);
                    break;
                case 8630:
                    instance = new RoleSkillEffect8630(id, sender, owner, belongSkill, battle, data);
                    break;
                case 8619:
                    instance = new RoleSkillEffect8619(id, sender, owner, belongSkill, battle, data);
                    break;
                case 8840:
                    instance = new RoleSkillEffect8840(id, sender, owner, belongSkill, battle, data);
                    break;
                case 8950:
                    instance = new RoleSkillEffect8950(id, sender, owner, belongSkill, battle, data);
                    break;
                case 9040:
                    instance = new RoleSkillEffect9040(id, sender, owner, belongSkill, battle, data);
                    break;
                case 9401:
                    instance = new RoleSkillEffect9401(id, sender, owner, belongSkill, battle, data);
                    break;
                // Types 10101 through 10114 form a contiguous run, with one class per id.
                case 10101:
                    instance = new RoleSkillEffect10101(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10102:
                    instance = new RoleSkillEffect10102(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10103:
                    instance = new RoleSkillEffect10103(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10104:
                    instance = new RoleSkillEffect10104(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10105:
                    instance = new RoleSkillEffect10105(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10106:
                    instance = new RoleSkillEffect10106(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10107:
                    instance = new RoleSkillEffect10107(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10108:
                    instance = new RoleSkillEffect10108(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10109:
                    instance = new RoleSkillEffect10109(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10110:
                    instance = new RoleSkillEffect10110(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10111:
                    instance = new RoleSkillEffect10111(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10112:
                    instance = new RoleSkillEffect10112(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10113:
                    instance = new RoleSkillEffect10113(id, sender, owner, belongSkill, battle, data);
                    break;
                case 10114:
                    instance = new RoleSkillEffect10114(id, sender, owner, belongSkill, battle, data);
                    break;
                case 12201:
                    instance = new RoleSkillEffect12201(id, sender, owner, belongSkill, battle, data);
                    break;
                case 12230:
                    instance = new RoleSkillEffect12230(id, sender, owner, belongSkill, battle, data);
                    break;
                case 12240:
                    instance = new RoleSkillEffect12240(id, sender, owner, belongSkill, battle, data);
                    break;
                // 303520 is the largest id in this region; the seven-digit ids follow in the next
                // region.
                case 303520:
                    instance = new RoleSkillEffect303520(id, sender, owner, belongSkill, battle, data);
                    break;
                #endregion
                #region 副条被动
                // A #region only folds text in the editor and has no effect on matching, so these
                // seven-digit ids are matched like every other case.
                case 2000220:
                    instance = new RoleSkillEffect2000220(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2000340:
                    instance = new RoleSkillEffect2000340(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2000530:
                    instance = new RoleSkillEffect2000530(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2000910:
                    instance = new RoleSkillEffect2000910(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2000920:
                    instance = new RoleSkillEffect2000920(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2000930:
                    instance = new RoleSkillEffect2000930(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2001040:
                    instance = new RoleSkillEffect2001040(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2001050:
                    instance = new RoleSkillEffect2001050(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2001910:
                    instance = new RoleSkillEffect2001910(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2002240:
                    instance = new RoleSkillEffect2002240(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2002510:
                    instance = new RoleSkillEffect2002510(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2002740:
                    instance = new RoleSkillEffect2002740(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2005301:
                    instance = new RoleSkillEffect2005301(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2005320:
                    instance = new RoleSkillEffect2005320(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2005710:
                    instance = new RoleSkillEffect2005710(id, sender, owner, belongSkill, battle, data);
                    break;
                case 2005810:
                    instance = new RoleSkillEffect2005810(id, sender, owner, belongSkill, battle, data);
                    break;
                // 891910 and 891930 sit in this region even though they are smaller than the other
                // ids in it; where a case is placed does not change how it is matched.
                case 891910:
                    instance = new RoleSkillEffect891910(id, sender, owner, belongSkill, battle, data);
                    break;
                case 891930:
                    instance = new RoleSkillEffect891930(id, sender, owner, belongSkill, battle, data);
                    break;
                    
                    #endregion
                // Any typeId without a case, including negative values, builds
                // RoleSkillEffect_Default, so a mistyped typeId in the data raises no error here
                // and silently gets default behaviour.
                default:
                    instance = new RoleSkillEffect_Default(id, sender, owner, belongSkill, battle, data);
                    break;
            }
            // instance is non-null at this point, because data was checked above and every branch
            // assigns a new object.
            return instance;
        }

        /// <summary>
        /// 克隆一个效果数据
        /// </summary>
        public static SOLRAZORoleSkillEffectData CloneEffectData(SOLRAZORoleSkillEffectData src)
        {
            // dest is created before the null check, so a null src returns a fresh record with
            // constructor defaults rather than null; callers always receive an object.
            SOLRAZORoleSkillEffectData dest = new SOLRAZORoleSkillEffectData();
            if (src == null)
            {
                return dest;
            }
            // id is copied along with everything else, so the clone cannot be told apart from src
            // by id.
            dest.id = src.id;
            // typeId is copied, so passing the clone to GetEffectInstance selects the same effect
            // class as the source.
            dest.typeId = src.typeId;
            // probability gets a new array, so changing dest.probability[i] leaves src untouched;
            // for example, src {0,0,0,1} gives dest a separate {0,0,0,1}. Unlike the other arrays
            // here, it has no null check, so src.probability must be non-null.
            dest.probability = new float[src.probability.Length];
            Array.Copy(src.probability, dest.probability, src.probability.Length);
            // Paired fields, a string form and its parsed counterpart such as markTypeStr and
            // markType, are both copied. This lets dest be used without re-parsing and keeps the
            // two forms consistent with each other.
            dest.markType = src.markType;
            dest.markTypeStr = src.markTypeStr;
            dest.checkTargetBasePosTypeStr = src.checkTargetBasePosTypeStr;
            dest.checkTargerBasePosType = src.checkTargerBasePosType;
            dest.targetPointDis = src.targetPointDis;
            dest.targetRangeStr = src.targetRangeStr;
            dest.effectTypeStr = src.effectTypeStr;
            dest.effectType = src.effectType;
            dest.targetRoleTypesStr = src.targetRoleTypesStr;
            // targetRoleTypes is copied into a new array only when src's array is non-null and has
            // at least one element. When it is null or empty, dest keeps the value the
            // SOLRAZORoleSkillEffectData constructor gave it.
            if (src.targetRoleTypes != null && src.targetRoleTypes.Length > 0)
            {
                dest.targetRoleTypes = new SOLRAZORoleType[src.targetRoleTypes.Length];
                Array.Copy(src.targetRoleTypes, dest.targetRoleTypes, src.targetRoleTypes.Length);
            }
            dest.targetConditionStr = src.targetConditionStr;
            dest.targetCondition = src.targetCondition;
            dest.targetConditionValue = src.targetConditionValue;
            // Target count, stacking, release count, awake flags, lifetime and interval are
            // carried over unchanged. Together with typeId, these make a clone behave like src
            // once it is passed to GetEffectInstance.
            dest.targetNum = src.targetNum;
            dest.overlyingType = src.overlyingType;
            dest.overlyingNum = src.overlyingNum;
            dest.releaseNum = src.releaseNum;
            dest.awakeRelease = src.awakeRelease;
            dest.awakeTrigger = src.awakeTrigger;
            dest.lifeTime = src.lifeTime;
            dest.interval = src.interval;
            dest.fxIdStr = src.fxIdStr;
            dest.fxPosStr = src.fxPosStr;
            dest.hitAudioStr = src.hitAudioStr;
            // fxIdList and fxPosList follow the same rule as targetRoleTypes: each gets its own
            // new array when src's is non-empty, and otherwise keeps the constructor default.
            if (src.fxIdList != null && src.fxIdList.Length > 0)
            {
                dest.fxIdList = new int[src.fxIdList.Length];
                Array.Copy(src.fxIdList, dest.fxIdList, src.fxIdList.Length);
            }
            if (src.fxPosList != null && src.fxPosList.Length > 0)
            {
                dest.fxPosList = new int[src.fxPosList.Length];
                Array.Copy(src.fxPosList, dest.fxPosList, src.fxPosList.Length);
            }
            dest.dispellable = src.dispellable;
            dest.jsonString = src.jsonString;
            // jsonObject is assigned directly rather than rebuilt from jsonString, so dest holds
            // the same value src held instead of a fresh parse.
            dest.jsonObject = src.jsonObject;
            dest.buffIcon = src.buffIcon;
            dest.attackDis = src.attackDis;
            // The override and break-level settings finish the copy. Any field of
            // SOLRAZORoleSkillEffectData not assigned in this method keeps its constructor default
            // in dest, so a field added to the data class must also be added here before clones
            // can carry it.
            dest.overrideSelectTarget = src.overrideSelectTarget;
            dest.overrideBreakLevel = src.overrideBreakLevel;
            dest.breakLevel = src.breakLevel;
            return dest;
        }

        /// <summary>
        /// Builds an effect record in code that lasts flifetime. Its typeId, 205, routes it through
        /// GetEffectInstance to RoleSkillEffect0205. The id 9990001 is fixed, so every record from
        /// this method has the same id. releaseNum 999 and interval 9999 are set next to the
        /// caller's lifetime. The fx lists are set to empty arrays, and jsonString is "[]", an
        /// empty JSON array. Fields not set here, such as overlyingType and targetRoleTypes, keep
        /// their constructor defaults.
        /// </summary>
        public static SOLRAZORoleSkillEffectData CreateInvincibleEffectData(float flifetime)
        {
            // The object initializer makes a new record on every call, so a caller may change the
            // result without affecting other records. The probability array has four entries with
            // only the last set to 1, the same pattern CreateKillGetSoulEffect uses.
            SOLRAZORoleSkillEffectData data = new SOLRAZORoleSkillEffectData()
            {
                id = 9990001,
                typeId = 205,
                probability = new float[] { 0, 0, 0, 1 },          // 生效概率
                markType = SOLRAZOEffectMarkType.NONE,
                markTypeStr = string.Empty,

                overlyingNum = 1,                       //叠加上限，默认为1层
                releaseNum = 999,                       //释放次数
                awakeRelease = true,                    //是否唤醒释放
                awakeTrigger = true,                    //是否唤醒触发
                lifeTime = flifetime,                   //持续时间
                interval = 9999,                       //释放间隔

                fxIdStr = string.Empty,                 //释放特效id
                fxPosStr = string.Empty,                //释放特效位置点
                hitAudioStr = string.Empty,             //受击音效id
                fxIdList = new int[0],
                fxPosList = new int[0],

                dispellable = false,                    //是否可被驱散
                jsonString = "[]",                      //Json格式的配置数据，JsonData类型的
            };
            return data;
        }

        /// <summary>
        /// Creates the shared virtual skill data on the first call and returns the cached object on
        /// every later call. Because this method is private, code outside the class reaches the
        /// data only through GetVirtualSkill and GetPaissiveEffectInstance.
        /// </summary>
        private static SOLRAZORoleSkillData GetVirtualSkillData()
        {
            if (_virtualSkillData == null)
            {
                _virtualSkillData = new SOLRAZORoleSkillData();
                // Only type is set; every other field of the virtual skill data keeps its
                // constructor default.
                _virtualSkillData.type = SOLRAZOSkillType.PASSIVE;
            }
            return _virtualSkillData;
        }

        /// <summary>
        /// 获取一个虚拟的技能
        /// </summary>
        public static SOLRAZORoleSkill GetVirtualSkill(int level)
        {
            // Each call builds a new SOLRAZORoleSkill with the requested level, but all of them
            // are constructed from the one cached data object, so level is what sets them apart.
            // For example, GetVirtualSkill(1) and GetVirtualSkill(5) return two skill objects
            // built from the same PASSIVE data, with levels 1 and 5.
            SOLRAZORoleSkill vSkill = new SOLRAZORoleSkill(GetVirtualSkillData(), level);
            return vSkill;
        }

        /// <summary>
        /// 获取被动技能效果实例
        /// </summary>
        public static SOLRAZORoleSkillEffectBase GetPaissiveEffectInstance(int id, SOLRAZOBattleRole owner, int level, OneBattle battle)
        {
            // id is used twice: as the lookup key for the configured effect record, and below as
            // the id given to the effect instance. The effect class itself is then chosen by the
            // record's typeId, not by id.
            SOLRAZORoleSkillEffectData effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(id);
            // An id with no configured record returns null before any virtual skill is built.
            if (effectData == null)
            {
                return null;
            }

            // Builds the same kind of virtual skill as GetVirtualSkill(level), from the shared
            // PASSIVE data. It serves as belongSkill for an effect that has no configured skill of
            // its own.
            SOLRAZORoleSkill virtualSkill = new SOLRAZORoleSkill(SkillEffectFactory.GetVirtualSkillData(), level);
            // owner is passed as both sender and owner, so the effect is its own source.
            // effectData is passed as the data manager returned it, without going through
            // CloneEffectData. Since the record was checked above, this call always returns an
            // instance, RoleSkillEffect_Default at worst.
            return GetEffectInstance(id, owner, owner, virtualSkill, effectData, battle);
        }
      
        /// <summary>
        /// 构建击杀获得魂的效果数据
        /// </summary>
        /// <param name="delayTime">延迟时间</param>
        /// <param name="soulNum">获得的魂数量</param>
        public static SOLRAZORoleSkillEffectData CreateKillGetSoulEffect(float delayTime, int soulNum)
        {
            // Like CreateInvincibleEffectData, this returns a new record on each call with a fixed
            // id, here 9990002; typeId 38 makes GetEffectInstance build RoleSkillEffect0038.
            // lifeTime and interval both take delayTime, so with delayTime 2 both fields are 2.
            // releaseNum is 1, awakeRelease is false while awakeTrigger is true, and overlyingNum
            // is 9999 with overlyingType 0.
            SOLRAZORoleSkillEffectData data = new SOLRAZORoleSkillEffectData()
            {
                id = 9990002,                           //唯一Id
                typeId = 38,                            //效果类型
                probability = new float[] { 0, 0, 0, 1 },          // 生效概率
                markType = SOLRAZOEffectMarkType.NONE,
                awakeTrigger = true,                    //是否唤醒触发
                awakeRelease = false,                   //是否唤醒释放
                overlyingNum = 9999,
                overlyingType = 0,
                releaseNum = 1,                                 //释放次数
                lifeTime = delayTime,
                interval = delayTime,
                dispellable = false,                    //是否可被驱散
                jsonString = soulNum.ToString(),                      //Json格式的配置数据，JsonData类型的
            };
            // The returned record carries soulNum in jsonString as plain decimal text; for
            // example, soulNum 3 gives "3", a bare JSON number rather than the "[]" array used for
            // the invincibility record. Fx and targeting fields are not set and keep their
            // constructor defaults.
            return data;
        }


        #endregion
    }
}
