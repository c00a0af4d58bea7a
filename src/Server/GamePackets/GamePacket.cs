/*
 * Turns a packet object into bytes by reflection: the class's PacketInfo attribute supplies the ID
 * and length, and each public field's FieldAttribute gives the byte offset it is written at.
 */
using System;
using System.IO;
using System.Reflection;

namespace GamePackets
{
    public enum PacketSource
    {
        Server
    }

    public sealed class PacketInfo : Attribute
    {
        public PacketSource Source;
        public ushort ID;
        public ushort Length;
        public string Description;
    }

    public sealed class FieldAttribute : Attribute
    {
        public int Position;
        public int Length;
    }

    public abstract class GamePacket
    {
        public byte[] GetBytes()
        {
            var info = GetType().GetCustomAttribute<PacketInfo>();
            using var stream = new MemoryStream();
            using var writer = new BinaryWriter(stream);
            // The ID fills bytes 0–1, and fields are then written at their Position, so any bytes
            // no field covers stay zero.
            writer.Write(info.ID);
            foreach (var field in GetType().GetFields())
            {
                stream.Position = field.GetCustomAttribute<FieldAttribute>().Position;
                // The dynamic cast picks the BinaryWriter overload for the runtime type, so an int
                // takes four little-endian bytes and a byte array is written raw.
                writer.Write((dynamic)field.GetValue(this));
            }
            // Length 0 marks a variable-size packet, whose total size goes in bytes 2–3. Otherwise
            // the stream is padded with zeros or cut to the fixed size.
            if (info.Length == 0)
            {
                stream.Position = 2;
                writer.Write((ushort)stream.Length);
            }
            else
                stream.SetLength(info.Length);
            return stream.ToArray();
        }
    }
}
