// Part of a stand-in for Microsoft SQL Server (not the real product): reads the numbers and
// strings of a TDS message that a client sent.
using System;
using System.Text;

namespace SqlServerStandIn.Tds
{
    /// <summary>
    /// Reads little-endian integers, byte runs and UTF-16 strings from a TDS message at a movable
    /// position; BVarChar and UsVarChar first read a one- or two-byte character count.
    /// </summary>
    internal sealed class TdsReader
    {
        private readonly byte[] data;
        private int position;

        public TdsReader(byte[] data, int position)
        {
            this.data = data;
            this.position = position;
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        public bool AtEnd
        {
            get { return position >= data.Length; }
        }

        public byte Peek()
        {
            return data[position];
        }

        public byte Byte()
        {
            if (position >= data.Length)
            {
                throw new FormatException("The TDS message ended too soon.");
            }
            return data[position++];
        }

        public int UInt16()
        {
            return Byte() | (Byte() << 8);
        }

        public int Int32()
        {
            return UInt16() | (UInt16() << 16);
        }

        public long Int64()
        {
            long low = (uint)Int32();
            return low | ((long)Int32() << 32);
        }

        public byte[] Bytes(int count)
        {
            if (count < 0 || position + count > data.Length)
            {
                throw new FormatException("The TDS message ended too soon.");
            }
            byte[] result = new byte[count];
            Array.Copy(data, position, result, 0, count);
            position += count;
            return result;
        }

        public string Unicode(int characters)
        {
            return Encoding.Unicode.GetString(Bytes(characters * 2));
        }

        public string BVarChar()
        {
            return Unicode(Byte());
        }

        public string UsVarChar()
        {
            return Unicode(UInt16());
        }
    }
}
