/*
 * Persistent data path comes from PluginTool.instance.GetAndroidResPath.
 */
using UnityEngine;


public class PathAdaptor {
    public static string GetPersistentDataPath()
    {
        return PluginTool.instance.GetAndroidResPath ();
    }
}
