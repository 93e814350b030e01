/*
 * Parses each command-line argument as one hex byte and prints three Crc16 checksums of that frame
 * as four hex digits.
 */
using System;

namespace AirconMonitor
{
    class Program
    {
        static void Main(string[] args)
        {
            // Arguments like "0a" or "FF" parse, while text that is not hex or a value above FF
            // throws.
            byte[] Frame = Array.ConvertAll(args, a => Convert.ToByte(a, 16));
            Console.WriteLine("4 bytes: {0:X4}", Crc16.CalcCRC16_4byte(Frame));
            Console.WriteLine("5 bytes: {0:X4}", Crc16.CalcCRC16_5byte(Frame));
            Console.WriteLine("6 bytes: {0:X4}", Crc16.CalcCRC16(Frame));
        }
    }
}
