/*
 * Binds up to twenty Unity objects to names in a ScriptableObject, so they can be packed together
 * and found again by name or by position. Names live in nameList, and the object for the name at
 * position i is kept in field object{i}. SetObject appends a name and fills the next free field,
 * so a name's list position is also its slot. Clear empties the list and nulls every slot, so the
 * holder can be filled again from slot 0.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
#endregion

using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// 存放用Bundle打包的资源，打包时会自动修改该文件，请勿手动处理
/// </summary>
public class PackDataHolder : ScriptableObject
{
    /// <summary>
    /// Ordered list of bound names; a name's index here picks the object field that holds its
    /// object. While it is null, SetObject returns false, and GetObjectByName and GetObjectByIndex
    /// cannot be used.
    /// </summary>
    public List<string> nameList = null;

    //以下为预留可存放的资源结点，新增资源请在 Clear() SetObject() GetObjectByName()处理
    public Object object0;
    public Object object1;
    public Object object2;
    public Object object3;
    public Object object4;
    public Object object5;
    public Object object6;
    public Object object7;
    public Object object8;
    public Object object9;
    public Object object10;
    public Object object11;
    public Object object12;
    public Object object13;
    public Object object14;
    public Object object15;
    public Object object16;
    public Object object17;
    public Object object18;
    public Object object19;

    /// <summary>
    /// 清空所有绑定的资源
    /// </summary>
    public void Clear()
    {
        // A null list is left null rather than created, so SetObject keeps refusing until the list
        // exists.
        if (this.nameList != null)
        {
            this.nameList.Clear();
        }

        object0 = null;
        object1 = null;
        object2 = null;
        object3 = null;
        object4 = null;
        object5 = null;
        object6 = null;
        object7 = null;
        object8 = null;
        object9 = null;
        object10 = null;
        object11 = null;
        object12 = null;
        object13 = null;
        object14 = null;
        object15 = null;
        object16 = null;
        object17 = null;
        object18 = null;
        object19 = null;
    }


    /// <summary>
    /// 设置资源绑定信息
    /// </summary>
    /// <param name="name">资源名称</param>
    /// <param name="obj">Object对象</param>
    public bool SetObject(string name, Object obj)
    {
        // The 20 limit equals the number of object fields; a twenty-first call is refused rather
        // than given a slot.
        if (this.nameList == null || this.nameList.Count >= 20)
        {
            return false;
        }

        // Names are not checked for duplicates; a repeated name takes a new slot, but lookup by
        // name only ever finds its first slot.
        this.nameList.Add(name);
        // The new name sits at Count - 1, which picks the slot: with three names already bound,
        // adding a fourth makes Count 4, so obj goes into object3.
        switch (this.nameList.Count - 1)
        {
            case 0:
                object0 = obj;
                break;
            case 1:
                object1 = obj;
                break;
            case 2:
                object2 = obj;
                break;
            case 3:
                object3 = obj;
                break;
            case 4:
                object4 = obj;
                break;
            case 5:
                object5 = obj;
                break;
            case 6:
                object6 = obj;
                break;
            case 7:
                object7 = obj;
                break;
            case 8:
                object8 = obj;
                break;
            case 9:
                object9 = obj;
                break;
            case 10:
                object10 = obj;
                break;
            case 11:
                object11 = obj;
                break;
            case 12:
                object12 = obj;
                break;
            case 13:
                object13 = obj;
                break;
            case 14:
                object14 = obj;
                break;
            case 15:
                object15 = obj;
                break;
            case 16:
                object16 = obj;
                break;
            case 17:
                object17 = obj;
                break;
            case 18:
                object18 = obj;
                break;
            case 19:
                object19 = obj;
                break;
        }

        return true;
    }

    /// <summary>
    /// 根据名称查找Object对象
    /// </summary>
    /// <param name="name">名称</param>
    public Object GetObjectByName(string name)
    {
        int i = 0;
        // Linear scan for the first equal name; when nothing matches, the loop leaves i equal to
        // Count.
        for (i = 0; i < nameList.Count; ++i)
        {
            if (nameList[i] == name) break;
        }

        // No match, or an empty list, gives null.
        if (i >= nameList.Count)
        {
            return null;
        }

        Object obj = null;

        // The found position picks the matching field, e.g. the name at index 5 returns object5.
        switch (i)
        {
            case 0:
                obj = object0;
                break;
            case 1:
                obj = object1;
                break;
            case 2:
                obj = object2;
                break;
            case 3:
                obj = object3;
                break;
            case 4:
                obj = object4;
                break;
            case 5:
                obj = object5;
                break;
            case 6:
                obj = object6;
                break;
            case 7:
                obj = object7;
                break;
            case 8:
                obj = object8;
                break;
            case 9:
                obj = object9;
                break;
            case 10:
                obj = object10;
                break;
            case 11:
                obj = object11;
                break;
            case 12:
                obj = object12;
                break;
            case 13:
                obj = object13;
                break;
            case 14:
                obj = object14;
                break;
            case 15:
                obj = object15;
                break;
            case 16:
                obj = object16;
                break;
            case 17:
                obj = object17;
                break;
            case 18:
                obj = object18;
                break;
            case 19:
                obj = object19;
                break;
        }

        return obj;
    }

    /// <summary>
    /// 根据下标查找Object对象
    /// </summary>
    /// <param name="index">下标</param>
    public Object GetObjectByIndex(int index)
    {
        // Only an index at or past Count is checked here; a negative index matches no case below
        // and so returns null.
        if (index >= nameList.Count)
        {
            return null;
        }

        Object obj = null;

        // Index and slot are the same number, so index 0 returns object0, the object of the first
        // name added.
        switch (index)
        {
            case 0:
                obj = object0;
                break;
            case 1:
                obj = object1;
                break;
            case 2:
                obj = object2;
                break;
            case 3:
                obj = object3;
                break;
            case 4:
                obj = object4;
                break;
            case 5:
                obj = object5;
                break;
            case 6:
                obj = object6;
                break;
            case 7:
                obj = object7;
                break;
            case 8:
                obj = object8;
                break;
            case 9:
                obj = object9;
                break;
            case 10:
                obj = object10;
                break;
            case 11:
                obj = object11;
                break;
            case 12:
                obj = object12;
                break;
            case 13:
                obj = object13;
                break;
            case 14:
                obj = object14;
                break;
            case 15:
                obj = object15;
                break;
            case 16:
                obj = object16;
                break;
            case 17:
                obj = object17;
                break;
            case 18:
                obj = object18;
                break;
            case 19:
                obj = object19;
                break;
        }

        return obj;
    }
}
