/*
 * Holds a named list of text blocks and converts the whole holder to and from JSON with LitJson,
 * returning an empty or null result instead of throwing.
 */
using UnityEngine;
using System.Collections.Generic;

public class TextAssetsHolder {
    public class TextBlock {
        public string text;
        public string name;
    }

    public List<TextBlock> mTextList = new List<TextBlock>();
    public string mName = "UnKnown";

    /// <summary>
    /// A null holder and a mapping exception both give an empty string.
    /// </summary>
    public static string Serial(TextAssetsHolder file) {
        if(file == null) {
            return string.Empty;
        }

        string serial = string.Empty;
        try {
            serial = LitJson.JsonMapper.ToJson(file);
        }
        catch(System.Exception) {
            return string.Empty;
        }
        return serial;
    }


    /// <summary>
    /// Null or empty input and malformed JSON both give null.
    /// </summary>
    public static TextAssetsHolder DeSerial(string bin) {
        if(string.IsNullOrEmpty(bin))
            return null;
        TextAssetsHolder mgr = null;
        try {
            mgr = LitJson.JsonMapper.ToObject<TextAssetsHolder>(bin);
        }
        catch(System.Exception) {
            return null;
        }
        return mgr;
    }
}
