// The message types of the game protocol that ProtoModelSerializer writes and reads, with only the
// members its Write and Read methods use. The lists are made with the message, so a caller can add
// to them at once.
using System.Collections.Generic;
using ProtoBuf;

namespace VitServer
{
    /// <summary>
    /// Each of these messages has no members and derives from Extensible, so every field it reads
    /// is kept in the extension store and written back unchanged. Reading PVP_Data bytes as
    /// MsgSignInReq and writing them again gives the same bytes.
    /// </summary>
    public class MsgSignInInfoReq : Extensible { }
    public class MsgSignInInfoRep : Extensible { }
    public class MsgSignInReq : Extensible { }
    public class MsgSignInRep : Extensible { }
    public class MsgActivityListReq : Extensible { }
    public class MsgActivityListRep : Extensible { }
    public class MsgDrawActivityReq : Extensible { }
    public class MsgDrawActivityRep : Extensible { }
    public class MsgMailListReq : Extensible { }
    public class MsgMailListRep : Extensible { }
    public class MsgReadMailReq : Extensible { }
    public class MsgReadMailRep : Extensible { }
    public class MsgRankListReq : Extensible { }
    public class MsgRankListRep : Extensible { }
    public class MsgOwnRankReq : Extensible { }
    public class MsgOwnRankRep : Extensible { }
    public class MsgCardReq : Extensible { }
    public class MsgCardRep : Extensible { }
    public class MsgAchievementInfoReq : Extensible { }
    public class MsgAchievementInfoRep : Extensible { }
    public class MsgGiftListReq : Extensible { }
    public class MsgGiftListRep : Extensible { }
    public class MsgNoticesReq : Extensible { }
    public class MsgNoticesRep : Extensible { }
    public class MsgShopVersionReq : Extensible { }
    public class MsgShopVersionRep : Extensible { }
    public class MsgShopReq : Extensible { }
    public class MsgShopRep : Extensible { }
    /// <summary>
    /// These nested records have no members either, so they carry all of their fields through
    /// Extensible, like the messages above.
    /// </summary>
    public class Item : Extensible { }
    public class Equip : Extensible { }
    public class Content : Extensible { }
    public class Activity : Extensible { }
    public class Mail : Extensible { }
    public class Rank : Extensible { }
    public class Gift : Extensible { }
    public class MsgErrorCodeRep : Extensible { }
    public class MsgAccountShiftReq : Extensible { }
    public class MsgAccountShiftRep : Extensible { }
    public class MsgAccountClearReq : Extensible { }
    public class MsgAccountClearRep : Extensible { }
    public class MsgAccountBindReq : Extensible { }
    public class MsgAccountBindRep : Extensible { }
    /// <summary>
    /// When all three strings are set to empty, an instance writes 10,0,18,0. That is two empty
    /// length-delimited fields, so two of the strings are written even when empty and the third is
    /// left out.
    /// </summary>
    public class MsgInfoGetReq : Extensible
    {
        public string token;
        public string deviceid;
        public string version;
    }
    /// <summary>
    /// An instance with empty lists and an empty url writes only 8,0, a single varint field holding
    /// zero. The empty url and the empty lists add nothing to the bytes.
    /// </summary>
    public class MsgInfoGetRep : Extensible
    {
        public int result;
        /// <summary>
        /// A read appends to the list that is already there, and a null list is replaced by a new
        /// one first. Reading bytes with two ValueInt entries into an instance whose intInfo is
        /// null still gives a count of two.
        /// </summary>
        public List<ValueInt> intInfo = new List<ValueInt>();
        public List<ValueString> stringInfo = new List<ValueString>();
        public List<ValueArray> arrayInfo = new List<ValueArray>();
        public List<ValueBool> boolInfo = new List<ValueBool>();
        public List<ValueBoolAry> boolAryInfo = new List<ValueBoolAry>();
        public List<ValueStringAry> strAryInfo = new List<ValueStringAry>();
        public List<ValueIntMap> intMapInfo = new List<ValueIntMap>();
        public List<ValueStringMap> strMapInfo = new List<ValueStringMap>();
        public string url;
    }
    /// <summary>
    /// On a read into an existing instance, a string present in the bytes replaces the held value
    /// and one absent from the bytes is kept. Sent token "new" over held "old" gives "new", and the
    /// held deviceid "kept" stays.
    /// </summary>
    public class MsgInfoUpdateReq : Extensible
    {
        public string token;
        public string deviceid;
        /// <summary>
        /// Entries from the bytes are added to what the instance already holds. One held ValueInt
        /// plus one sent ValueInt gives a count of two.
        /// </summary>
        public List<ValueInt> intInfo = new List<ValueInt>();
        public List<ValueString> stringInfo = new List<ValueString>();
        public List<ValueArray> arrayInfo = new List<ValueArray>();
        public List<ValueBool> boolInfo = new List<ValueBool>();
        public List<ValueBoolAry> boolAryInfo = new List<ValueBoolAry>();
        public List<ValueStringAry> strAryInfo = new List<ValueStringAry>();
        public List<ValueIntMap> intMapInfo = new List<ValueIntMap>();
        public List<ValueStringMap> strMapInfo = new List<ValueStringMap>();
        public string version;
    }
    /// <summary>
    /// The result here is a bool, where MsgInfoGetRep carries an int.
    /// </summary>
    public class MsgInfoUpdateRep : Extensible
    {
        public bool result;
        public string url;
    }
    /// <summary>
    /// These list element types have no members, so each element is written as an empty nested
    /// message. That is enough for the list count to survive a round trip.
    /// </summary>
    public class ValueInt : Extensible { }
    /// <summary>
    /// Only the exact type is accepted. A subclass of one of these types, whether alone or inside a
    /// list, makes writing throw InvalidOperationException.
    /// </summary>
    public class ValueBool : Extensible { }
    public class ValueString : Extensible { }
    public class ValueArray : Extensible { }
    public class ValueBoolAry : Extensible { }
    public class ValueStringAry : Extensible { }
    public class ValueIntMap : Extensible { }
    public class ValueStringMap : Extensible { }
    public class ValueObject : Extensible { }
    public class MsgAccountOnOffReq : Extensible { }
    public class MsgAccountOnOffRep : Extensible { }
    /// <summary>
    /// This message has the same eight lists as MsgInfoUpdateReq, plus objInfo, channel and uid.
    /// With only token and version set to empty strings it writes just 10,0, so one of those two
    /// empty strings is kept in the output and the other is dropped.
    /// </summary>
    public class MsgUserMonitorReq : Extensible
    {
        public string token;
        public string channel;
        public string deviceid;
        public List<ValueInt> intInfo = new List<ValueInt>();
        public List<ValueString> stringInfo = new List<ValueString>();
        public List<ValueArray> arrayInfo = new List<ValueArray>();
        public List<ValueBool> boolInfo = new List<ValueBool>();
        public List<ValueBoolAry> boolAryInfo = new List<ValueBoolAry>();
        public List<ValueStringAry> strAryInfo = new List<ValueStringAry>();
        public List<ValueIntMap> intMapInfo = new List<ValueIntMap>();
        public List<ValueStringMap> strMapInfo = new List<ValueStringMap>();
        /// <summary>
        /// Like the other lists, a null objInfo is replaced on read before entries are added.
        /// </summary>
        public List<ValueObject> objInfo = new List<ValueObject>();
        public int uid;
        public string version;
    }
    /// <summary>
    /// The version here is an int, while the request and MsgMonitorConfigReq carry it as a string.
    /// </summary>
    public class MsgUserMonitorRep : Extensible
    {
        public int version;
    }
    public class MsgMonitorConfigReq : Extensible
    {
        public string version;
    }
    public class MsgMonitorConfigRep : Extensible
    {
        public string config;
    }
    /// <summary>
    /// A default instance writes seven varint zeros, fields 1, 2 and 4 to 8. Of the eleven int
    /// members, seven are therefore always written and four are left out at zero, and the null name
    /// adds nothing.
    /// </summary>
    public class PVP_Data : Extensible
    {
        public int score;
        public int level;
        public string name;
        public int templateID;
        public int generallevel;
        public int generalStar;
        public int fightPower;
        public int guid;
        public int fashion;
        public int vip;
        public int head;
        public int frame;
    }
    /// <summary>
    /// Reading full PVP_Data bytes as PVPSkill gives id 1 and level 2, the values that PVP_Data's
    /// score and level hold. Writing the skill back reproduces the bytes, because the fields it has
    /// no member for stay in the extension store.
    /// </summary>
    public class PVPSkill : Extensible
    {
        public int id;
        public int level;
    }
    /// <summary>
    /// These types have no members, so whatever fields they are read with pass through unchanged.
    /// </summary>
    public class Hero_Data : Extensible { }
    public class PVPEquip : Extensible { }
    public class pvpParm : Extensible { }
    public class PVPProperty : Extensible { }
    public class MsgGetPVPListReq : Extensible { }
    public class MsgGetPVPListRep : Extensible { }
    public class MsgStartFightReq : Extensible { }
    public class MsgStartFightRep : Extensible { }
    public class MsgEndFightReq : Extensible { }
    public class MsgEndFightRep : Extensible { }
    public class MsgPVPRefreshInfoReq : Extensible { }
    public class MsgPVPRefreshInfoRep : Extensible { }
    /// <summary>
    /// Like the other memberless types, the month card records keep every field they read.
    /// </summary>
    public class MonthCard : Extensible { }
    public class MsgGetMonthCardsReq : Extensible { }
    public class MsgGetMonthCardsRep : Extensible { }
    public class MsgBuyMonthCardReq : Extensible { }
    public class MsgBuyMonthCardRep : Extensible { }
    public class MsgTakeMonthCardGiftReq : Extensible { }
    public class MsgTakeMonthCardGiftRep : Extensible { }
    public class MsgPayRecordReq : Extensible { }
    public class MsgPayRecordRep : Extensible { }
    public class MsgPayAppleReq : Extensible { }
    public class MsgPayAppleRep : Extensible { }
    public class MsgContactReq : Extensible { }
    public class MsgContactRep : Extensible { }
    /// <summary>
    /// The arcade records and their request and reply pairs likewise have no members of their own.
    /// </summary>
    public class ArcadeInfo : Extensible { }
    public class ArcadeAward : Extensible { }
    public class MsgArcadeRankReq : Extensible { }
    public class MsgArcadeRankRep : Extensible { }
    public class MsgArcadeUpdateReq : Extensible { }
    public class MsgArcadeUpdateRep : Extensible { }
    public class MsgArcadeAwardReq : Extensible { }
    public class MsgArcadeAwardRep : Extensible { }
    public class MsgAndroidCodeReq : Extensible { }
    public class MsgAndroidCodeRep : Extensible { }
    public class MsgGMReq : Extensible { }
    public class MsgGMRep : Extensible { }
    public class MsgPayLogReq : Extensible { }
    public class MsgPayLogRep : Extensible { }
    /// <summary>
    /// Even the last pairs carry their fields only through Extensible.
    /// </summary>
    public class MsgAisiPayGetReq : Extensible { }
    public class MsgAisiPayGetRep : Extensible { }
    public class MsgAisiPayCheckReq : Extensible { }
    public class MsgAisiPayCheckRep : Extensible { }
}
