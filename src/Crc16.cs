/*
 * Computes a 16-bit CRC over a fixed-length prefix of a byte array, using the reflected 0xA001
 * polynomial with a 0xFFFF start, as in the Modbus CRC. The three methods differ only in how many
 * leading bytes they read (6, 4 or 5). Bytes past that count are ignored, and a shorter array
 * throws IndexOutOfRangeException.
 */
using System;

namespace AirconMonitor
{
    class Crc16
    {
        /// <summary>
        /// CRCを求めるメソッド実装
        /// </summary>
        internal static UInt16 CalcCRC16(byte[] Input)
        {
             UInt16 Crc16Result = 0xFFFF;

            const int TimeSize = 6;

            for (int i = 0; i < TimeSize; ++i)
            {
                // Each byte enters at the low bits. For example, with 0xFFFF and byte 0x01 the
                // register becomes 0xFFFE and shifts to 0x7FFF. Its set low bit then gives 0x3FFF
                // ^ 0xA001 = 0x9FFE.
                Crc16Result ^= Input[i];
                for (int j = 0; j < 8; ++j)
                {
                    if ((Crc16Result & 1) != 0)
                    {
                        Crc16Result >>= 1;
                        // The polynomial is applied after the shift only when the bit shifted out
                        // was a 1.
                        Crc16Result ^= 0xA001;
                    }
                    else
                        Crc16Result >>= 1;
                }
            }
            return(Crc16Result);
        }

        internal static UInt16 CalcCRC16_4byte(byte[] Input)
        {
            UInt16 Crc16Result = 0xFFFF;

            const int TimeSize = 4;

            for (int i = 0; i < TimeSize; ++i)
            {
                Crc16Result ^= Input[i];
                for (int j = 0; j < 8; ++j)
                {
                    if ((Crc16Result & 1) != 0)
                    {
                        Crc16Result >>= 1;
                        Crc16Result ^= 0xA001;
                    }
                    else
                        Crc16Result >>= 1;
                }
            }
            return (Crc16Result);
        }

        internal static UInt16 CalcCRC16_5byte(byte[] Input)
        {
            UInt16 Crc16Result = 0xFFFF;

            const int TimeSize = 5;

            for (int i = 0; i < TimeSize; ++i)
            {
                Crc16Result ^= Input[i];
                for (int j = 0; j < 8; ++j)
                {
                    if ((Crc16Result & 1) != 0)
                    {
                        Crc16Result >>= 1;
                        Crc16Result ^= 0xA001;
                    }
                    else
                        Crc16Result >>= 1;
                }
            }
            return (Crc16Result);
        }
    }
}
