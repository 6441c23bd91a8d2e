/*
 * Enums for whether a map is open and for map difficulty, easy 1 or hard 2.
 */
using UnityEngine;


public enum MapStatus
{
    NOT_OPEN    = 0,
    OPEN        = 1,
}

public enum MapType
{
    EASY = 1,   //地图1
    HARD = 2,   //地图2
}
