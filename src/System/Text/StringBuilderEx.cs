/*
 * Wraps one System.Text.StringBuilder and passes properties, indexing, Append, AppendFormat,
 * AppendLine, Insert, Remove, Replace, CopyTo and ToString through to it, checking first that the
 * builder is not null. The editing methods return the wrapped StringBuilder, not this wrapper, so
 * a chain such as Append(1).Append(2) continues on the inner builder and edits the same buffer.
 * When no builder is wrapped, the numeric members give 0, Equals gives false, ToString gives null
 * and the editing methods return null. The class sits in the System.Text namespace, so it is
 * visible wherever that namespace is imported.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace System.Text {
    public class StringBuilderEx {

        /// <summary>
        /// The wrapped builder; all content lives here and is shared with every StringBuilder these
        /// methods return.
        /// </summary>
        private StringBuilder mStrBuilder;

        /// <summary>
        /// Starts empty with the default capacity.
        /// </summary>
        public StringBuilderEx() {
            mStrBuilder = new StringBuilder();
        }
        /// <summary>
        /// capacity is only the initial buffer size; a negative value throws from StringBuilder.
        /// </summary>
        public StringBuilderEx(int capacity) {
            mStrBuilder = new StringBuilder(capacity);
        }
        /// <summary>
        /// Copies value as the starting content; a null value starts empty.
        /// </summary>
        public StringBuilderEx(string value) {
            mStrBuilder = new StringBuilder(value);
        }
        /// <summary>
        /// maxCapacity caps how long the content may grow; growing past it throws.
        /// </summary>
        public StringBuilderEx(int capacity, int maxCapacity) {
            mStrBuilder = new StringBuilder(capacity, maxCapacity);
        }
        /// <summary>
        /// Starts with value's text; capacity sets the initial buffer size.
        /// </summary>
        public StringBuilderEx(string value, int capacity) {
            mStrBuilder = new StringBuilder(value, capacity);
        }
        /// <summary>
        /// Takes length characters of value from startIndex: ("shadow", 2, 3, 16) starts as "ado".
        /// </summary>
        public StringBuilderEx(string value, int startIndex, int length, int capacity) {
            mStrBuilder = new StringBuilder(value, startIndex, length, capacity);
        }

        /// <summary>
        /// Reads 0 when nothing is wrapped; setting it below Length or above MaxCapacity throws
        /// from StringBuilder.
        /// </summary>
        public int Capacity {
            get {
                if (mStrBuilder != null) {
                    return mStrBuilder.Capacity;
                }
                else {
                    return 0;
                }
            }
            set {
                if (mStrBuilder != null) {
                    mStrBuilder.Capacity = value;
                }
            }
        }

        /// <summary>
        /// A smaller Length truncates, so "abcdef" with Length = 3 becomes "abc"; a larger one pads
        /// with '\0' characters.
        /// </summary>
        public int Length {
            get {
                if (mStrBuilder != null) {
                    return mStrBuilder.Length;
                }
                else {
                    return 0;
                }
            }
            set {
                if (mStrBuilder != null) {
                    mStrBuilder.Length = value;
                }
            }
        }

        /// <summary>
        /// Upper bound on Length, fixed at construction; 0 when nothing is wrapped.
        /// </summary>
        public int MaxCapacity {
            get {
                if (mStrBuilder != null) {
                    return mStrBuilder.MaxCapacity;
                }
                else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// A read outside the content throws from StringBuilder; with no builder it yields '\0'.
        /// </summary>
        public char this[int index] {
            get {
                if (mStrBuilder != null) {
                    return mStrBuilder[index];
                }
                else {
                    return new char();
                }
            }
            set {
                if (mStrBuilder != null) {
                    // A write outside 0..Length-1 is dropped without an error, unlike a read.
                    if (mStrBuilder.Length > index && index >= 0) {
                        mStrBuilder[index] = value;
                    }
                }
            }
        }



        /// <summary>
        /// Appends "True" or "False".
        /// </summary>
        public StringBuilder Append(bool value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends the number as text: 65 gives "65", not 'A'.
        /// </summary>
        public StringBuilder Append(byte value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends the character itself, unlike the numeric overloads.
        /// </summary>
        public StringBuilder Append(char value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends every character of the array; a null array appends nothing.
        /// </summary>
        public StringBuilder Append(char[] value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// The text uses the current culture's decimal separator.
        /// </summary>
        public StringBuilder Append(decimal value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Formatted with the current culture, so 1.5 may appear as "1,5" on some systems.
        /// </summary>
        public StringBuilder Append(double value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Same culture-dependent formatting as the double overload.
        /// </summary>
        public StringBuilder Append(float value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Append(int value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends the full 64-bit value as decimal digits.
        /// </summary>
        public StringBuilder Append(long value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends value.ToString(); a null value appends nothing.
        /// </summary>
        public StringBuilder Append(object value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Signed byte, so -1 appends "-1".
        /// </summary>
        public StringBuilder Append(sbyte value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Append(short value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// A null string appends nothing and still returns the builder.
        /// </summary>
        public StringBuilder Append(string value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Append(uint value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Values up to 18446744073709551615 are appended as plain digits.
        /// </summary>
        public StringBuilder Append(ulong value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Append(ushort value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends value repeatCount times: ('-', 3) adds "---"; a negative count throws.
        /// </summary>
        public StringBuilder Append(char value, int repeatCount) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value, repeatCount);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends charCount characters starting at value[startIndex]; a range past the end of the
        /// array throws.
        /// </summary>
        public StringBuilder Append(char[] value, int startIndex, int charCount) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value, startIndex, charCount);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends a slice: ("shadow", 0, 3) adds "sha".
        /// </summary>
        public StringBuilder Append(string value, int startIndex, int count) {
            if (mStrBuilder != null) {
                return mStrBuilder.Append(value, startIndex, count);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Fills {0} in format with arg0: ("hp={0}", 5) appends "hp=5".
        /// </summary>
        public StringBuilder AppendFormat(string format, object arg0) {
            if (mStrBuilder != null) {
                return mStrBuilder.AppendFormat(format, arg0);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// args fill {0}, {1} and so on in order; a placeholder index beyond args throws
        /// FormatException.
        /// </summary>
        public StringBuilder AppendFormat(string format, params object[] args) {
            if (mStrBuilder != null) {
                return mStrBuilder.AppendFormat(format, args);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// provider controls number formatting, so CultureInfo.InvariantCulture gives a fixed '.'
        /// separator.
        /// </summary>
        public StringBuilder AppendFormat(IFormatProvider provider, string format, params object[] args) {
            if (mStrBuilder != null) {
                return mStrBuilder.AppendFormat(provider, format, args);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Two-argument form: ("{1}/{0}", 3, 4) appends "4/3".
        /// </summary>
        public StringBuilder AppendFormat(string format, object arg0, object arg1) {
            if (mStrBuilder != null) {
                return mStrBuilder.AppendFormat(format, arg0, arg1);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder AppendFormat(string format, object arg0, object arg1, object arg2) {
            if (mStrBuilder != null) {
                return mStrBuilder.AppendFormat(format, arg0, arg1, arg2);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends Environment.NewLine only.
        /// </summary>
        public StringBuilder AppendLine() {
            if (mStrBuilder != null) {
                return mStrBuilder.AppendLine();
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Appends value followed by Environment.NewLine.
        /// </summary>
        public StringBuilder AppendLine(string value) {
            if (mStrBuilder != null) {
                return mStrBuilder.AppendLine(value);
            }
            else {
                return mStrBuilder;
            }
        }

        /// <summary>
        /// Copies count characters from sourceIndex into destination at destinationIndex; does
        /// nothing when no builder is wrapped.
        /// </summary>
        public void CopyTo(int sourceIndex, char[] destination, int destinationIndex, int count) {
            if (mStrBuilder != null) {
                mStrBuilder.CopyTo(sourceIndex, destination, destinationIndex, count);
            }
        }



        /// <summary>
        /// Grows the buffer to at least capacity and returns the capacity now in effect, or 0 with
        /// no builder.
        /// </summary>
        public int EnsureCapacity(int capacity) {
            if (mStrBuilder != null) {
                return mStrBuilder.EnsureCapacity(capacity);
            }
            else {
                return 0;
            }
        }



        /// <summary>
        /// Takes a plain StringBuilder; passing another StringBuilderEx resolves to the inherited
        /// Equals(object), which compares references.
        /// </summary>
        public bool Equals(StringBuilder sb) {
            if (mStrBuilder != null) {
                return mStrBuilder.Equals(sb);
            }
            else {
                return false;
            }
        }


        /// <summary>
        /// Inserts "True" or "False"; index must lie in 0..Length.
        /// </summary>
        public StringBuilder Insert(int index, bool value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Inserts the number's digits, not a character code.
        /// </summary>
        public StringBuilder Insert(int index, byte value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, char value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, char[] value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, decimal value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Current-culture text, as with Append(double).
        /// </summary>
        public StringBuilder Insert(int index, double value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, float value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Insert(0, 42) on "x" gives "42x".
        /// </summary>
        public StringBuilder Insert(int index, int value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, long value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Inserts value.ToString() at index.
        /// </summary>
        public StringBuilder Insert(int index, object value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, sbyte value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, short value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Inserting at Length appends: "ab" with (2, "c") gives "abc".
        /// </summary>
        public StringBuilder Insert(int index, string value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, uint value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, ulong value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        public StringBuilder Insert(int index, ushort value) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Inserts count copies: (0, "ab", 2) on "x" gives "ababx".
        /// </summary>
        public StringBuilder Insert(int index, string value, int count) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value, count);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Inserts charCount characters of value, starting at value[startIndex].
        /// </summary>
        public StringBuilder Insert(int index, char[] value, int startIndex, int charCount) {
            if (mStrBuilder != null) {
                return mStrBuilder.Insert(index, value, startIndex, charCount);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Removes length characters: (1, 2) on "abcd" leaves "ad".
        /// </summary>
        public StringBuilder Remove(int startIndex, int length) {
            if (mStrBuilder != null) {
                return mStrBuilder.Remove(startIndex, length);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Replaces every occurrence of oldChar across the whole content.
        /// </summary>
        public StringBuilder Replace(char oldChar, char newChar) {
            if (mStrBuilder != null) {
                return mStrBuilder.Replace(oldChar, newChar);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// An empty oldValue throws, and a null newValue deletes the matches.
        /// </summary>
        public StringBuilder Replace(string oldValue, string newValue) {
            if (mStrBuilder != null) {
                return mStrBuilder.Replace(oldValue, newValue);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Only characters from startIndex through startIndex + count - 1 are examined.
        /// </summary>
        public StringBuilder Replace(char oldChar, char newChar, int startIndex, int count) {
            if (mStrBuilder != null) {
                return mStrBuilder.Replace(oldChar, newChar, startIndex, count);
            }
            else {
                return mStrBuilder;
            }
        }



        /// <summary>
        /// Only matches that lie wholly inside the startIndex..startIndex + count window are
        /// replaced.
        /// </summary>
        public StringBuilder Replace(string oldValue, string newValue, int startIndex, int count) {
            if (mStrBuilder != null) {
                return mStrBuilder.Replace(oldValue, newValue, startIndex, count);
            }
            else {
                return mStrBuilder;
            }
        }

        /// <summary>
        /// Returns the full content, or null when nothing is wrapped.
        /// </summary>
        public override string ToString() {
            if (mStrBuilder != null) {
                return mStrBuilder.ToString();
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Returns length characters from startIndex: (1, 2) on "abcd" gives "bc".
        /// </summary>
        public string ToString(int startIndex, int length) {
            if (mStrBuilder != null) {
                return mStrBuilder.ToString(startIndex, length);
            }
            else {
                return null;
            }
        }
    }
}
