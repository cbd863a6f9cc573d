using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DorviTec
{
    /// <summary>
    /// Shared helpers: number checks, base 2 / base 16 / Int32 conversions, bit and string
    /// handling, and the blocking delay. Binary text is '0'/'1' characters with the most
    /// significant bit on the left; hex text is upper case on output and either case on input.
    /// A check that is given a message reports a failure with ErrorQueue.ErrorHandler(message,
    /// false); an empty message or no message means the caller handles the failure itself.
    /// </summary>
    public static class Tools
    {
        //*****************************************************************************
        //                          NUMBER CHECKS
        //*****************************************************************************

        /// <summary>
        /// Queues the caller's message, unless it is empty.
        /// </summary>
        static void reportError(string errorMessage)
        {
            if (errorMessage != null && errorMessage != "")
                ErrorQueue.ErrorHandler(errorMessage, false);
        }

        /// <summary>
        /// Parses text in base 2, 10 or 16 the same way Convert.ToInt32(text, base) does, so a
        /// text that passes here can be converted again by the caller. Null or empty text fails.
        /// </summary>
        static bool tryParseInt32(string text, int numberBase, out int value)
        {
            value = 0;
            if (text == null || text == "")
                return false;
            try
            {
                value = Convert.ToInt32(text, numberBase);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Base 10 text parses with the current culture (as Convert.ToDouble does); other bases
        /// parse as whole numbers.
        /// </summary>
        static bool tryParseDouble(string text, int numberBase, out double value)
        {
            value = 0.0;
            if (text == null || text == "")
                return false;
            if (numberBase != 10)
            {
                int whole;
                bool ok = tryParseInt32(text, numberBase, out whole);
                value = whole;
                return ok;
            }
            return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value);
        }

        /// <summary>
        /// True when the text is a number in the given base from min to max.
        /// </summary>
        public static bool TestForValidINT32(string text, int numberBase, int min, int max, string errorMessage)
        {
            bool isValid = true;
            TestForValidINT32(text, numberBase, ref isValid, min, max, errorMessage);
            return isValid;
        }

        /// <summary>
        /// Returns the number the text holds in the given base. isValid tells whether it parsed;
        /// a text that does not parse returns 0. Nothing is reported.
        /// </summary>
        public static int TestForValidINT32(string text, int numberBase, ref bool isValid)
        {
            int value;
            isValid = tryParseInt32(text, numberBase, out value);
            return value;
        }

        /// <summary>
        /// Returns the number the text holds in the given base. A text that does not parse
        /// returns 0; a number outside min..max is returned clamped to the range. Both clear
        /// isValid and report the message.
        /// </summary>
        public static int TestForValidINT32(string text, int numberBase, ref bool isValid, int min, int max, string errorMessage)
        {
            int value;
            if (!tryParseInt32(text, numberBase, out value))
            {
                isValid = false;
                reportError(errorMessage);
                return 0;
            }
            return TestForValidINT32(value, ref isValid, min, max, errorMessage);
        }

        /// <summary>
        /// True when the value lies from min to max.
        /// </summary>
        public static bool TestForValidINT32(int value, int min, int max, string errorMessage)
        {
            bool isValid = true;
            TestForValidINT32(value, ref isValid, min, max, errorMessage);
            return isValid;
        }

        /// <summary>
        /// Returns the value clamped to min..max. A value outside the range clears isValid and
        /// reports the message.
        /// </summary>
        public static int TestForValidINT32(int value, ref bool isValid, int min, int max, string errorMessage)
        {
            isValid = (value >= min && value <= max);
            if (isValid)
                return value;
            reportError(errorMessage);
            return (value < min) ? min : max;
        }

        /// <summary>
        /// Returns the whole part of the value (the fraction is cut off). A value that does not
        /// fit an Int32 returns 0 and clears isValid.
        /// </summary>
        public static int TestForValidINT32(double value, ref bool isValid)
        {
            isValid = !double.IsNaN(value) && value >= int.MinValue && value <= int.MaxValue;
            if (!isValid)
                return 0;
            return (int)value;
        }

        /// <summary>
        /// True when the value lies from min to max.
        /// </summary>
        public static bool TestForValidDouble(double value, double min, double max, string errorMessage)
        {
            bool isValid = (value >= min && value <= max);
            if (!isValid)
                reportError(errorMessage);
            return isValid;
        }

        /// <summary>
        /// True when the text is a number in the given base from min to max.
        /// </summary>
        public static bool TestForValidDouble(string text, int numberBase, double min, double max, string errorMessage)
        {
            double value;
            if (!tryParseDouble(text, numberBase, out value))
            {
                reportError(errorMessage);
                return false;
            }
            return TestForValidDouble(value, min, max, errorMessage);
        }

        /// <summary>
        /// Returns the number the text holds; isValid tells whether it parsed (0.0 when not).
        /// </summary>
        public static double TestForValidDouble(string text, int numberBase, ref bool isValid)
        {
            double value;
            isValid = tryParseDouble(text, numberBase, out value);
            return value;
        }

        /// <summary>
        /// Returns the value as a double; every Int32 is valid.
        /// </summary>
        public static double TestForValidDouble(int value, ref bool isValid)
        {
            isValid = true;
            return (double)value;
        }

        /// <summary>
        /// True when the text holds one or more hex digits and nothing else.
        /// </summary>
        public static bool TestForValidHEXString(string text)
        {
            if (text == null || text == "")
                return false;
            foreach (char c in text)
            {
                if (!Uri.IsHexDigit(c))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// True when the text is hex whose value lies from minHex to maxHex.
        /// </summary>
        public static bool TestForValidHEXString(string text, string minHex, string maxHex, string errorMessage)
        {
            bool isValid = TestForValidHEXString(text) && text.TrimStart('0').Length <= 15;
            if (isValid)
            {
                long value = Convert.ToInt64(text, 16);
                isValid = value >= Convert.ToInt64(minHex, 16) && value <= Convert.ToInt64(maxHex, 16);
            }
            if (!isValid)
                reportError(errorMessage);
            return isValid;
        }

        /// <summary>
        /// True when the text is exactly numberOfBits characters of '0' and '1'.
        /// </summary>
        public static bool TestForValidBase2String(string text, int numberOfBits)
        {
            if (text == null || text == "" || text.Length != numberOfBits)
                return false;
            foreach (char c in text)
            {
                if (c != '0' && c != '1')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// True when the text is binary whose value lies from min to max.
        /// </summary>
        public static bool TestForValidBase2String(string text, int min, int max, string errorMessage)
        {
            bool isValid = text != null && TestForValidBase2String(text, text.Length) && text.TrimStart('0').Length <= 31;
            if (isValid)
            {
                int value = Convert.ToInt32(text, 2);
                isValid = value >= min && value <= max;
            }
            if (!isValid)
                reportError(errorMessage);
            return isValid;
        }

        //*****************************************************************************
        //                          BASE CONVERSIONS
        //*****************************************************************************

        /// <summary>
        /// The number of hex characters that hold the given number of bits: 12 bits need 3,
        /// 13 bits need 4.
        /// </summary>
        public static int HowManyHexadecimalCharactersAreNeeded(int numberOfBits)
        {
            return (numberOfBits + 3) / 4;
        }

        /// <summary>
        /// Pads the text with '0' up to the given length, on the left. A longer text is
        /// returned as it is.
        /// </summary>
        public static string addZeros(string text, int length)
        {
            return addZeros(text, length, true);
        }

        /// <summary>
        /// Pads the text with '0' up to the given length, on the left when zerosOnLeft is true
        /// (for example "9600" to 6 gives "009600"), else on the right. A longer text is returned
        /// as it is.
        /// </summary>
        public static string addZeros(string text, int length, bool zerosOnLeft)
        {
            if (text == null)
                text = "";
            if (zerosOnLeft)
                return text.PadLeft(length, '0');
            return text.PadRight(length, '0');
        }

        /// <summary>
        /// Hex to binary, leading zeros removed: "0A" gives "1010" and "00" gives "0". Callers
        /// pad the result to their own width. Text that is not hex gives "".
        /// </summary>
        public static string StringBase16_Into_StringBase2(string base16)
        {
            return StringBase16_Into_StringBase2(base16, true);
        }

        /// <summary>
        /// Hex to binary, four bits for every hex digit ("0A" gives "00001010"). With
        /// removeLeadingZeros the leading zeros are dropped, keeping at least "0". Spaces are
        /// ignored. Text that is not hex gives "".
        /// </summary>
        public static string StringBase16_Into_StringBase2(string base16, bool removeLeadingZeros)
        {
            base16 = RemoveAllSpacesFromString(base16);
            if (!TestForValidHEXString(base16))
                return "";
            StringBuilder base2 = new StringBuilder(base16.Length * 4);
            foreach (char c in base16)
            {
                base2.Append(Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0'));
            }
            string result = base2.ToString();
            if (removeLeadingZeros)
            {
                result = result.TrimStart('0');
                if (result == "")
                    result = "0";
            }
            return result;
        }

        /// <summary>
        /// Hex to binary of exactly numberOfBits characters. With padOnLeft the value is kept:
        /// zeros are added on the left, or the leftmost bits are dropped, so "A5" gives
        /// "0000000010100101" for 16 bits and "3F" gives "111111" for 6. Without it, the right
        /// side is padded or cut instead. Text that is not hex gives "".
        /// </summary>
        public static string StringBase16_Into_StringBase2(string base16, int numberOfBits, bool padOnLeft)
        {
            string base2 = StringBase16_Into_StringBase2(base16, false);
            if (base2 == "")
                return "";
            return fitToLength(base2, numberOfBits, padOnLeft);
        }

        /// <summary>
        /// Pads with '0' or cuts the text to exactly the given length, on the left or the right.
        /// </summary>
        static string fitToLength(string text, int length, bool onLeft)
        {
            if (length < 0)
                length = 0;
            if (text.Length < length)
                return addZeros(text, length, onLeft);
            if (onLeft)
                return text.Substring(text.Length - length);
            return text.Substring(0, length);
        }

        /// <summary>
        /// Binary to hex, one hex digit for every four bits counted from the right, so
        /// "01010000" gives "50", "00000000" gives "00" and "111111111" gives "1FF". Spaces are
        /// ignored. Text that is not binary gives "".
        /// </summary>
        public static string StringBase2_Into_StringBase16(string base2)
        {
            base2 = RemoveAllSpacesFromString(base2);
            if (!TestForValidBase2String(base2, base2.Length))
                return "";
            base2 = addZeros(base2, HowManyHexadecimalCharactersAreNeeded(base2.Length) * 4, true);
            StringBuilder base16 = new StringBuilder(base2.Length / 4);
            for (int i = 0; i < base2.Length; i += 4)
            {
                base16.Append(Convert.ToInt32(base2.Substring(i, 4), 2).ToString("X"));
            }
            return base16.ToString();
        }

        /// <summary>
        /// Binary to hex for a field of numberOfBits bits: the binary is first padded on the left
        /// or cut to that many bits, so the result always has
        /// HowManyHexadecimalCharactersAreNeeded(numberOfBits) digits. Text that is empty or not
        /// binary gives "".
        /// </summary>
        public static string StringBase2_Into_StringBase16(string base2, int numberOfBits)
        {
            base2 = RemoveAllSpacesFromString(base2);
            if (!TestForValidBase2String(base2, base2.Length))
                return "";
            return StringBase2_Into_StringBase16(fitToLength(base2, numberOfBits, true));
        }

        /// <summary>
        /// Hex text to its value. On success the value is written and true is returned; text
        /// that is not hex (or too large for an Int32) returns false and leaves the value as it
        /// was.
        /// </summary>
        public static bool StringBase16_to_Int32(string base16, ref int value)
        {
            int parsed;
            if (!TestForValidHEXString(base16) || !tryParseInt32(base16, 16, out parsed))
                return false;
            value = parsed;
            return true;
        }

        /// <summary>
        /// Hex text of one byte ("00" to "FF") to the byte; anything else gives 0.
        /// </summary>
        public static byte StringBase16IntoByte(string base16)
        {
            int value = 0;
            if (StringBase16_to_Int32(base16, ref value) && value >= 0 && value <= 255)
                return (byte)value;
            return 0;
        }

        /// <summary>
        /// The value in upper-case hex without leading zeros: 10 gives "A", 300 gives "12C".
        /// </summary>
        public static string int32_Into_stringBase16(int value)
        {
            return Convert.ToString(value, 16).ToUpper();
        }

        /// <summary>
        /// The lowest numberOfBytes bytes of the value. With LSB_inIndex0 index 0 holds the least
        /// significant byte (0x1234 gives {0x34, 0x12}); otherwise index 0 holds the most
        /// significant one.
        /// </summary>
        public static byte[] int32_Into_ArrayOf_Bytes(int value, int numberOfBytes, bool LSB_inIndex0)
        {
            byte[] bytes = new byte[numberOfBytes];
            for (int i = 0; i < numberOfBytes; i++)
            {
                byte b = (byte)((i < 4) ? (value >> (8 * i)) & 0xFF : 0);
                if (LSB_inIndex0)
                    bytes[i] = b;
                else
                    bytes[numberOfBytes - 1 - i] = b;
            }
            return bytes;
        }

        /// <summary>
        /// Binary text to bytes, eight bits each, index 0 first. A length that is not a multiple
        /// of 8 is padded with zeros on the left, so the last byte holds the last bits: 12 bits
        /// "101000001111" give {0x0A, 0x0F}. Text that is not binary gives an empty array.
        /// </summary>
        public static byte[] StringBase2_Into_ArrayOf_Bytes(string base2)
        {
            base2 = RemoveAllSpacesFromString(base2);
            if (!TestForValidBase2String(base2, base2.Length))
                return new byte[0];
            base2 = addZeros(base2, ((base2.Length + 7) / 8) * 8, true);
            byte[] bytes = new byte[base2.Length / 8];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(base2.Substring(i * 8, 8), 2);
            }
            return bytes;
        }

        /// <summary>
        /// Splits binary text into pieces of bitsPerPiece characters from the left; the last
        /// piece holds what is left over.
        /// </summary>
        public static string[] StringBase2_Into_ArrayOf_Base2Strings(string base2, int bitsPerPiece)
        {
            if (base2 == null || bitsPerPiece <= 0)
                return new string[0];
            string[] pieces = new string[(base2.Length + bitsPerPiece - 1) / bitsPerPiece];
            for (int i = 0; i < pieces.Length; i++)
            {
                int start = i * bitsPerPiece;
                pieces[i] = base2.Substring(start, Math.Min(bitsPerPiece, base2.Length - start));
            }
            return pieces;
        }

        /// <summary>
        /// Joins the pieces, index 0 first.
        /// </summary>
        public static string ArrayOf_Base2Strings_Into_StringBase2(string[] base2Pieces)
        {
            return string.Concat(base2Pieces);
        }

        /// <summary>
        /// Turns every hex entry into exactly bitsPerEntry bits and joins them, index 0 first:
        /// {"A5", "01"} with 8 gives "1010010100000001".
        /// </summary>
        public static string ArrayOfBase16Strings_Into_Base2String(string[] base16Entries, int bitsPerEntry)
        {
            StringBuilder base2 = new StringBuilder();
            foreach (string entry in base16Entries)
            {
                base2.Append(StringBase16_Into_StringBase2(entry, bitsPerEntry, true));
            }
            return base2.ToString();
        }

        /// <summary>
        /// Joins the byte entries (hex, one byte each) that hold numberOfBits bits, index 0
        /// first, each as two hex digits: {"01", "A", "FF"} for 12 bits gives "010A".
        /// </summary>
        public static string ArrayOfBase16Strings_Into_Base16String(string[] byteEntries, int numberOfBits)
        {
            int numberOfBytes = Math.Min((numberOfBits + 7) / 8, byteEntries.Length);
            StringBuilder base16 = new StringBuilder();
            for (int i = 0; i < numberOfBytes; i++)
            {
                base16.Append(addZeros(byteEntries[i], 2, true));
            }
            return base16.ToString();
        }

        /// <summary>
        /// One byte for every line of hex text, in line order; blank lines are skipped and a line
        /// that is not a byte gives 0x00.
        /// </summary>
        public static byte[] StringArayBase16___into__byteArray(string[] base16Lines)
        {
            System.Collections.Generic.List<byte> bytes = new System.Collections.Generic.List<byte>();
            foreach (string line in base16Lines)
            {
                string text = RemoveAllSpacesFromString(line);
                if (text == "")
                    continue;
                bytes.Add(StringBase16IntoByte(text));
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Hex text to bytes, two digits each, from the left ("12AB" gives {0x12, 0xAB}); an odd
        /// length gets a leading '0'. Text that is not hex throws a FormatException.
        /// </summary>
        public static byte[] hexToByteArray(string base16)
        {
            if (!TestForValidHEXString(base16))
                throw new FormatException("Not a hex string: " + base16);
            if (base16.Length % 2 == 1)
                base16 = "0" + base16;
            byte[] bytes = new byte[base16.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(base16.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// The byte as eight binary characters: 0x05 gives "00000101".
        /// </summary>
        public static string Byte_into_StringBase2(byte value)
        {
            return Convert.ToString(value, 2).PadLeft(8, '0');
        }

        //*****************************************************************************
        //                          BITS AND STRINGS
        //*****************************************************************************

        /// <summary>
        /// The characters in reverse order: "1100" gives "0011".
        /// </summary>
        public static string reverse_bitStream_Base2_string(string base2)
        {
            if (base2 == null)
                return "";
            char[] chars = base2.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        /// <summary>
        /// Reverses the bit order of hex text over its full width (four bits per digit) and
        /// gives the same number of digits: "01" gives "80", "A0" gives "05".
        /// </summary>
        public static string reverse_bitStream_Base16_string(string base16)
        {
            string base2 = StringBase16_Into_StringBase2(base16, false);
            return StringBase2_Into_StringBase16(reverse_bitStream_Base2_string(base2));
        }

        /// <summary>
        /// The byte with its bit order reversed: 0x01 gives 0x80.
        /// </summary>
        public static byte reverse_bitStream_byte(byte value)
        {
            byte result = 0;
            for (int i = 0; i < 8; i++)
            {
                result = (byte)((result << 1) | ((value >> i) & 1));
            }
            return result;
        }

        /// <summary>
        /// A new array with every binary entry reversed.
        /// </summary>
        public static string[] reverse_bitStream_Base2_InAllIndexesOfStringArray(string[] base2Entries)
        {
            string[] result = new string[base2Entries.Length];
            for (int i = 0; i < base2Entries.Length; i++)
            {
                result[i] = reverse_bitStream_Base2_string(base2Entries[i]);
            }
            return result;
        }

        /// <summary>
        /// A new array with the entries in reverse order.
        /// </summary>
        public static string[] Reverse_StringArrayIndexes(string[] entries)
        {
            string[] result = (string[])entries.Clone();
            Array.Reverse(result);
            return result;
        }

        /// <summary>
        /// Shifts the bits of hex text by the given number of places, keeping its width (four
        /// bits per digit); bits shifted out are lost and zeros come in. This turns a 7-bit I2C
        /// chip address into its 8-bit form and back: "50" shifted left once gives "A0", and "A0"
        /// shifted right once gives "50". Text that is not hex gives "".
        /// </summary>
        public static string Shift_bit_positions_StringBase2(bool shiftLeft, string base16, int places)
        {
            string base2 = StringBase16_Into_StringBase2(base16, false);
            if (base2 == "")
                return "";
            int width = base2.Length;
            places = Math.Min(places, width);
            if (shiftLeft)
                base2 = base2.Substring(places) + new string('0', places);
            else
                base2 = new string('0', places) + base2.Substring(0, width - places);
            return StringBase2_Into_StringBase16(base2);
        }

        /// <summary>
        /// The number of '1' bits in binary text, or in hex text when dataIsBase16.
        /// </summary>
        static int countOnes(string data, bool dataIsBase16)
        {
            if (dataIsBase16)
                data = StringBase16_Into_StringBase2(data, false);
            int ones = 0;
            foreach (char c in data ?? "")
            {
                if (c == '1')
                    ones++;
            }
            return ones;
        }

        /// <summary>
        /// The parity bit (true for 1) that makes the count of ones in the data plus the bit
        /// odd ("odd") or even ("even", any case). For "odd", "0001" gives false and "0000" gives
        /// true. dataIsBase16 reads the data as hex instead of binary.
        /// </summary>
        public static bool CalculateParityBit(string data, string oddOrEven, bool dataIsBase16)
        {
            bool evenParity = (oddOrEven ?? "").ToUpper() == "EVEN";
            bool onesAreOdd = (countOnes(data, dataIsBase16) % 2) == 1;
            return evenParity ? onesAreOdd : !onesAreOdd;
        }

        /// <summary>
        /// The parity bit, "0" or "1", for binary data and "ODD" or "EVEN" parity: "01000001"
        /// gives "1" for ODD and "0" for EVEN.
        /// </summary>
        public static string CalculateParityBit_b2(string base2, string oddOrEven)
        {
            return CalculateParityBit(base2, oddOrEven, false) ? "1" : "0";
        }

        /// <summary>
        /// True when binary text that already holds its parity bit has an odd ("ODD") or even
        /// ("EVEN") count of ones.
        /// </summary>
        public static bool TestParity_b2(string base2WithParityBit, string oddOrEven)
        {
            bool evenParity = (oddOrEven ?? "").ToUpper() == "EVEN";
            bool onesAreOdd = (countOnes(base2WithParityBit, false) % 2) == 1;
            return evenParity ? !onesAreOdd : onesAreOdd;
        }

        /// <summary>
        /// Bitwise exclusive or of the two values.
        /// </summary>
        public static int CalculateXOR(int a, int b)
        {
            return a ^ b;
        }

        /// <summary>
        /// The text without any white space (spaces, tabs, line breaks); null gives "".
        /// </summary>
        public static string RemoveAllSpacesFromString(string text)
        {
            if (text == null)
                return "";
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (!char.IsWhiteSpace(c))
                    result.Append(c);
            }
            return result.ToString();
        }

        /// <summary>
        /// Same as RemoveAllSpacesFromString.
        /// </summary>
        public static string Remove_Any_blank_spaces(string text)
        {
            return RemoveAllSpacesFromString(text);
        }

        /// <summary>
        /// The first numberOfIndexes entries (all of them when the array is shorter).
        /// </summary>
        public static string[] TrimString_Arrary_to_NumberOfIndexes(string[] entries, int numberOfIndexes)
        {
            string[] result = new string[Math.Max(0, Math.Min(numberOfIndexes, entries.Length))];
            Array.Copy(entries, result, result.Length);
            return result;
        }

        //*****************************************************************************
        //                          NUMBERS AND MISC
        //*****************************************************************************

        /// <summary>
        /// baseValue to the power exponent, in whole numbers: (2, 9) gives 512.
        /// </summary>
        public static int math_pow(int baseValue, int exponent)
        {
            int result = 1;
            for (int i = 0; i < exponent; i++)
            {
                result *= baseValue;
            }
            return result;
        }

        /// <summary>
        /// The product of two numbers given as text, as text with decimalPlaces decimals:
        /// ("2500", "0.001", 3) gives "2.500". Text that is not a number gives "".
        /// </summary>
        public static string math_Multiply(string a, string b, int decimalPlaces)
        {
            double x, y;
            if (!tryParseDouble(a, 10, out x) || !tryParseDouble(b, 10, out y))
                return "";
            return Double_to_string(x * y, decimalPlaces);
        }

        /// <summary>
        /// The value with decimalPlaces decimals, in the current culture: (2.5, 3) gives "2.500".
        /// </summary>
        public static string Double_to_string(double value, int decimalPlaces)
        {
            return value.ToString("F" + decimalPlaces, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The number in the text with decimalPlaces decimals; text that is not a number is
        /// returned as it is.
        /// </summary>
        public static string Double_to_string(string value, int decimalPlaces)
        {
            double number;
            if (!tryParseDouble(value, 10, out number))
                return value;
            return Double_to_string(number, decimalPlaces);
        }

        /// <summary>
        /// The value rounded to the nearest whole number (as Convert.ToInt32 rounds).
        /// </summary>
        public static int convert_Double_to_Int32(double value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// A copy of the array, so later changes to the original do not reach it.
        /// </summary>
        public static int[,] arrayCopy(int[,] source)
        {
            return (int[,])source.Clone();
        }

        /// <summary>
        /// Light background colours that keep black text readable, one for each number in turn
        /// (the list repeats).
        /// </summary>
        public static Color GoodColorsToUse(int number)
        {
            Color[] colors = { Color.LightSkyBlue, Color.LightGreen, Color.Khaki, Color.LightSalmon,
                               Color.Plum, Color.PaleTurquoise, Color.Wheat, Color.LightPink,
                               Color.PaleGreen, Color.LightSteelBlue };
            return colors[Math.Abs(number % colors.Length)];
        }

        /// <summary>
        /// The current date and/or time as text in the current culture, for logs: the short date,
        /// then the time as HH:mm:ss, with milliseconds (.fff) when asked.
        /// </summary>
        public static string GetDateTime(bool showDate, bool showMilliseconds, bool showTime)
        {
            DateTime now = DateTime.Now;
            string result = "";
            if (showDate)
                result = now.ToString("d", CultureInfo.CurrentCulture);
            if (showTime)
            {
                if (result != "")
                    result += " ";
                result += now.ToString(showMilliseconds ? "HH:mm:ss.fff" : "HH:mm:ss", CultureInfo.CurrentCulture);
            }
            return result;
        }

        /// <summary>
        /// Waits the given time, "ms" (milliseconds) or "s" (seconds), any case. It blocks the
        /// caller but keeps handling window messages while it waits, so loops that run on the
        /// UI thread still see their Stop click and the window keeps painting.
        /// </summary>
        public static void timeDelay(double time, string units)
        {
            double milliseconds = time;
            if ((units ?? "").ToUpper() == "S")
                milliseconds = time * 1000.0;

            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (milliseconds - watch.Elapsed.TotalMilliseconds > 1.0)
                    Thread.Sleep(1);
            }
        }
    }
}
