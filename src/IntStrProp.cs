/*
 * Holds an int key and a string value in serialized private fields, so a pair can be edited in the
 * Unity Inspector. The parameterless constructor sets the key to zero and the value to null.
 */
using System;
using UnityEngine;

/// <summary>
/// 用来 在Inspector里面设置值的 类
/// 为什么不用Hash表形式 Unity中不能序列化的对象形式
/// </summary>
[Serializable]
public class IntStrProp
{
    [SerializeField]
    private int key;
    [SerializeField]
    private string val;

    public IntStrProp() : this(default(int), default(string))
    {

    }

    public IntStrProp(int key, string value)
    {
        this.Key = key;
        this.Val = value;
    }

    public int Key
    {
        set { key = value; }
        get { return key; }
    }

    public string Val
    {
        set { val = value; }
        get { return this.val; }
    }
}
