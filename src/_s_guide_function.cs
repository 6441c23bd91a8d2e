public static class _s_guide_function {
   /// <summary>
   /// These ids are guide function ids, not small enum codes.
   /// </summary>
   public const int Arena = 10215; //竞技场
   public const int Friend = 10145;//好友
   public const int HeroCopy = 16013;//功绩
   public const int WLHST = 10153;//无量幻世塔
   public const int RuleBattle = 15053;//评星难度
   public const int SoldierTrain = 10223;//兵种
   /// <summary>
   /// EmptyMiddle and EmptyBack share 10113, so they cannot be told apart by value.
   /// </summary>
   public const int EmptyMiddle = 10113;//作战
   public const int OpenNormalFightAssis = 10131;//助阵
   public const int EmptyBack = 10113;//队列取消
}
