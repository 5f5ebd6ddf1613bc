/*
 * Declares the protobuf-net message contracts for users, rooms, matching and searching, plus a
 * separate MsgHead header type. Each class is a plain property bag over private backing fields,
 * with no shared state and no methods, so there is no required call order. Larger messages nest
 * smaller ones: UserCommon, RoomBasicInfo, Attribute, Variant and SearchFilter appear inside other
 * messages, and lists carry repeated entries. Optional members keep an initializer equal to their
 * DefaultValue, so a field left out when written comes back as that same value when read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace SOLLAVO
{
    namespace Proto
    {
        #region Messages

		/// <summary>
		/// Three required uint fields and one optional string. IsRequired makes protobuf-net write
		/// a required field even when it holds 0. userParam is left out of the encoding while it is
		/// the empty string.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="AutoMatch")]
		public class AutoMatch
		{
			/// <summary>
			/// TwosComplement on a uint is a plain varint of 7 bits per byte. For example, 300
			/// takes two bytes, and any value of 2^28 or more takes five.
			/// </summary>
			private uint _roomQueue;
			[ProtoMemberAttribute(1, IsRequired = true, Name="roomQueue", DataFormat = DataFormat.TwosComplement)]
			public uint roomQueue
			{
				get { return _roomQueue; }
				set { _roomQueue = value; }
			}
			private uint _matchValue;
			[ProtoMemberAttribute(2, IsRequired = true, Name="matchValue", DataFormat = DataFormat.TwosComplement)]
			public uint matchValue
			{
				get { return _matchValue; }
				set { _matchValue = value; }
			}
			private uint _matchRank;
			[ProtoMemberAttribute(3, IsRequired = true, Name="matchRank", DataFormat = DataFormat.TwosComplement)]
			public uint matchRank
			{
				get { return _matchRank; }
				set { _matchRank = value; }
			}
			/// <summary>
			/// The initializer and DefaultValue must stay equal. protobuf-net skips a value equal
			/// to DefaultValue when writing, and leaves the initializer in place when the field is
			/// missing on read. If they differed, a value equal to DefaultValue would be dropped
			/// and read back as the initializer.
			/// </summary>
			private string _userParam = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(4, IsRequired = false, Name="userParam", DataFormat = DataFormat.Default)]
			public string userParam
			{
				get { return _userParam; }
				set { _userParam = value; }
			}
		}

		/// <summary>
		/// peer is written under tag 2 as a length-prefixed UserCommon sub-message. It has no
		/// initializer, so it is null on a newly constructed MatchResult until it is assigned.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="MatchResult")]
		public class MatchResult
		{
			private uint _roomID;
			[ProtoMemberAttribute(1, IsRequired = true, Name="roomID", DataFormat = DataFormat.TwosComplement)]
			public uint roomID
			{
				get { return _roomID; }
				set { _roomID = value; }
			}
			private UserCommon _peer;
			[ProtoMemberAttribute(2, IsRequired = true, Name="peer", DataFormat = DataFormat.Default)]
			public UserCommon peer
			{
				get { return _peer; }
				set { _peer = value; }
			}
		}

		/// <summary>
		/// Only msgID and opcode are required. With sessID, timeStamp, cmdID and errcode all at
		/// zero, only tags 1 and 2 reach the wire, and a reader rebuilds the other four as zero.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="MsgHead")]
		public class MsgHead
		{
			private uint _msgID;
			[ProtoMemberAttribute(1, IsRequired = true, Name="msgID", DataFormat = DataFormat.TwosComplement)]
			public uint msgID
			{
				get { return _msgID; }
				set { _msgID = value; }
			}
			private uint _opcode;
			[ProtoMemberAttribute(2, IsRequired = true, Name="opcode", DataFormat = DataFormat.TwosComplement)]
			public uint opcode
			{
				get { return _opcode; }
				set { _opcode = value; }
			}
			/// <summary>
			/// Each optional uint here follows the same pattern: initializer and DefaultValue are
			/// both 0, so 0 is never written and absence reads back as 0.
			/// </summary>
			private uint _sessID = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(3, IsRequired = false, Name="sessID", DataFormat = DataFormat.TwosComplement)]
			public uint sessID
			{
				get { return _sessID; }
				set { _sessID = value; }
			}
			private uint _timeStamp = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(4, IsRequired = false, Name="timeStamp", DataFormat = DataFormat.TwosComplement)]
			public uint timeStamp
			{
				get { return _timeStamp; }
				set { _timeStamp = value; }
			}
			private uint _cmdID = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(5, IsRequired = false, Name="cmdID", DataFormat = DataFormat.TwosComplement)]
			public uint cmdID
			{
				get { return _cmdID; }
				set { _cmdID = value; }
			}
			/// <summary>
			/// errcode is signed and uses ZigZag, which maps 0, -1, 1, -2 to 0, 1, 2, 3. An errcode
			/// of -1 therefore takes one byte, where a negative int in TwosComplement would take
			/// ten.
			/// </summary>
			private int _errcode = default(int);
			[DefaultValue(default(int))]
			[ProtoMemberAttribute(6, IsRequired = false, Name="errcode", DataFormat = DataFormat.ZigZag)]
			public int errcode
			{
				get { return _errcode; }
				set { _errcode = value; }
			}
		}

		/// <summary>
		/// Field numbers come from the ProtoMember tags, not from declaration order. Moving members
		/// around leaves the bytes unchanged, while changing a tag breaks agreement with the other
		/// side.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserInvite")]
		public class UserInvite
		{
			private uint _srcID;
			[ProtoMemberAttribute(1, IsRequired = true, Name="srcID", DataFormat = DataFormat.TwosComplement)]
			public uint srcID
			{
				get { return _srcID; }
				set { _srcID = value; }
			}
			private string _srcName = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(2, IsRequired = false, Name="srcName", DataFormat = DataFormat.Default)]
			public string srcName
			{
				get { return _srcName; }
				set { _srcName = value; }
			}
			private uint _roomid;
			[ProtoMemberAttribute(3, IsRequired = true, Name="roomid", DataFormat = DataFormat.TwosComplement)]
			public uint roomid
			{
				get { return _roomid; }
				set { _roomid = value; }
			}
		}

		/// <summary>
		/// Used as a nested record by MatchResult, UserInfo, UserInfoList and UploadUserData. Only
		/// id is required, so a UserCommon with just id set, and every other member at its default,
		/// encodes as tag 1 alone.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserCommon")]
		public class UserCommon
		{
			private uint _id;
			[ProtoMemberAttribute(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
			public uint id
			{
				get { return _id; }
				set { _id = value; }
			}
			private string _name = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(2, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			private uint _sessID = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(3, IsRequired = false, Name="sessID", DataFormat = DataFormat.TwosComplement)]
			public uint sessID
			{
				get { return _sessID; }
				set { _sessID = value; }
			}
			/// <summary>
			/// Enums travel as the varint of their ProtoEnum Value. US_OFFLINE is 0, so this
			/// default is omitted on write and restored on read.
			/// </summary>
			private USER_STATUS _status = USER_STATUS.US_OFFLINE;
			[DefaultValue(USER_STATUS.US_OFFLINE)]
			[ProtoMemberAttribute(4, IsRequired = false, Name="status", DataFormat = DataFormat.TwosComplement)]
			public USER_STATUS status
			{
				get { return _status; }
				set { _status = value; }
			}
			private uint _roomid = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(5, IsRequired = false, Name="roomid", DataFormat = DataFormat.TwosComplement)]
			public uint roomid
			{
				get { return _roomid; }
				set { _roomid = value; }
			}
			private string _param = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(6, IsRequired = false, Name="param", DataFormat = DataFormat.Default)]
			public string param
			{
				get { return _param; }
				set { _param = value; }
			}
		}

		/// <summary>
		/// A single required uint, so a room id of 0 is still written as tag 1 with value 0.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="RoomID")]
		public class RoomID
		{
			private uint _roomID;
			[ProtoMemberAttribute(1, IsRequired = true, Name="roomID", DataFormat = DataFormat.TwosComplement)]
			public uint roomID
			{
				get { return _roomID; }
				set { _roomID = value; }
			}
		}

		/// <summary>
		/// Tags 2 to 5 have the same names and types as in CreateRoom, but tags 1 and 6 differ. If
		/// a CreateRoom's bytes were read as this type, its roomQueue would land in roomID and its
		/// tag 6 entries would not fit the roomQueue field.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="RoomBasicInfo")]
		public class RoomBasicInfo
		{
			private uint _roomID;
			[ProtoMemberAttribute(1, IsRequired = true, Name="roomID", DataFormat = DataFormat.TwosComplement)]
			public uint roomID
			{
				get { return _roomID; }
				set { _roomID = value; }
			}
			private string _roomName = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(2, IsRequired = false, Name="roomName", DataFormat = DataFormat.Default)]
			public string roomName
			{
				get { return _roomName; }
				set { _roomName = value; }
			}
			private uint _roomflag;
			[ProtoMemberAttribute(3, IsRequired = true, Name="roomflag", DataFormat = DataFormat.TwosComplement)]
			public uint roomflag
			{
				get { return _roomflag; }
				set { _roomflag = value; }
			}
			private uint _maxCount;
			[ProtoMemberAttribute(4, IsRequired = true, Name="maxCount", DataFormat = DataFormat.TwosComplement)]
			public uint maxCount
			{
				get { return _maxCount; }
				set { _maxCount = value; }
			}
			private uint _autoRunCount = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(5, IsRequired = false, Name="autoRunCount", DataFormat = DataFormat.TwosComplement)]
			public uint autoRunCount
			{
				get { return _autoRunCount; }
				set { _autoRunCount = value; }
			}
			private uint _roomQueue = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(6, IsRequired = false, Name="roomQueue", DataFormat = DataFormat.TwosComplement)]
			public uint roomQueue
			{
				get { return _roomQueue; }
				set { _roomQueue = value; }
			}
		}

		/// <summary>
		/// Only userID is required. editionID at 0 and an empty userName or version are left out of
		/// the encoding.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserLogin")]
		public class UserLogin
		{
			private uint _userID;
			[ProtoMemberAttribute(1, IsRequired = true, Name="userID", DataFormat = DataFormat.TwosComplement)]
			public uint userID
			{
				get { return _userID; }
				set { _userID = value; }
			}
			private string _userName = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(2, IsRequired = false, Name="userName", DataFormat = DataFormat.Default)]
			public string userName
			{
				get { return _userName; }
				set { _userName = value; }
			}
			private uint _editionID = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(3, IsRequired = false, Name="editionID", DataFormat = DataFormat.TwosComplement)]
			public uint editionID
			{
				get { return _editionID; }
				set { _editionID = value; }
			}
			private string _version = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(4, IsRequired = false, Name="version", DataFormat = DataFormat.Default)]
			public string version
			{
				get { return _version; }
				set { _version = value; }
			}
		}

		/// <summary>
		/// Pairs a required type with two optional value slots. Nothing here keeps type in step
		/// with which slot is filled, and both slots hold 0 and "" when unset. A Variant of type
		/// INT with val_int 5 writes tags 1 and 2; with val_int 0 it writes only tag 1.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="Variant")]
		public class Variant
		{
			/// <summary>
			/// The ProtoEnum Value is what goes on the wire. Renumbering a member changes the bytes
			/// even if its name stays the same.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"AttrType")]
			public enum AttrType
			{
				[global::ProtoBuf.ProtoEnum(Name=@"INT", Value=0)]
				INT = 0,
				[global::ProtoBuf.ProtoEnum(Name=@"STRING", Value=1)]
				STRING = 1
			}

			private Variant.AttrType _type;
			[ProtoMemberAttribute(1, IsRequired = true, Name="type", DataFormat = DataFormat.TwosComplement)]
			public Variant.AttrType type
			{
				get { return _type; }
				set { _type = value; }
			}
			/// <summary>
			/// val_int uses ZigZag like MsgHead.errcode, so small negative values stay short on the
			/// wire.
			/// </summary>
			private int _val_int = default(int);
			[DefaultValue(default(int))]
			[ProtoMemberAttribute(2, IsRequired = false, Name="val_int", DataFormat = DataFormat.ZigZag)]
			public int val_int
			{
				get { return _val_int; }
				set { _val_int = value; }
			}
			private string _val_str = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(3, IsRequired = false, Name="val_str", DataFormat = DataFormat.Default)]
			public string val_str
			{
				get { return _val_str; }
				set { _val_str = value; }
			}
		}

		/// <summary>
		/// The list is created up front and has no setter, so it is never null. protobuf-net fills
		/// it on read by adding to the existing instance, and an empty list writes nothing. Without
		/// IsPacked, each id is written with its own tag 1 key.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserIdList")]
		public class UserIdList
		{
			private readonly List<uint> _userids = new List<uint>();
			[ProtoMemberAttribute(1, Name="userids", DataFormat = DataFormat.TwosComplement)]
			public List<uint> userids
			{
				get { return _userids; }
			}
		}

		/// <summary>
		/// Each list element becomes a separate length-prefixed UserCommon under tag 1, kept in
		/// list order.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserInfoList")]
		public class UserInfoList
		{
			private readonly List<UserCommon> _users = new List<UserCommon>();
			[ProtoMemberAttribute(1, Name="users", DataFormat = DataFormat.Default)]
			public List<UserCommon> users
			{
				get { return _users; }
			}
		}

		/// <summary>
		/// clearData is a bool in Default format, encoded as a varint 0 or 1. Because it is
		/// required, false is still written.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="Attach2Lobby")]
		public class Attach2Lobby
		{
			private uint _port;
			[ProtoMemberAttribute(1, IsRequired = true, Name="port", DataFormat = DataFormat.TwosComplement)]
			public uint port
			{
				get { return _port; }
				set { _port = value; }
			}
			private bool _clearData;
			[ProtoMemberAttribute(2, IsRequired = true, Name="clearData", DataFormat = DataFormat.Default)]
			public bool clearData
			{
				get { return _clearData; }
				set { _clearData = value; }
			}
		}

		/// <summary>
		/// Has the same wire shape as UserInfoList, one repeated UserCommon under tag 1. For the
		/// same list of users, the two types produce identical bytes.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UploadUserData")]
		public class UploadUserData
		{
			private readonly List<UserCommon> _users = new List<UserCommon>();
			[ProtoMemberAttribute(1, Name="users", DataFormat = DataFormat.Default)]
			public List<UserCommon> users
			{
				get { return _users; }
			}
		}

		/// <summary>
		/// A single required port, written even when 0.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="Attach2GS")]
		public class Attach2GS
		{
			private uint _port;
			[ProtoMemberAttribute(1, IsRequired = true, Name="port", DataFormat = DataFormat.TwosComplement)]
			public uint port
			{
				get { return _port; }
				set { _port = value; }
			}
		}

		/// <summary>
		/// csip has neither an initializer nor a DefaultValue. Unlike the optional strings
		/// elsewhere, it is null on a new instance until assigned.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="GSStartParam")]
		public class GSStartParam
		{
			private string _csip;
			[ProtoMemberAttribute(1, IsRequired = true, Name="csip", DataFormat = DataFormat.Default)]
			public string csip
			{
				get { return _csip; }
				set { _csip = value; }
			}
			private uint _csport;
			[ProtoMemberAttribute(2, IsRequired = true, Name="csport", DataFormat = DataFormat.TwosComplement)]
			public uint csport
			{
				get { return _csport; }
				set { _csport = value; }
			}
		}

		/// <summary>
		/// Both ids are required uints, so a join with roomid 0 still writes both tags.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserJoinRoom")]
		public class UserJoinRoom
		{
			private uint _userid;
			[ProtoMemberAttribute(1, IsRequired = true, Name="userid", DataFormat = DataFormat.TwosComplement)]
			public uint userid
			{
				get { return _userid; }
				set { _userid = value; }
			}
			private uint _roomid;
			[ProtoMemberAttribute(2, IsRequired = true, Name="roomid", DataFormat = DataFormat.TwosComplement)]
			public uint roomid
			{
				get { return _roomid; }
				set { _roomid = value; }
			}
		}

		/// <summary>
		/// seat is a required signed int using ZigZag, so a seat of -1 is encoded as the single
		/// varint byte 1.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserSitDown")]
		public class UserSitDown
		{
			private uint _userid;
			[ProtoMemberAttribute(1, IsRequired = true, Name="userid", DataFormat = DataFormat.TwosComplement)]
			public uint userid
			{
				get { return _userid; }
				set { _userid = value; }
			}
			private int _seat;
			[ProtoMemberAttribute(2, IsRequired = true, Name="seat", DataFormat = DataFormat.ZigZag)]
			public int seat
			{
				get { return _seat; }
				set { _seat = value; }
			}
			private string _param = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(3, IsRequired = false, Name="param", DataFormat = DataFormat.Default)]
			public string param
			{
				get { return _param; }
				set { _param = value; }
			}
		}

		/// <summary>
		/// count, freePos and maxUserCount are optional uints omitted at 0. On the wire, a zero in
		/// any of them looks the same as not sending that field.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="SearchRoom")]
		public class SearchRoom
		{
			private uint _roomQueue;
			[ProtoMemberAttribute(1, IsRequired = true, Name="roomQueue", DataFormat = DataFormat.TwosComplement)]
			public uint roomQueue
			{
				get { return _roomQueue; }
				set { _roomQueue = value; }
			}
			private uint _count = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(2, IsRequired = false, Name="count", DataFormat = DataFormat.TwosComplement)]
			public uint count
			{
				get { return _count; }
				set { _count = value; }
			}
			/// <summary>
			/// condition has no setter, so callers fill it by adding SearchFilter items to the
			/// existing list. Each item is written under tag 3.
			/// </summary>
			private readonly List<SearchFilter> _condition = new List<SearchFilter>();
			[ProtoMemberAttribute(3, Name="condition", DataFormat = DataFormat.Default)]
			public List<SearchFilter> condition
			{
				get { return _condition; }
			}

			private uint _freePos = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(4, IsRequired = false, Name="freePos", DataFormat = DataFormat.TwosComplement)]
			public uint freePos
			{
				get { return _freePos; }
				set { _freePos = value; }
			}
			private uint _maxUserCount = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(5, IsRequired = false, Name="maxUserCount", DataFormat = DataFormat.TwosComplement)]
			public uint maxUserCount
			{
				get { return _maxUserCount; }
				set { _maxUserCount = value; }
			}
		}

		/// <summary>
		/// Tags 2 to 5 match RoomBasicInfo, while tag 1 here is roomQueue and tag 6 is a repeated
		/// Attribute list.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="CreateRoom")]
		public class CreateRoom
		{
			private uint _roomQueue;
			[ProtoMemberAttribute(1, IsRequired = true, Name="roomQueue", DataFormat = DataFormat.TwosComplement)]
			public uint roomQueue
			{
				get { return _roomQueue; }
				set { _roomQueue = value; }
			}
			private string _roomName = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(2, IsRequired = false, Name="roomName", DataFormat = DataFormat.Default)]
			public string roomName
			{
				get { return _roomName; }
				set { _roomName = value; }
			}
			private uint _roomflag;
			[ProtoMemberAttribute(3, IsRequired = true, Name="roomflag", DataFormat = DataFormat.TwosComplement)]
			public uint roomflag
			{
				get { return _roomflag; }
				set { _roomflag = value; }
			}
			private uint _maxCount;
			[ProtoMemberAttribute(4, IsRequired = true, Name="maxCount", DataFormat = DataFormat.TwosComplement)]
			public uint maxCount
			{
				get { return _maxCount; }
				set { _maxCount = value; }
			}
			private uint _autoRunCount = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(5, IsRequired = false, Name="autoRunCount", DataFormat = DataFormat.TwosComplement)]
			public uint autoRunCount
			{
				get { return _autoRunCount; }
				set { _autoRunCount = value; }
			}
			/// <summary>
			/// Inside this namespace, Attribute resolves to SOLLAVO.Proto.Attribute and not
			/// System.Attribute. C# finds a type in the enclosing namespace before one brought in
			/// by using System.
			/// </summary>
			private readonly List<Attribute> _roomAttr = new List<Attribute>();
			[ProtoMemberAttribute(6, Name="roomAttr", DataFormat = DataFormat.Default)]
			public List<Attribute> roomAttr
			{
				get { return _roomAttr; }
			}
		}

		/// <summary>
		/// Holds one SearchRoom and one CreateRoom as two required sub-messages. Both properties
		/// start null and change only by assignment.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="SearchAndCreate")]
		public class SearchAndCreate
		{
			private SearchRoom _search;
			[ProtoMemberAttribute(1, IsRequired = true, Name="search", DataFormat = DataFormat.Default)]
			public SearchRoom search
			{
				get { return _search; }
				set { _search = value; }
			}
			private CreateRoom _create;
			[ProtoMemberAttribute(2, IsRequired = true, Name="create", DataFormat = DataFormat.Default)]
			public CreateRoom create
			{
				get { return _create; }
				set { _create = value; }
			}
		}

		/// <summary>
		/// gsip, like csip in GSStartParam, has no initializer, so it stays null until assigned.
		/// gsport is a plain varint uint.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="RoomGSAddr")]
		public class RoomGSAddr
		{
			private uint _roomID;
			[ProtoMemberAttribute(1, IsRequired = true, Name="roomID", DataFormat = DataFormat.TwosComplement)]
			public uint roomID
			{
				get { return _roomID; }
				set { _roomID = value; }
			}
			private string _gsip;
			[ProtoMemberAttribute(2, IsRequired = true, Name="gsip", DataFormat = DataFormat.Default)]
			public string gsip
			{
				get { return _gsip; }
				set { _gsip = value; }
			}
			private uint _gsport;
			[ProtoMemberAttribute(3, IsRequired = true, Name="gsport", DataFormat = DataFormat.TwosComplement)]
			public uint gsport
			{
				get { return _gsport; }
				set { _gsport = value; }
			}
		}

		/// <summary>
		/// currCount is omitted at 0. basic has no initializer and starts null.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="RoomGeneralInfo")]
		public class RoomGeneralInfo
		{
			private RoomBasicInfo _basic;
			[ProtoMemberAttribute(1, IsRequired = true, Name="basic", DataFormat = DataFormat.Default)]
			public RoomBasicInfo basic
			{
				get { return _basic; }
				set { _basic = value; }
			}
			private uint _currCount = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(2, IsRequired = false, Name="currCount", DataFormat = DataFormat.TwosComplement)]
			public uint currCount
			{
				get { return _currCount; }
				set { _currCount = value; }
			}
			/// <summary>
			/// attrs uses tag 6 even though this message declares no tags 3 to 5. Only the number
			/// matters on the wire, so it must match what the other side expects.
			/// </summary>
			private readonly List<Attribute> _attrs = new List<Attribute>();
			[ProtoMemberAttribute(6, Name="attrs", DataFormat = DataFormat.Default)]
			public List<Attribute> attrs
			{
				get { return _attrs; }
			}
		}

		/// <summary>
		/// A list of RoomGeneralInfo entries, each written as its own length-prefixed sub-message
		/// under tag 1.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="RoomList")]
		public class RoomList
		{
			private readonly List<RoomGeneralInfo> _rooms = new List<RoomGeneralInfo>();
			[ProtoMemberAttribute(1, Name="rooms", DataFormat = DataFormat.Default)]
			public List<RoomGeneralInfo> rooms
			{
				get { return _rooms; }
			}
		}

		/// <summary>
		/// gameinfo carries DefaultValue(null), so a null value is left out. A reader that finds no
		/// tag 2 keeps null.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="RoomInfo")]
		public class RoomInfo
		{
			private RoomBasicInfo _basicinfo;
			[ProtoMemberAttribute(1, IsRequired = true, Name="basicinfo", DataFormat = DataFormat.Default)]
			public RoomBasicInfo basicinfo
			{
				get { return _basicinfo; }
				set { _basicinfo = value; }
			}
			private RoomGameInfo _gameinfo = null;
			[DefaultValue(null)]
			[ProtoMemberAttribute(2, IsRequired = false, Name="gameinfo", DataFormat = DataFormat.Default)]
			public RoomGameInfo gameinfo
			{
				get { return _gameinfo; }
				set { _gameinfo = value; }
			}
		}

		/// <summary>
		/// gameinfo may be null. A present but memberless UserGameInfo is written as tag 2 with
		/// length 0, which a reader can tell apart from null.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserInfo")]
		public class UserInfo
		{
			private UserCommon _basicinfo;
			[ProtoMemberAttribute(1, IsRequired = true, Name="basicinfo", DataFormat = DataFormat.Default)]
			public UserCommon basicinfo
			{
				get { return _basicinfo; }
				set { _basicinfo = value; }
			}
			private UserGameInfo _gameinfo = null;
			[DefaultValue(null)]
			[ProtoMemberAttribute(2, IsRequired = false, Name="gameinfo", DataFormat = DataFormat.Default)]
			public UserGameInfo gameinfo
			{
				get { return _gameinfo; }
				set { _gameinfo = value; }
			}
		}

		/// <summary>
		/// opt is one of the three FilterOpt members, sent as the varint 0, 1 or 2. value is a
		/// required nested Variant that starts null until assigned.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="SearchFilter")]
		public class SearchFilter
		{
			[global::ProtoBuf.ProtoContract(Name=@"FilterOpt")]
			public enum FilterOpt
			{
				[global::ProtoBuf.ProtoEnum(Name=@"BELOW", Value=0)]
				BELOW = 0,
				[global::ProtoBuf.ProtoEnum(Name=@"EQUAL", Value=1)]
				EQUAL = 1,
				[global::ProtoBuf.ProtoEnum(Name=@"OVER", Value=2)]
				OVER = 2
			}

			private uint _index;
			[ProtoMemberAttribute(1, IsRequired = true, Name="index", DataFormat = DataFormat.TwosComplement)]
			public uint index
			{
				get { return _index; }
				set { _index = value; }
			}
			private SearchFilter.FilterOpt _opt;
			[ProtoMemberAttribute(2, IsRequired = true, Name="opt", DataFormat = DataFormat.TwosComplement)]
			public SearchFilter.FilterOpt opt
			{
				get { return _opt; }
				set { _opt = value; }
			}
			private Variant _value;
			[ProtoMemberAttribute(3, IsRequired = true, Name="value", DataFormat = DataFormat.Default)]
			public Variant value
			{
				get { return _value; }
				set { _value = value; }
			}
		}

		/// <summary>
		/// An index paired with a required Variant. CreateRoom.roomAttr and RoomGeneralInfo.attrs
		/// hold lists of these.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="Attribute")]
		public class Attribute
		{
			private uint _index;
			[ProtoMemberAttribute(1, IsRequired = true, Name="index", DataFormat = DataFormat.TwosComplement)]
			public uint index
			{
				get { return _index; }
				set { _index = value; }
			}
			private Variant _value;
			[ProtoMemberAttribute(2, IsRequired = true, Name="value", DataFormat = DataFormat.Default)]
			public Variant value
			{
				get { return _value; }
				set { _value = value; }
			}
		}

		/// <summary>
		/// A single required uint, written even when 0.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserConnStatus")]
		public class UserConnStatus
		{
			private uint _connStatus;
			[ProtoMemberAttribute(1, IsRequired = true, Name="connStatus", DataFormat = DataFormat.TwosComplement)]
			public uint connStatus
			{
				get { return _connStatus; }
				set { _connStatus = value; }
			}
		}

		/// <summary>
		/// users is a repeated UserGameInfo list. Because UserGameInfo declares no members, each
		/// entry encodes as a zero-length sub-message, yet the number of entries still survives the
		/// round trip. udpip and udpport are omitted while empty and 0.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="RoomGameInfo")]
		public class RoomGameInfo
		{
			private RoomBasicInfo _basic;
			[ProtoMemberAttribute(1, IsRequired = true, Name="basic", DataFormat = DataFormat.Default)]
			public RoomBasicInfo basic
			{
				get { return _basic; }
				set { _basic = value; }
			}
			private readonly List<UserGameInfo> _users = new List<UserGameInfo>();
			[ProtoMemberAttribute(2, Name="users", DataFormat = DataFormat.Default)]
			public List<UserGameInfo> users
			{
				get { return _users; }
			}

			private string _udpip = "";
			[DefaultValue("")]
			[ProtoMemberAttribute(3, IsRequired = false, Name="udpip", DataFormat = DataFormat.Default)]
			public string udpip
			{
				get { return _udpip; }
				set { _udpip = value; }
			}
			private uint _udpport = default(uint);
			[DefaultValue(default(uint))]
			[ProtoMemberAttribute(4, IsRequired = false, Name="udpport", DataFormat = DataFormat.TwosComplement)]
			public uint udpport
			{
				get { return _udpport; }
				set { _udpport = value; }
			}
		}

		/// <summary>
		/// Declares no members, so an instance serializes to zero bytes of content.
		/// </summary>
		[SerializableAttribute()]
		[ProtoContractAttribute(Name="UserGameInfo")]
		public class UserGameInfo
		{
		}

        #endregion

        #region Enums

		/// <summary>
		/// The only member, 0, is the default of UserCommon.status. A status at this value
		/// therefore never adds tag 4 to a UserCommon encoding.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"USER_STATUS")]
		public enum USER_STATUS
		{
			[global::ProtoBuf.ProtoEnum(Name=@"US_OFFLINE", Value=0)]
			US_OFFLINE = 0
		}

        #endregion
    }
}
