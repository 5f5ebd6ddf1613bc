/*
 * Shows a protobuf round trip. Write serializes a message into memory, prints its bytes as spaced
 * hex and returns them. Read parses those bytes back, so Main can print every field after
 * decoding.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLLAVO.Proto;

static class Program
{
	static byte[] Write<T>(T message)
	{
		using (var stream = new MemoryStream())
		{
			Serializer.Serialize(stream, message);
			byte[] bytes = stream.ToArray();
			Console.WriteLine(typeof(T).Name + ": " + BitConverter.ToString(bytes).Replace("-", " "));
			return bytes;
		}
	}

	static T Read<T>(byte[] bytes)
	{
		using (var stream = new MemoryStream(bytes))
		{
			return Serializer.Deserialize<T>(stream);
		}
	}

	static void Main()
	{
		// The unset timeStamp and cmdID print as 0. errcode -1 is zigzag-encoded, so it travels as
		// the single byte 01.
		MsgHead head = Read<MsgHead>(Write(new MsgHead { msgID = 1, opcode = 300, sessID = 42, errcode = -1 }));
		Console.WriteLine("  msgID={0} opcode={1} sessID={2} timeStamp={3} cmdID={4} errcode={5}",
			head.msgID, head.opcode, head.sessID, head.timeStamp, head.cmdID, head.errcode);

		UserLogin login = Read<UserLogin>(Write(new UserLogin { userID = 7, userName = "ann", version = "1.0" }));
		Console.WriteLine("  userID={0} userName={1} editionID={2} version={3}",
			login.userID, login.userName, login.editionID, login.version);
	}
}
