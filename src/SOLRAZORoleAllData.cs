/*
 * Serializable setup record for one combatant: a side flag, a property component, server and role
 * ids, skill lists, a position slot, starting HP and MP, and extra effect lists; it holds no
 * logic.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IXMENEX.PropertySys;

[Serializable]
public class SOLRAZORoleAllData
{
    public bool isEnemy;
    public PropertyCompont property;
    public string serverId;
    public int roleId;
    public List<int> unlockSkills;
    public List<int> skillLevels;
    public int posIndex;
    public long InitHp;
    public int InitMp;
    public List<int> extraEffects; 
    public List<int> extraEffLevels;

}
