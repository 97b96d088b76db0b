/*
 * Gives the application's persistent data folder through one shared static instance.
 */
using UnityEngine;

public class PluginTool {
    public static readonly PluginTool instance = new PluginTool();

    public string GetAndroidResPath() {
        return Application.persistentDataPath;
    }
}
