/*
 * Enum of A, B and C with values 0, 1 and 2.
 */
using UnityEngine;

public enum TEST
{
    A = 0,
    B,
    C,
}
