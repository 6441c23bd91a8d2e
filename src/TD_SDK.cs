/*
 * User sex and account type enums, each valued by declaration order from 0.
 */
using UnityEngine;

public enum TGTUserSex
{
    TGTSexMale,
    TGTSexFemale,
    TGTSexUnknown
};

public enum TGTUserType
{
    TGTTypeAnonymous,
    TGTTypeRegistered
}
