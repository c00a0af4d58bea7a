/*
 * Compares each packet's bytes with a hex dump, covering both fixed-size and length-prefixed
 * layouts.
 */
#:package xunit.v3@3.2.2
#:project ../src/Server/GamePackets
using GamePackets.Server;
using Xunit;

public class PacketTests
{
    [Fact]
    public void Npcc()
    {
        var packet = new 同步Npcc数据 { ObjectID = 1, MonID = 2, CurrentLevel = 4, MaxHP = 5 };
        // This is a fixed 16-byte packet: ID 0x0041, then ObjectID and MonID as four-byte ints.
        Assert.Equal("41000100000002000000030405000000", Convert.ToHexString(packet.GetBytes()));
    }

    [Fact]
    public void Shop()
    {
        var packet = new 同步商店数据 { 版本编号 = 1, 商品数量 = 2, 文件内容 = [0xAB, 0xCD] };
        // 0x000E, or 14, at offset 2 is the total length written for this variable-size packet.
        Assert.Equal("8E000E000100000002000000ABCD", Convert.ToHexString(packet.GetBytes()));
    }

    [Fact]
    public void Unknown()
    {
        var packet = new UnknownS3 { Data = [7, 8] };
        // Only four bytes are set, and 35 zero bytes pad the packet to its fixed 39 bytes.
        Assert.Equal("1102" + "0708" + new string('0', 70), Convert.ToHexString(packet.GetBytes()));
    }
}
