/*
 * Tests for the text helpers. A TextAssetsHolder is turned into JSON stored in TextFileHolder.bin
 * and read back. XmlFormatter writes and reads each supported value type under a culture whose
 * decimal separator is a comma. StringBuilderEx is taken through a chain of edits.
 */
using System;
using System.Globalization;
using System.Text;
using UnityEngine;
using Xunit;

public class TextTests {
    [Fact]
    public void TextAssetsHolderRoundTripsThroughJson() {
        TextAssetsHolder holder = new TextAssetsHolder { mName = "lang_zh-CN" };
        // The texts hold non-ASCII characters, quotes and a newline, so escaping must survive the
        // round trip.
        holder.mTextList.Add(new TextAssetsHolder.TextBlock { name = "title", text = "仙侠 \"quoted\"" });
        holder.mTextList.Add(new TextAssetsHolder.TextBlock { name = "tip", text = "line\nnext" });
        TextFileHolder file = ScriptableObject.CreateInstance<TextFileHolder>();
        file.bin = TextAssetsHolder.Serial(holder);

        TextAssetsHolder back = TextAssetsHolder.DeSerial(file.bin);
        Assert.Equal("lang_zh-CN", back.mName);
        Assert.Equal(new[] { "title", "tip" }, back.mTextList.ConvertAll(b => b.name));
        Assert.Equal(new[] { "仙侠 \"quoted\"", "line\nnext" }, back.mTextList.ConvertAll(b => b.text));
    }

    [Fact]
    public void TextAssetsHolderGivesNothingForNothing() {
        // Null serialises to an empty string, and both empty and malformed input deserialise to
        // null instead of throwing.
        Assert.Equal(string.Empty, TextAssetsHolder.Serial(null));
        Assert.Null(TextAssetsHolder.DeSerial(""));
        Assert.Null(TextAssetsHolder.DeSerial("not json {"));
    }

    [Fact]
    public void XmlFormatterWritesAndReadsEverySupportedType() {
        object[] values = { 42, 1.5f, 2.25, true, "text", new Vector2(1f, -2f), new Vector3(1f, 2.5f, -3f), new Vector4(1f, 2f, 3f, 4.5f) };
        CultureInfo culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE"); // a comma as decimal separator
        try {
            foreach (object value in values) {
                Assert.True(XmlFormatter.IsSupportType(value.GetType()));
                Assert.Equal(value, XmlFormatter.Read(XmlFormatter.Write(value), value.GetType()));
            }
            // Components are joined by commas and always use a dot as the decimal separator, so
            // Vector3(1, 2.5, -3) gives "1,2.5,-3" even under de-DE.
            Assert.Equal("1,2.5,-3", XmlFormatter.Write(new Vector3(1f, 2.5f, -3f)));
        } finally {
            // CurrentCulture is restored in finally so that later tests on this thread do not run
            // under de-DE.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void XmlFormatterLeavesOtherTypesAlone() {
        // long is not supported, so Write gives an empty string and Read gives null.
        Assert.False(XmlFormatter.IsSupportType(typeof(long)));
        Assert.Equal(string.Empty, XmlFormatter.Write((object)7L));
        Assert.Null(XmlFormatter.Read("7", typeof(long)));
    }

    [Fact]
    public void StringBuilderExBuildsTheString() {
        StringBuilderEx builder = new StringBuilderEx();
        // The string goes "HP 100 / 250", then "[hero] HP 100 / 250", then "[hero] Life 100 /
        // 250", then "hero] Life 100 / 250", then "Hero] Life 100 / 250".
        builder.Append("HP ");
        builder.Append(100);
        builder.AppendFormat(" / {0}", 250);
        builder.Insert(0, "[hero] ");
        builder.Replace("HP", "Life");
        builder.Remove(0, 1);
        builder[0] = 'H';
        // Index 100 lies past the end, and the write is ignored without an exception.
        builder[100] = 'x';
        Assert.Equal("Hero] Life 100 / 250", builder.ToString());
        // "Hero] Life 100 / 250" has twenty characters.
        Assert.Equal(20, builder.Length);
    }
}
