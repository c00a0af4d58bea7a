/*
 * Maps server packet 529 onto a fixed 39-byte layout.
 */
namespace GamePackets.Server
{
    [PacketInfo(Source = PacketSource.Server, ID = 529, Length = 39, Description = "UnknownS3")]
    public sealed class UnknownS3 : GamePacket
    {
        /// <summary>
        /// Starts at offset 2 and runs 37 bytes, so it fills bytes 2 through 38.
        /// </summary>
        [Field(Position = 2, Length = 37)] public byte[] Data = new byte[37];
    }
}
