/*
 * Story plot trigger kinds, coded 0 to 4 from CUSTOMS to CHAPTER_MAP.
 */
using UnityEngine;

public enum StoryPlotTriggerType
{
    CUSTOMS = 0,
    MAINCITY = 1,
    NPC = 2,
    GUIDE = 3,
    CHAPTER_MAP = 4,
}
