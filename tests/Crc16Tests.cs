/*
 * xUnit tests pin Crc16 results for a fixed six-byte frame and check that each method throws when
 * given fewer bytes than it covers.
 */
using System;
using Xunit;

namespace AirconMonitor
{
    public class Crc16Tests
    {
        static readonly byte[] Frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A };

        [Fact]
        public void CalcCRC16ReadsOnlyTheFirstSixBytes()
        {
            Assert.Equal(0xCDC5, Crc16.CalcCRC16(Frame));
            // Appending the checksum as C5 then CD, low byte first, leaves the result unchanged,
            // so bytes after the sixth are not read.
            Assert.Equal(0xCDC5, Crc16.CalcCRC16(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }));
        }

        [Fact]
        public void ShorterMethodsCoverFourAndFiveBytes()
        {
            Assert.Equal(0xD8F1, Crc16.CalcCRC16_4byte(Frame));
            Assert.Equal(0x8419, Crc16.CalcCRC16_5byte(Frame));
        }

        [Fact]
        public void InputShorterThanCoveredThrows()
        {
            // Each array here is one byte short of what the method reads, so indexing fails.
            Assert.Throws<IndexOutOfRangeException>(() => Crc16.CalcCRC16(new byte[5]));
            Assert.Throws<IndexOutOfRangeException>(() => Crc16.CalcCRC16_4byte(new byte[3]));
            Assert.Throws<IndexOutOfRangeException>(() => Crc16.CalcCRC16_5byte(new byte[4]));
        }
    }
}
