/*
 * Describes server packet 65 as a fixed 16-byte layout whose fields sit at set byte offsets.
 */
namespace GamePackets.Server
{
    [PacketInfo(Source = PacketSource.Server, ID = 65, Length = 16, Description = "同步Npcc数据")]
    public sealed class 同步Npcc数据 : GamePacket
    {
        [Field(Position = 2, Length = 4)]  public int ObjectID;
        [Field(Position = 6, Length = 2)]  public ushort MonID;
        /// <summary>
        /// Bytes 8 and 9 lie between MonID and Grade with no field over them; Grade is 3 unless
        /// set.
        /// </summary>
        [Field(Position = 10, Length = 1)] public byte Grade = 3;
        [Field(Position = 11, Length = 1)] public byte CurrentLevel;
        /// <summary>
        /// Covers bytes 12 to 15, the last four of the 16-byte frame.
        /// </summary>
        [Field(Position = 12, Length = 4)] public int MaxHP;
    }
}
