/*
 * Checks the wire encoding of SOLLAVO.Proto messages byte by byte. RoundTrip serializes a message,
 * compares the spaced uppercase hex with an expected string worked out by hand, then decodes that
 * expected string and returns the result for field checks. Later facts cover required fields
 * against optional defaults, zigzag integers, merging into lists already held, absent nested
 * messages and truncated input.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLLAVO.Proto;
using Xunit;

public class MessageTests
{
	// RoomBasicInfo{roomID=1, roomName="a", roomflag=0, maxCount=4, roomQueue=2}: 11 bytes
	const string Basic = "08 01 12 01 61 18 00 20 04 30 02";

	/// <summary>
	/// A fresh instance on each call lets several messages nest their own copy matching Basic.
	/// </summary>
	static RoomBasicInfo NewBasic()
	{
		return new RoomBasicInfo { roomID = 1, roomName = "a", roomflag = 0, maxCount = 4, roomQueue = 2 };
	}

	/// <summary>
	/// Gives the same layout as the expected strings, e.g. bytes 0x08, 0xAC become "08 AC".
	/// </summary>
	static string Hex(byte[] bytes)
	{
		return BitConverter.ToString(bytes).Replace("-", " ");
	}

	static T Read<T>(string hex)
	{
		// Spaces are stripped before parsing, and Convert.FromHexString throws on an odd digit
		// count or a non-hex character.
		return Serializer.Deserialize<T>(new MemoryStream(Convert.FromHexString(hex.Replace(" ", ""))));
	}

	/// <summary>Writes the message, checks the bytes against the hand-worked encoding and reads it back.</summary>
	static T RoundTrip<T>(T message, string hex)
	{
		var stream = new MemoryStream();
		Serializer.Serialize(stream, message);
		Assert.Equal(hex, Hex(stream.ToArray()));
		// The assert has already proved the written bytes equal the expected string, so decoding
		// that string is the same as decoding the output.
		return Read<T>(hex);
	}

	[Fact]
	public void PacketHeader()
	{
		// 300 becomes the varint AC 02 (low seven bits 0x2C with the continue bit set, then 2).
		// errcode -2 zigzags to 03 under tag 0x30 for field 6. The zero sessID and cmdID are not
		// written.
		var head = RoundTrip(new MsgHead { msgID = 1, opcode = 300, timeStamp = 5, errcode = -2 }, "08 01 10 AC 02 20 05 30 03");
		Assert.Equal(new uint[] { 1, 300, 0, 5, 0 }, new[] { head.msgID, head.opcode, head.sessID, head.timeStamp, head.cmdID });
		Assert.Equal(-2, head.errcode);
	}

	[Fact]
	public void LogIn()
	{
		var login = RoundTrip(new UserLogin { userID = 7, userName = "ann", editionID = 2, version = "1.0" }, "08 07 12 03 61 6E 6E 18 02 22 03 31 2E 30");
		Assert.Equal((7u, "ann", 2u, "1.0"), (login.userID, login.userName, login.editionID, login.version));
	}

	[Fact]
	public void AutoMatch()
	{
		// matchValue was never set yet appears as 10 00, so field 2 is written even at zero.
		var match = RoundTrip(new AutoMatch { roomQueue = 1, matchRank = 3, userParam = "x" }, "08 01 10 00 18 03 22 01 78");
		Assert.Equal((1u, 0u, 3u, "x"), (match.roomQueue, match.matchValue, match.matchRank, match.userParam));

		// The nested peer is length-delimited: tag 12, then 05, the length of its own bytes 08 05
		// 12 01 62.
		var result = RoundTrip(new MatchResult { roomID = 9, peer = new UserCommon { id = 5, name = "b" } }, "08 09 12 05 08 05 12 01 62");
		Assert.Equal((9u, 5u, "b"), (result.roomID, result.peer.id, result.peer.name));
	}

	[Fact]
	public void UsersDetails()
	{
		var user = new UserCommon { id = 1, name = "a", sessID = 2, status = USER_STATUS.US_OFFLINE, roomid = 3, param = "p" };
		var common = RoundTrip(user, "08 01 12 01 61 18 02 28 03 32 01 70");
		Assert.Equal((1u, "a", 2u, USER_STATUS.US_OFFLINE, 3u, "p"), (common.id, common.name, common.sessID, common.status, common.roomid, common.param));

		// An empty UserGameInfo still costs 12 00, a zero-length nested message, which is why
		// gameinfo decodes as non-null.
		var info = RoundTrip(new UserInfo { basicinfo = new UserCommon { id = 4 }, gameinfo = new UserGameInfo() }, "0A 02 08 04 12 00");
		Assert.Equal(4u, info.basicinfo.id);
		Assert.NotNull(info.gameinfo);

		var infoList = new UserInfoList();
		infoList.users.Add(new UserCommon { id = 1 });
		infoList.users.Add(new UserCommon { id = 2 });
		// Each list element gets its own 0A tag and length prefix.
		Assert.Equal(new uint[] { 1, 2 }, RoundTrip(infoList, "0A 02 08 01 0A 02 08 02").users.ConvertAll(u => u.id));

		var idList = new UserIdList();
		idList.userids.AddRange(new uint[] { 1, 300 });
		// The uint list is not packed: every element repeats tag 08, and 300 again takes AC 02.
		Assert.Equal(new uint[] { 1, 300 }, RoundTrip(idList, "08 01 08 AC 02").userids);

		var upload = new UploadUserData();
		upload.users.Add(new UserCommon { id = 3, name = "c" });
		Assert.Equal("c", Assert.Single(RoundTrip(upload, "0A 05 08 03 12 01 63").users).name);

		Assert.Equal(1u, RoundTrip(new UserConnStatus { connStatus = 1 }, "08 01").connStatus);
	}

	[Fact]
	public void Invite()
	{
		var invite = RoundTrip(new UserInvite { srcID = 2, srcName = "bo", roomid = 5 }, "08 02 12 02 62 6F 18 05");
		Assert.Equal((2u, "bo", 5u), (invite.srcID, invite.srcName, invite.roomid));
	}

	[Fact]
	public void SearchAndCreateRooms()
	{
		var search = new SearchRoom { roomQueue = 1, count = 10, maxUserCount = 4 };
		search.condition.Add(new SearchFilter { index = 2, opt = SearchFilter.FilterOpt.OVER, value = new Variant { type = Variant.AttrType.INT, val_int = -3 } });
		var create = new CreateRoom { roomQueue = 1, roomName = "r", maxCount = 4 };
		create.roomAttr.Add(new SOLLAVO.Proto.Attribute { index = 1, value = new Variant { type = Variant.AttrType.STRING, val_str = "hi" } });

		// Each nested level is prefixed by its byte length. 0A 12 opens 18 bytes of search, whose
		// condition 1A 0A holds 10 bytes, and 12 15 opens 21 bytes of create. Inside, val_int -3
		// zigzags to 05 and the STRING type shows as 08 01.
		var both = RoundTrip(new SearchAndCreate { search = search, create = create },
			"0A 12 08 01 10 0A 1A 0A 08 02 10 02 1A 04 08 00 10 05 28 04"
			+ " 12 15 08 01 12 01 72 18 00 20 04 32 0A 08 01 12 06 08 01 1A 02 68 69");
		Assert.Equal((1u, 10u, 0u, 4u), (both.search.roomQueue, both.search.count, both.search.freePos, both.search.maxUserCount));
		var filter = Assert.Single(both.search.condition);
		Assert.Equal((2u, SearchFilter.FilterOpt.OVER, Variant.AttrType.INT, -3), (filter.index, filter.opt, filter.value.type, filter.value.val_int));
		Assert.Equal((1u, "r", 0u, 4u, 0u), (both.create.roomQueue, both.create.roomName, both.create.roomflag, both.create.maxCount, both.create.autoRunCount));
		var attr = Assert.Single(both.create.roomAttr);
		Assert.Equal((1u, Variant.AttrType.STRING, "hi"), (attr.index, attr.value.type, attr.value.val_str));
	}

	[Fact]
	public void DescribeRooms()
	{
		Assert.Equal(3u, RoundTrip(new RoomID { roomID = 3 }, "08 03").roomID);

		var general = new RoomGeneralInfo { basic = NewBasic(), currCount = 1 };
		general.attrs.Add(new SOLLAVO.Proto.Attribute { index = 0, value = new Variant { val_int = 1 } });
		var list = new RoomList();
		list.rooms.Add(general);
		// 19 hex is 25 bytes: the 11-byte basic with its 0A 0B prefix, currCount 10 01, and one
		// attrs entry 32 08 whose Variant writes type 0 and val_int 1 zigzagged to 02.
		var room = Assert.Single(RoundTrip(list, "0A 19 0A 0B " + Basic + " 10 01 32 08 08 00 12 04 08 00 10 02").rooms);
		// autoRunCount is absent from Basic and decodes as 0.
		Assert.Equal((1u, "a", 0u, 4u, 0u, 2u), (room.basic.roomID, room.basic.roomName, room.basic.roomflag, room.basic.maxCount, room.basic.autoRunCount, room.basic.roomQueue));
		Assert.Equal((1u, 0u, 1), (room.currCount, Assert.Single(room.attrs).index, room.attrs[0].value.val_int));

		var game = new RoomGameInfo { basic = NewBasic(), udpip = "h", udpport = 9 };
		game.users.Add(new UserGameInfo());
		game.users.Add(new UserGameInfo());
		// The two empty users each appear as 12 00, and udpport 9 follows under tag 20.
		var info = RoundTrip(new RoomInfo { basicinfo = NewBasic(), gameinfo = game }, "0A 0B " + Basic + " 12 16 0A 0B " + Basic + " 12 00 12 00 1A 01 68 20 09");
		Assert.Equal(1u, info.basicinfo.roomID);
		Assert.Equal((2u, 2, "h", 9u), (info.gameinfo.basic.roomQueue, info.gameinfo.users.Count, info.gameinfo.udpip, info.gameinfo.udpport));
	}

	[Fact]
	public void JoinAndSitDown()
	{
		var join = RoundTrip(new UserJoinRoom { userid = 1, roomid = 2 }, "08 01 10 02");
		Assert.Equal((1u, 2u), (join.userid, join.roomid));

		// seat -1 zigzags to 01.
		var sit = RoundTrip(new UserSitDown { userid = 1, seat = -1, param = "s" }, "08 01 10 01 1A 01 73");
		Assert.Equal((1u, -1, "s"), (sit.userid, sit.seat, sit.param));
	}

	[Fact]
	public void AttachServersAndHandOutAddresses()
	{
		// 8000 is the varint C0 3E, and false is still written as 10 00.
		var lobby = RoundTrip(new Attach2Lobby { port = 8000, clearData = false }, "08 C0 3E 10 00");
		Assert.Equal((8000u, false), (lobby.port, lobby.clearData));

		Assert.Equal(1u, RoundTrip(new Attach2GS { port = 1 }, "08 01").port);

		var start = RoundTrip(new GSStartParam { csip = "cs", csport = 1 }, "0A 02 63 73 10 01");
		Assert.Equal(("cs", 1u), (start.csip, start.csport));

		var addr = RoundTrip(new RoomGSAddr { roomID = 1, gsip = "g", gsport = 2 }, "08 01 12 01 67 18 02");
		Assert.Equal((1u, "g", 2u), (addr.roomID, addr.gsip, addr.gsport));
	}

	[Fact]
	public void RequiredFieldsAreWrittenAndOptionalOnesFallBackToTheirDefaults()
	{
		// Even empty, MsgHead writes msgID and opcode and Variant writes its type. An empty name
		// and US_OFFLINE are left out of UserCommon.
		RoundTrip(new MsgHead(), "08 00 10 00");
		RoundTrip(new Variant(), "08 00");
		RoundTrip(new UserCommon { id = 1, name = "", status = USER_STATUS.US_OFFLINE }, "08 01");

		// Decoding fills absent optional fields with their defaults: "", 0 or US_OFFLINE.
		var user = Read<UserCommon>("08 01");
		Assert.Equal(("", 0u, USER_STATUS.US_OFFLINE, 0u, ""), (user.name, user.sessID, user.status, user.roomid, user.param));
		var match = Read<AutoMatch>("08 01 10 02 18 03");
		Assert.Equal("", match.userParam);
	}

	[Fact]
	public void ZigZagFieldsKeepSmallNegativesShortAndCoverTheWholeRange()
	{
		// Zigzag maps -64 to 127, which fits in one byte, while 64 maps to 128 and needs two. The
		// extremes map to 0xFFFFFFFF and 0xFFFFFFFE, the five-byte maximum.
		Assert.Equal(-64, RoundTrip(new UserSitDown { seat = -64 }, "08 00 10 7F").seat);
		Assert.Equal(64, RoundTrip(new UserSitDown { seat = 64 }, "08 00 10 80 01").seat);
		Assert.Equal(int.MinValue, RoundTrip(new MsgHead { errcode = int.MinValue }, "08 00 10 00 30 FF FF FF FF 0F").errcode);
		Assert.Equal(int.MaxValue, RoundTrip(new Variant { val_int = int.MaxValue }, "08 00 10 FE FF FF FF 0F").val_int);
	}

	[Fact]
	public void DecodingAppendsToListsAlreadyHeld()
	{
		var ids = new UserIdList();
		ids.userids.Add(7);
		// Merge appends to the existing list, so 7 stays first.
		Serializer.Merge(new MemoryStream(new byte[] { 0x08, 0x01, 0x08, 0x02 }), ids);
		Assert.Equal(new uint[] { 7, 1, 2 }, ids.userids);
	}

	[Fact]
	public void AbsentNestedMessagesStayNull()
	{
		// An absent nested field stays null, while a present zero-length one such as 0A 00 yields
		// an instance.
		Assert.Null(Read<MatchResult>("08 09").peer);
		Assert.Null(Read<RoomInfo>("0A 00").gameinfo);
		Assert.Null(Read<UserInfo>("0A 00").gameinfo);
		var both = Read<SearchAndCreate>("0A 02 08 01");
		Assert.Equal(1u, both.search.roomQueue);
		Assert.Null(both.create);
		Assert.Null(Read<SearchFilter>("08 01 10 01").value);
	}

	[Fact]
	public void TruncatedMessageIsRefused()
	{
		// The first input declares a five-byte string but holds one byte. In the second, 81 sets
		// the continue bit but the stream ends there.
		Assert.Throws<EndOfStreamException>(() => Read<UserLogin>("08 01 12 05 61"));
		Assert.Throws<EndOfStreamException>(() => Read<MsgHead>("08 81"));
	}
}
