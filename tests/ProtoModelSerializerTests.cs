/*
 * Round-trips the message types through ProtoModelSerializer and checks both field values and
 * exact bytes. Bytes writes a message to a fresh stream, and Read parses bytes as the given type.
 * When Read is handed an instance it merges into that instance, which the tests use to show that
 * reads append to lists and replace null ones. FullPvpData gives every PVP_Data member a distinct
 * nonzero value, so other types can be checked against a known set of fields.
 */
using System;
using System.IO;
using System.Linq;
using VitServer;
using Xunit;

public class ProtoModelSerializerTests
{
    private readonly ProtoModelSerializer model = new ProtoModelSerializer();

    private byte[] Bytes(object message)
    {
        var stream = new MemoryStream();
        model.Serialize(stream, message);
        return stream.ToArray();
    }

    /// <summary>
    /// When into is null the serializer builds a new T. Otherwise it fills the given instance and
    /// returns that same object.
    /// </summary>
    private T Read<T>(byte[] bytes, T into = null) where T : class
    {
        return (T)model.Deserialize(new MemoryStream(bytes), into, typeof(T));
    }

    private PVP_Data FullPvpData()
    {
        return new PVP_Data { score = 1, level = 2, name = "n", templateID = 4, generallevel = 5, generalStar = 6,
            fightPower = 7, guid = 8, fashion = 9, vip = 10, head = 11, frame = 12 };
    }

    [Fact]
    public void EveryKeyedTypeIsWrittenAndReadAsItself()
    {
        // Every type in the VitServer namespace of this assembly is counted. Adding or removing a
        // type without changing 106 fails here.
        var types = typeof(PVP_Data).Assembly.GetTypes().Where(t => t.Namespace == "VitServer").ToList();
        Assert.Equal(106, types.Count);
        foreach (var type in types)
        {
            // DeepClone of a default instance must come back as exactly the same type, not a base
            // type or another mapped type.
            Assert.IsType(type, model.DeepClone(Activator.CreateInstance(type)));
        }
    }

    [Fact]
    public void InfoGetReplyAndUpdateRequestKeepTheirLists()
    {
        var reply = new MsgInfoGetRep { result = -3, url = "http://u" };
        reply.intInfo.Add(new ValueInt());
        reply.intInfo.Add(new ValueInt());
        reply.strMapInfo.Add(new ValueStringMap());
        var readReply = Read<MsgInfoGetRep>(Bytes(reply));
        Assert.Equal(-3, readReply.result);
        Assert.Equal("http://u", readReply.url);
        Assert.Equal(2, readReply.intInfo.Count);
        Assert.Single(readReply.strMapInfo);
        Assert.Empty(readReply.stringInfo);
        // The target's intInfo is null, yet the read yields two entries, so the read creates the
        // list itself.
        Assert.Equal(2, Read(Bytes(reply), new MsgInfoGetRep { intInfo = null }).intInfo.Count);

        var request = new MsgInfoUpdateReq { token = "t", deviceid = "d", version = "v" };
        request.boolInfo.Add(new ValueBool());
        request.strAryInfo.Add(new ValueStringAry());
        var readRequest = Read<MsgInfoUpdateReq>(Bytes(request));
        Assert.Equal(("t", "d", "v"), (readRequest.token, readRequest.deviceid, readRequest.version));
        Assert.Single(readRequest.boolInfo);
        Assert.Single(readRequest.strAryInfo);
        Assert.Empty(readRequest.intInfo);
        Assert.Single(Read(Bytes(request), new MsgInfoUpdateReq { boolInfo = null }).boolInfo);
    }

    [Fact]
    public void InfoGetRequestUpdateReplyAndPvpSkillKeepTheirFields()
    {
        var request = Read<MsgInfoGetReq>(Bytes(new MsgInfoGetReq { token = "t", deviceid = "d", version = "v" }));
        Assert.Equal(("t", "d", "v"), (request.token, request.deviceid, request.version));

        var reply = Read<MsgInfoUpdateRep>(Bytes(new MsgInfoUpdateRep { result = true, url = "http://u" }));
        Assert.True(reply.result);
        Assert.Equal("http://u", reply.url);

        var skill = Read<PVPSkill>(Bytes(new PVPSkill { id = 7, level = -2 }));
        Assert.Equal((7, -2), (skill.id, skill.level));
    }

