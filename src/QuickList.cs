/// <summary>
///  快速效率自定义列表 class , 去掉诸多IList 接口的匹配；才去原本效率的概念；
/// </summary>

using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Growable array list: buffer holds items in slots 0 to size-1 and its length is the capacity;
/// size, not buffer.Length, is the item count.
/// </summary>
public class QuickList<T>
{
    public T[] buffer;
    public int size = 0; // 非生成集合的长度

    public QuickList()
    {
        buffer = new T[8];
    }
    public QuickList(int size)
    {
        buffer = new T[size];
    }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length)
        {
            AllocateMore();
        }
        buffer[size++] = item;
    }

    private void AllocateMore()
    {
        // Growth doubles the capacity with a floor of 32: the default 8-slot list jumps to 32 on
        // its ninth Add, then to 64 and 128; a null buffer, after Release or after trimming an
        // empty list, restarts at 32.
        T[] newList = (buffer == null) ? new T[32] : new T[Mathf.Max(buffer.Length << 1, 32)];
        if (buffer != null && size > 0)
        {
            buffer.CopyTo(newList, 0);
        }
        buffer = newList;
    }

    /// <summary>
    /// Only resets the count; the array and its old references stay until later Adds overwrite
    /// them.
    /// </summary>
    public void Clear()
    {
        size = 0;
    }
    public void Release()
    {
        size = 0;
        buffer = null;
    }
    public void Remove(T item)
    {
        if (buffer != null)
        {
            EqualityComparer<T> comparer = EqualityComparer<T>.Default;
            for (int i = 0; i < size; i++)
            {
                if (comparer.Equals(buffer[i], item))
                {
                    size--;
                    buffer[i] = default(T);
                    // Items after the removed one shift down one slot to keep their order; only
                    // the first equal item is removed.
                    for (int j = i; j < size; j++)
                    {
                        buffer[j] = buffer[j + 1];
                    }
                    return;
                }
            }
        }
    }
    /// <param name="shadowArr"></param>
    public void CopyTo(T[] shadowArr)
    {
        // Goes through ToArray, so calling CopyTo also trims the internal buffer to exactly size
        // slots, or sets it to null when the list is empty.
        T[] tempBuffer = ToArray();
        if (tempBuffer == null)
        {
            return;
        }
        System.Array.Copy(tempBuffer, shadowArr, Math.Min(tempBuffer.Length, shadowArr.Length));
    }

    public T[] ToShadowArr()
    {
        T[] tempBuffer = ToArray();
        if (tempBuffer == null)
        {
            // Empty list: size is 0 here, so this returns a zero-length array.
            return new T[size];
        }
        T[] shadowArr = new T[tempBuffer.Length];
        System.Array.Copy(tempBuffer, shadowArr, tempBuffer.Length);
        return shadowArr;
    }

    public void RemoveAt(int index)
    {
        if (null != buffer)
        {
            if (index < size)
            {
                size--;
                buffer[index] = default(T);
                for (int j = index; j < size; j++)
                {
                    buffer[j] = buffer[j + 1];
                }
            }
        }
    }
    /// <summary>
    /// 该方法会自动裁剪大会浪费内存
    /// </summary>
    /// <returns></returns>
    public T[] ToArray()
    {
        Trim();
        // Returns the internal buffer itself, not a copy, so writes to it change the list;
        // ToShadowArr returns a copy instead.
        return buffer;
    }
    /// <summary>
    /// 裁剪内存大小于长度
    /// </summary>
    void Trim()
    {
        if (size <= 0)
        {
            buffer = null;
            return;
        }
        if (size < buffer.Length)
        {
            T[] newList = new T[size];
            for (int i = 0; i < size; i++)
            {
                newList[i] = buffer[i];
            }
            buffer = newList;
        }
    }

    public bool Contains(T item)
    {
        if (buffer == null)
        {
            // Also reached on an empty list after ToArray, CopyTo or ToShadowArr, since trimming
            // an empty list sets the buffer to null.
            throw new NullReferenceException("this QuickList is not init!");
        }
        EqualityComparer<T> comparer = EqualityComparer<T>.Default;
        for (int i = 0; i < size; i++)
        {
            if (comparer.Equals(buffer[i], item))
            {
                return true;
            }
        }
        return false;
    }

    public int Count
    {
        get { return size; }
    }

    public T this[int i]
    {
        // Indexes the buffer with no size check; only indices 0 to Count-1 hold live items.
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }
}
