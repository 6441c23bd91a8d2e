/*
 * Holds a list of start-fight rewards alongside a list of integers.
 */
using System.Collections.Generic;

public class MIDDLE_AWARD_DATA
{
    public List<com.drarilia.xianxia.protocols.proto.StartFightResponse.Reward> rewardIdList;

    public List<int> addAwardIndexs;
}