    [Fact]
    public void UserMonitorAndMonitorConfigRoundTrip()
    {
        var request = new MsgUserMonitorReq { token = "t", channel = "c", deviceid = "d", uid = 42, version = "v" };
        request.objInfo.Add(new ValueObject());
        request.arrayInfo.Add(new ValueArray());
        var read = Read<MsgUserMonitorReq>(Bytes(request));
        Assert.Equal(("t", "c", "d", 42, "v"), (read.token, read.channel, read.deviceid, read.uid, read.version));
        Assert.Single(read.objInfo);
        Assert.Single(read.arrayInfo);
        Assert.Single(Read(Bytes(request), new MsgUserMonitorReq { objInfo = null }).objInfo);

        Assert.Equal(5, Read<MsgUserMonitorRep>(Bytes(new MsgUserMonitorRep { version = 5 })).version);
        Assert.Equal("1.2", Read<MsgMonitorConfigReq>(Bytes(new MsgMonitorConfigReq { version = "1.2" })).version);
        Assert.Equal("{}", Read<MsgMonitorConfigRep>(Bytes(new MsgMonitorConfigRep { config = "{}" })).config);
    }

    [Fact]
    public void PvpDataRoundTrips()
    {
        var read = Read<PVP_Data>(Bytes(FullPvpData()));
        Assert.Equal(new object[] { 1, 2, "n", 4, 5, 6, 7, 8, 9, 10, 11, 12 }, new object[] { read.score, read.level,
            read.name, read.templateID, read.generallevel, read.generalStar, read.fightPower, read.guid, read.fashion,
            read.vip, read.head, read.frame });
    }

    [Fact]
    public void ATypeWithNoMembersKeepsEveryField()
    {
        byte[] bytes = Bytes(FullPvpData());
        // MsgSignInReq has no members, so every PVP_Data field goes to its extension store.
        // Writing it back must then give identical bytes.
        Assert.Equal(bytes, Bytes(Read<MsgSignInReq>(bytes)));
    }

    [Fact]
    public void UnknownFieldsOfATypedMessageAreWrittenBack()
    {
        byte[] bytes = Bytes(FullPvpData());
        // The first two fields map to id and level, and the rest are kept as unknown fields.
        var skill = Read<PVPSkill>(bytes);
        Assert.Equal((1, 2), (skill.id, skill.level));
        Assert.Equal(bytes, Bytes(skill));
    }

    [Fact]
    public void APlainObjectHasNoFields()
    {
        Assert.Empty(Bytes(new object()));
        // A plain object has no mapped fields and no extension store. Its bytes are empty, and
        // reading data as object yields a bare object.
        Assert.Equal(typeof(object), Read<object>(Bytes(FullPvpData())).GetType());
    }

    [Fact]
    public void ASubclassIsRefused()
    {
        var reply = new MsgInfoGetRep();
        reply.intInfo.Add(new SubValueInt());
        // A subclass is refused both as a list entry and as the top-level message.
        Assert.Throws<InvalidOperationException>(() => Bytes(reply));
        Assert.Throws<InvalidOperationException>(() => Bytes(new SubValueInt()));
    }

    [Fact]
    public void SomeFieldsAreAlwaysWrittenAndOthersLeftOutWhenZeroOrEmpty()
    {
        // Each pair is a tag byte followed by a varint zero. Tags 8, 16, 32, 40, 48, 56 and 64 are
        // fields 1, 2 and 4 to 8 with wire type 0. A 10 is field 1 as a length-delimited string of
        // length 0, and an 18 is field 2 in the same form.
        Assert.Equal(new byte[] { 8, 0, 16, 0, 32, 0, 40, 0, 48, 0, 56, 0, 64, 0 }, Bytes(new PVP_Data()));
        Assert.Equal(new byte[] { 8, 0 }, Bytes(new MsgInfoGetRep { url = "" }));
        Assert.Equal(new byte[] { 10, 0 }, Bytes(new MsgUserMonitorReq { token = "", version = "" }));
        Assert.Equal(new byte[] { 10, 0, 18, 0 }, Bytes(new MsgInfoGetReq { token = "", deviceid = "", version = "" }));
    }

    [Fact]
    public void AReadMergesIntoAnExistingInstance()
    {
        var existing = new MsgInfoUpdateReq { token = "old", deviceid = "kept" };
        existing.intInfo.Add(new ValueInt());
        var sent = new MsgInfoUpdateReq { token = "new" };
        sent.intInfo.Add(new ValueInt());
        // The token from the bytes overwrites "old", the deviceid absent from the bytes stays
        // "kept", and the sent list entry is added to the held one.
        var read = Read(Bytes(sent), existing);
        Assert.Same(existing, read);
        Assert.Equal(("new", "kept"), (read.token, read.deviceid));
        Assert.Equal(2, read.intInfo.Count);
    }

    /// <summary>
    /// This type derives from a mapped type to show that the serializer rejects subtypes.
    /// </summary>
    private class SubValueInt : ValueInt { }
}
