/*
 * Holds one int key and one int value in serialized private fields, so a pair can be edited in the
 * Unity Inspector. The parameterless constructor sets both to zero.
 */
using System;
using UnityEngine;

/// <summary>
/// 用来 在Inspector里面设置值的 类
/// 为什么不用Hash表形式 Unity中不能序列化的对象形式
/// </summary>
[Serializable]
public class IntIntProp
{
    [SerializeField]
    private int key;
    [SerializeField]
    private int val;

    public IntIntProp() : this(default(int), default(int))
    {

    }

    public IntIntProp(int key, int value)
    {
        this.Key = key;
        this.Val = value;
    }

    public int Key
    {
        set { key = value; }
        get { return key; }
    }

    public int Val
    {
        set { val = value; }
        get { return this.val; }
    }
}
