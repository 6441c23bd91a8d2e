/*
 * Turns each attribution event into a name string and writes it to the debug log through Send. The
 * numbered methods append their argument to a fixed prefix, and the others log a fixed name. No
 * method keeps state, so calls can come in any order.
 */
namespace TwTaltanoSDK
{
    /// <summary>
    /// The install-attribution (AppsFlyer) events, one method each. The attribution SDK is not part
    /// of this build, so each event is logged with its name and value.
    /// </summary>
    public class DataReportAFInterface
    {
        /// <summary>
        /// For example, ReportUserLev(12) logs "[AppsFlyer] af_user_level_12"; a negative level
        /// gives a name such as af_user_level_-3.
        /// </summary>
        public void ReportUserLev(int _lev) { Send("af_user_level_" + _lev); }
        public void ReportHeroLevNum() { Send("af_hero_level_num"); }
        public void ReportHeroLev(int _lev) { Send("af_hero_level_" + _lev); }
        public void ReportChapter(int _chapter) { Send("af_chapter_" + _chapter); }
        public void ReportHeroGacha() { Send("af_hero_gacha"); }
        public void ReportFamily() { Send("af_join_family"); }
        public void ReportHeroHaveNum(int _num) { Send("af_hero_have_" + _num); }
        public void ReportHavePoint() { Send("af_have_point"); }
        public void ReportHeroStarSoul(int _star) { Send("af_hero_star_soul_" + _star); }
        public void ReportHeroEquip(int _num) { Send("af_hero_equip_" + _num); }
        public void ReportHeroBattleArray(int _num) { Send("af_battle_array_" + _num); }
        public void ReportHeroSkin() { Send("af_hero_skin"); }
        public void ReportHeroFight(int _num) { Send("af_fight_num_" + _num); }
        public void ReportPayValue(string _gift) { Send("af_purchase_" + _gift); }
        public void ReportHeroRebirth(int _num) { Send("af_hero_rebirth_" + _num); }
        public void ReportCostGem() { Send("af_cost_gem"); }
        public void ReportLogin(int _day) { Send("af_login_day_" + _day); }
        public void ReportArena(int _num) { Send("af_arena_" + _num); }
        /// <summary>
        /// The pay state is appended as its enum's integer value, not its name.
        /// </summary>
        public void ReportPayState(SDKManager.PayState _state) { Send("af_pay_state_" + (int)_state); }
        public void ReportFinishGuide() { Send("af_tutorial_completion"); }
        public void ReportCreateRole() { Send("af_create_role"); }
        public void ReportRegister() { Send("af_complete_registration"); }
        /// <summary>
        /// The device info follows a space instead of an underscore, so the whole text after the
        /// name is logged as given.
        /// </summary>
        public void ReportDeviceInfo(string _info) { Send("af_device_info " + _info); }
        public void ReportDownRes(int _progress) { Send("af_download_res_" + _progress); }

        /// <summary>
        /// Single exit for every event; only the log prefix is added here.
        /// </summary>
        private void Send(string _event)
        {
            Debuger.Log("[AppsFlyer] " + _event);
        }
    }
}
