/*
 * Describes server packet 142, which declares a Length of 0; its first field is at offset 4, so
 * bytes 2 and 3 carry no field.
 */
using System;

namespace GamePackets.Server
{
    [PacketInfo(Source = PacketSource.Server, ID = 142, Length = 0, Description = "同步商店版本")]
    public sealed class 同步商店数据 : GamePacket
    {
        [Field(Position = 4, Length = 4)] public int 版本编号;
        [Field(Position = 8, Length = 4)] public int 商品数量;
        /// <summary>
        /// Declared with Length 0 and starts as an empty array, not null.
        /// </summary>
        [Field(Position = 12, Length = 0)] public byte[] 文件内容 = Array.Empty<byte>();
    }
}
