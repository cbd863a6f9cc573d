using Xunit;

namespace DorviTec.Tests
{
    /// <summary>
    /// The rules of Tools that the SPI, I2C, UART, LIN and register jobs rest on.
    /// </summary>
    public class ToolsTests
    {
        static string NewestError()
        {
            return ErrorQueue.GetErrorsList()[0];
        }

        [Fact]
        public void HexAndBinaryConvertWithFieldWidths()
        {
            // A fixed width pads on the left and drops surplus high bits (SPI frames, LIN PID).
            Assert.Equal("0000000010100101", Tools.StringBase16_Into_StringBase2("A5", 16, true));
            Assert.Equal("111111", Tools.StringBase16_Into_StringBase2("3F", 6, true));
            // Without a width every hex digit is four bits (I2C address and data bytes).
            Assert.Equal("00000101", Tools.StringBase16_Into_StringBase2("05", false));
            // Binary to hex keeps whole digits, so a zero register byte reads "00".
            Assert.Equal("00", Tools.StringBase2_Into_StringBase16("00000000"));
            Assert.Equal("1FF", Tools.StringBase2_Into_StringBase16("111111111"));
            // With a bit count the digits follow the field: 12 bits give 3 digits.
            Assert.Equal("005", Tools.StringBase2_Into_StringBase16("101", 12));
            Assert.Equal("", Tools.StringBase16_Into_StringBase2("G1", 8, true));
        }

        [Fact]
        public void IntegersConvertToHexAndBytes()
        {
            int value = 7;
            Assert.True(Tools.StringBase16_to_Int32("ff", ref value));
            Assert.Equal(255, value);
            Assert.False(Tools.StringBase16_to_Int32("", ref value));
            Assert.Equal(255, value);
            // No padding: the external RAM labels rely on one digit below 16.
            Assert.Equal("5", Tools.int32_Into_stringBase16(5));
            Assert.Equal("12C", Tools.int32_Into_stringBase16(300));
            Assert.Equal(new byte[] { 0x34, 0x12 }, Tools.int32_Into_ArrayOf_Bytes(0x1234, 2, true));
            Assert.Equal("009600", Tools.addZeros("9600", 6, true));
            Assert.Equal("123456", Tools.addZeros("123456", 5));
        }

        [Fact]
        public void SpiBitStreamSurvivesBytePackingWithItsBitCount()
        {
            // 12 bits go out as two bytes, padded on the left; the reply bytes come back as hex
            // (with extra entries after them) and are rebuilt to exactly 12 bits.
            string mosi = "001000001111";
            byte[] packed = Tools.StringBase2_Into_ArrayOf_Bytes(mosi);
            Assert.Equal(new byte[] { 0x02, 0x0F }, packed);

            string[] reply = { "02", "0F", "FF", "FF" };
            string hex = Tools.ArrayOfBase16Strings_Into_Base16String(Tools.TrimString_Arrary_to_NumberOfIndexes(reply, 12), 12);
            Assert.Equal("020F", hex);
            Assert.Equal(mosi, Tools.addZeros(Tools.StringBase16_Into_StringBase2(hex), 12));
        }

        [Fact]
        public void RangeChecksAcceptRefuseAndQueueTheCallersMessage()
        {
            Assert.True(Tools.TestForValidINT32("9", 10, 1, 9, "setup test A"));
            Assert.False(Tools.TestForValidINT32("10", 10, 1, 9, "setup test B"));
            Assert.Equal("ERROR - setup test B", NewestError());
            Assert.False(Tools.TestForValidINT32("x", 10, 1, 9, "setup test C"));
            Assert.Equal("ERROR - setup test C", NewestError());

            // An out-of-range value is clamped and flagged.
            bool ok = true;
            Assert.Equal(65535, Tools.TestForValidINT32(70000, ref ok, 0, 65535, "loop test D"));
            Assert.False(ok);
            Assert.Equal("ERROR - loop test D", NewestError());

            Assert.True(Tools.TestForValidDouble("2.5", 10, 0, 5, "dac test E"));
            Assert.False(Tools.TestForValidDouble(5.1, 0, 5, "dac test F"));
            Assert.Equal("ERROR - dac test F", NewestError());

            // 9-bit UART words: 0..1FF.
            Assert.True(Tools.TestForValidHEXString("1FF", "0", "1FF", "uart test G"));
            Assert.False(Tools.TestForValidHEXString("200", "0", "1FF", "uart test H"));
            Assert.Equal("ERROR - uart test H", NewestError());
        }

        [Fact]
        public void SilentChecksReportOnlyThroughTheirResult()
        {
            string before = NewestError();
            bool ok = false;
            Assert.Equal(31, Tools.TestForValidINT32("1F", 16, ref ok));
            Assert.True(ok);
            Tools.TestForValidINT32("zz", 16, ref ok);
            Assert.False(ok);
            Assert.False(Tools.TestForValidINT32(300, 0, 255, ""));
            Assert.Equal(before, NewestError());

            Assert.False(Tools.TestForValidHEXString(""));
            Assert.True(Tools.TestForValidBase2String("0101", 4));
            Assert.False(Tools.TestForValidBase2String("0101", 5));
        }

        [Fact]
        public void ParityBitsAndParityTest()
        {
            // Project frame header: odd parity over the header bits.
            Assert.False(Tools.CalculateParityBit("0001", "odd", false));
            Assert.True(Tools.CalculateParityBit("0000", "odd", false));
            // UART bit 9.
            Assert.Equal("1", Tools.CalculateParityBit_b2("01000001", "ODD"));
            Assert.Equal("0", Tools.CalculateParityBit_b2("01000001", "EVEN"));
            Assert.True(Tools.TestParity_b2("101000001", "ODD"));
            Assert.False(Tools.TestParity_b2("101000001", "EVEN"));
        }

        [Fact]
        public void BitReversal()
        {
            Assert.Equal("0011", Tools.reverse_bitStream_Base2_string("1100"));
            Assert.Equal((byte)0x05, Tools.reverse_bitStream_byte(0xA0));
            Assert.Equal("80", Tools.reverse_bitStream_Base16_string("01"));
            Assert.Equal(new[] { "c", "b", "a" }, Tools.Reverse_StringArrayIndexes(new[] { "a", "b", "c" }));
        }

        [Fact]
        public void SevenBitAddressShiftsToEightBitAndBack()
        {
            Assert.Equal("A0", Tools.Shift_bit_positions_StringBase2(true, "50", 1));
            Assert.Equal("50", Tools.Shift_bit_positions_StringBase2(false, "A0", 1));
        }
    }
}
