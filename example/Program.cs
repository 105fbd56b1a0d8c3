/*
 * Writes a MsgInfoGetRep and then a PVP_Data to one memory stream and prints the bytes. It then
 * rewinds and reads both back in the same order, and prints their fields.
 */
using System;
using System.IO;
using ProtoBuf;
using VitServer;

var model = new ProtoModelSerializer();

var reply = new MsgInfoGetRep { result = 1, url = "http://example.com/info" };
reply.intInfo.Add(new ValueInt());
reply.intInfo.Add(new ValueInt());
var pvp = new PVP_Data { score = 1500, level = 30, name = "Alice", fightPower = 9800, vip = 3 };

// Both messages on one stream, each behind its length.
var stream = new MemoryStream();
model.SerializeWithLengthPrefix(stream, reply, typeof(MsgInfoGetRep), PrefixStyle.Base128, 0);
model.SerializeWithLengthPrefix(stream, pvp, typeof(PVP_Data), PrefixStyle.Base128, 0);
Console.WriteLine("bytes: " + BitConverter.ToString(stream.ToArray()));

// Writing left the position at the end, so it must go back to zero. Each read then takes one
// length prefix and its message, which leaves the second read starting at the PVP_Data.
stream.Position = 0;
var readReply = (MsgInfoGetRep)model.DeserializeWithLengthPrefix(stream, null, typeof(MsgInfoGetRep), PrefixStyle.Base128, 0);
var readPvp = (PVP_Data)model.DeserializeWithLengthPrefix(stream, null, typeof(PVP_Data), PrefixStyle.Base128, 0);
Console.WriteLine($"MsgInfoGetRep: result={readReply.result} url={readReply.url} intInfo entries={readReply.intInfo.Count}");
Console.WriteLine($"PVP_Data: score={readPvp.score} level={readPvp.level} name={readPvp.name} fightPower={readPvp.fightPower} vip={readPvp.vip}");
