/*
 * Converts int, float, double, bool, string and Unity's Vector2, Vector3 and Vector4 values to and
 * from strings. Write(object) and Read(string, Type) check the exact type and pass the value on to
 * the typed overloads; an unsupported type gives an empty string or null. Vectors are written and
 * parsed as comma-separated components in the invariant culture. Scalar numbers use the current
 * culture for both writing and parsing, so text must be read back under the same culture it was
 * written in.
 */
using System;
using System.Globalization;
using UnityEngine;

public class XmlFormatter {

    /// <summary>
    /// Matches exact types only; nullable forms and other numeric types are not supported.
    /// </summary>
    public static bool IsSupportType(Type type) {
        if (type == typeof(int) || type == typeof(float) || type == typeof(double) || type == typeof(bool) || type == typeof(string) ||
            type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Vector4))
            return true;
        return false;
    }

    /// <summary>
    /// A null obj throws from GetType; an unsupported type returns an empty string.
    /// </summary>
    public static string Write(object obj) {
        if (obj.GetType() == typeof(int)) {
            return Write((int)obj);
        } else if (obj.GetType() == typeof(float)) {
            return Write((float)obj);
        } else if (obj.GetType() == typeof(double)) {
            return Write((double)obj);
        } else if (obj.GetType() == typeof(bool)) {
            return Write((bool)obj);
        } else if (obj.GetType() == typeof(string)) {
            return Write((string)obj);
        } else if (obj.GetType() == typeof(Vector2)) {
            return Write((Vector2)obj);
        } else if (obj.GetType() == typeof(Vector3)) {
            return Write((Vector3)obj);
        } else if (obj.GetType() == typeof(Vector4)) {
            return Write((Vector4)obj);
        } else {
            return string.Empty;
        }
    }

    /// <summary>
    /// Only an unsupported type returns null; parse errors from the typed readers come back as
    /// exceptions, and the results are boxed.
    /// </summary>
    public static object Read(string str, Type type) {
        if (!IsSupportType(type)) {
            return null;
        }

        if (type == typeof(int)) {
            return ReadInt(str);
        } else if (type == typeof(float)) {
            return ReadFloat(str);
        } else if (type == typeof(double)) {
            return ReadDouble(str);
        } else if (type == typeof(bool)) {
            return ReadBool(str);
        } else if (type == typeof(string)) {
            return ReadString(str);
        } else if (type == typeof(Vector2)) {
            return ReadVector2(str);
        } else if (type == typeof(Vector3)) {
            return ReadVector3(str);
        } else if (type == typeof(Vector4)) {
            return ReadVector4(str);
        } else {
            return null;
        }
    }

    public static int ReadInt(string str) {
        return int.Parse(str);
    }

    public static string Write(int val) {
        return val.ToString();
    }

    /// <summary>
    /// Current-culture parsing: "1.5" can read differently, or fail, where ',' is the decimal
    /// separator.
    /// </summary>
    public static float ReadFloat(string str) {
        return float.Parse(str);
    }

    /// <summary>
    /// Current-culture text, matching ReadFloat under the same culture.
    /// </summary>
    public static string Write(float val) {
        return val.ToString();
    }

    public static double ReadDouble(string str) {
        return double.Parse(str);
    }

    public static string Write(double val) {
        return val.ToString();
    }

    /// <summary>
    /// Accepts "True" or "false" in any case, which covers what Write(bool) produces.
    /// </summary>
    public static bool ReadBool(string str) {
        return bool.Parse(str);
    }

    public static string Write(bool val) {
        return val.ToString();
    }

    /// <summary>
    /// Returned unchanged; strings need no conversion.
    /// </summary>
    public static string ReadString(string str) {
        return str;
    }

    public static string Write(string val) {
        return val.ToString();
    }

    /// <summary>
    /// Splits on commas and parses the first two parts: "1.5,2" gives (1.5, 2). Extra parts are
    /// ignored, and fewer than two throw.
    /// </summary>
    public static Vector2 ReadVector2(string str) {
        string[] strs = str.Split(',');
        return new Vector2 {
            x = float.Parse(strs[0], CultureInfo.InvariantCulture),
            y = float.Parse(strs[1], CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// (1.5, 2) gives "1.5,2", which ReadVector2 reads back.
    /// </summary>
    public static string Write(Vector2 val) {
        return val.x.ToString(CultureInfo.InvariantCulture) + "," + val.y.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Needs at least three comma-separated parts; "1,2,3" gives (1, 2, 3).
    /// </summary>
    public static Vector3 ReadVector3(string str) {
        string[] strs = str.Split(',');
        return new Vector3 {
            x = float.Parse(strs[0], CultureInfo.InvariantCulture),
            y = float.Parse(strs[1], CultureInfo.InvariantCulture),
            z = float.Parse(strs[2], CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// Three components joined by commas, with no spaces.
    /// </summary>
    public static string Write(Vector3 val) {
        return val.x.ToString(CultureInfo.InvariantCulture) + "," + val.y.ToString(CultureInfo.InvariantCulture) + "," + val.z.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Needs four comma-separated parts, in x, y, z, w order.
    /// </summary>
    public static Vector4 ReadVector4(string str) {
        string[] strs = str.Split(',');
        return new Vector4 {
            x = float.Parse(strs[0], CultureInfo.InvariantCulture),
            y = float.Parse(strs[1], CultureInfo.InvariantCulture),
            z = float.Parse(strs[2], CultureInfo.InvariantCulture),
            w = float.Parse(strs[3], CultureInfo.InvariantCulture)
        };
    }

    /// <summary>
    /// Writes in the same x, y, z, w order that ReadVector4 expects.
    /// </summary>
    public static string Write(Vector4 val) {
        return val.x.ToString(CultureInfo.InvariantCulture) + "," + val.y.ToString(CultureInfo.InvariantCulture) + "," + val.z.ToString(CultureInfo.InvariantCulture) + "," + val.w.ToString(CultureInfo.InvariantCulture);
    }


}
