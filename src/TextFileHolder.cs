/*
 * ScriptableObject asset holding a string payload and an object reference.
 */
using UnityEngine;

public class TextFileHolder : ScriptableObject {
    public string bin;
    public UnityEngine.Object obj;
}
