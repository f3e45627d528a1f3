// Part of a stand-in for Microsoft SQL Server (not the real product): builds the bytes of a
// TDS message (tokens, little-endian numbers, UCS-2 strings) before they are cut into packets.
using System;
using System.IO;
using System.Text;

namespace SqlServerStandIn.Tds
{
    internal sealed class TdsWriter
    {
        private readonly MemoryStream buffer = new MemoryStream();

        public int Length
        {
            get { return (int)buffer.Length; }
        }

        public void Byte(int value)
        {
            buffer.WriteByte((byte)value);
        }

        public void UInt16(int value)
        {
            Byte(value);
            Byte(value >> 8);
        }

        public void Int32(int value)
        {
            UInt16(value);
            UInt16(value >> 16);
        }

        public void Int64(long value)
        {
            Int32((int)value);
            Int32((int)(value >> 32));
        }

        public void Bytes(byte[] value)
        {
            buffer.Write(value, 0, value.Length);
        }

        public void Unicode(string value)
        {
            Bytes(Encoding.Unicode.GetBytes(value));
        }

        /// <summary>B_VARCHAR: a one-byte character count, then UCS-2.</summary>
        public void BVarChar(string value)
        {
            value = value ?? "";
            Byte(value.Length);
            Unicode(value);
        }

        /// <summary>US_VARCHAR: a two-byte character count, then UCS-2.</summary>
        public void UsVarChar(string value)
        {
            value = value ?? "";
            UInt16(value.Length);
            Unicode(value);
        }

        /// <summary>Writes a two-byte length at a position saved earlier: the bytes written since.</summary>
        public void PatchLength(int position)
        {
            int length = Length - position - 2;
            byte[] data = buffer.GetBuffer();
            data[position] = (byte)length;
            data[position + 1] = (byte)(length >> 8);
        }

        public void Append(TdsWriter other)
        {
            other.buffer.WriteTo(buffer);
        }

        public byte[] ToArray()
        {
            return buffer.ToArray();
        }
    }
}
