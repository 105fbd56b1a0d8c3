/*
 * Turns protocol types into integer keys and back into typed read and write calls, for
 * protobuf-net's TypeModel base class. The knownTypes array fixes each type's key as its index,
 * holding 107 types under keys 0 to 106. GetKeyImpl maps a type to that index. Serialize and
 * Deserialize then switch on the same key, cast the value to the matching type and call the Write
 * or Read overload for it. The array order and both switch tables must stay in step. If a type
 * moves in the array, its key no longer picks the right cast in either switch.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using VitServer;

public sealed partial class ProtoModelSerializer : TypeModel
{
    /// <summary>
    /// The types in key order: a type's index here is its key in Serialize and Deserialize below.
    /// </summary>
    private static readonly System.Type[] knownTypes = new System.Type[]
    {
        typeof(object), typeof(MsgSignInInfoReq), typeof(MsgSignInInfoRep), typeof(MsgSignInReq),
        typeof(MsgSignInRep), typeof(MsgActivityListReq), typeof(MsgActivityListRep),
        typeof(MsgDrawActivityReq), typeof(MsgDrawActivityRep), typeof(MsgMailListReq),
        typeof(MsgMailListRep), typeof(MsgReadMailReq), typeof(MsgReadMailRep),
        typeof(MsgRankListReq), typeof(MsgRankListRep), typeof(MsgOwnRankReq),
        typeof(MsgOwnRankRep), typeof(MsgCardReq), typeof(MsgCardRep),
        typeof(MsgAchievementInfoReq), typeof(MsgAchievementInfoRep), typeof(MsgGiftListReq),
        typeof(MsgGiftListRep), typeof(MsgNoticesReq), typeof(MsgNoticesRep),
        typeof(MsgShopVersionReq), typeof(MsgShopVersionRep), typeof(MsgShopReq),
        typeof(MsgShopRep), typeof(Item), typeof(Equip), typeof(Content), typeof(Activity),
        typeof(Mail), typeof(Rank), typeof(Gift), typeof(MsgErrorCodeRep),
        typeof(MsgAccountShiftReq), typeof(MsgAccountShiftRep), typeof(MsgAccountClearReq),
        typeof(MsgAccountClearRep), typeof(MsgAccountBindReq), typeof(MsgAccountBindRep),
        typeof(MsgInfoGetReq), typeof(MsgInfoGetRep), typeof(MsgInfoUpdateReq),
        typeof(MsgInfoUpdateRep), typeof(ValueInt), typeof(ValueBool), typeof(ValueString),
        typeof(ValueArray), typeof(ValueBoolAry), typeof(ValueStringAry), typeof(ValueIntMap),
        typeof(ValueStringMap), typeof(ValueObject), typeof(MsgAccountOnOffReq),
        typeof(MsgAccountOnOffRep), typeof(MsgUserMonitorReq), typeof(MsgUserMonitorRep),
        typeof(MsgMonitorConfigReq), typeof(MsgMonitorConfigRep), typeof(PVP_Data),
        typeof(PVPSkill), typeof(Hero_Data), typeof(PVPEquip), typeof(pvpParm), typeof(PVPProperty),
        typeof(MsgGetPVPListReq), typeof(MsgGetPVPListRep), typeof(MsgStartFightReq),
        typeof(MsgStartFightRep), typeof(MsgEndFightReq), typeof(MsgEndFightRep),
        typeof(MsgPVPRefreshInfoReq), typeof(MsgPVPRefreshInfoRep), typeof(MonthCard),
        typeof(MsgGetMonthCardsReq), typeof(MsgGetMonthCardsRep), typeof(MsgBuyMonthCardReq),
        typeof(MsgBuyMonthCardRep), typeof(MsgTakeMonthCardGiftReq),
        typeof(MsgTakeMonthCardGiftRep), typeof(MsgPayRecordReq), typeof(MsgPayRecordRep),
        typeof(MsgPayAppleReq), typeof(MsgPayAppleRep), typeof(MsgContactReq),
        typeof(MsgContactRep), typeof(ArcadeInfo), typeof(ArcadeAward), typeof(MsgArcadeRankReq),
        typeof(MsgArcadeRankRep), typeof(MsgArcadeUpdateReq), typeof(MsgArcadeUpdateRep),
        typeof(MsgArcadeAwardReq), typeof(MsgArcadeAwardRep), typeof(MsgAndroidCodeReq),
        typeof(MsgAndroidCodeRep), typeof(MsgGMReq), typeof(MsgGMRep), typeof(MsgPayLogReq),
        typeof(MsgPayLogRep), typeof(MsgAisiPayGetReq), typeof(MsgAisiPayGetRep),
        typeof(MsgAisiPayCheckReq), typeof(MsgAisiPayCheckRep)
    };

    /// <summary>
    /// The key of exactly this type, or -1 for a type that is not in the model.
    /// </summary>
    protected override int GetKeyImpl(System.Type key)
    {
        // Array.IndexOf compares entries with Equals, so only the exact Type object matches and a
        // derived or unlisted type yields -1. For example, typeof(MsgSignInReq) sits at index 3,
        // so it returns 3, and case 3 in both switches casts to MsgSignInReq. A duplicate entry
        // would always resolve to its first index, which leaves the later key unreachable from a
        // type lookup.
        return System.Array.IndexOf(knownTypes, key);
    }

    /// <summary>
    /// Key is the index GetKeyImpl returned for the value's type. The value must therefore be an
    /// instance of knownTypes[key], or the cast in the chosen case throws InvalidCastException.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // Each case number equals the position of its type in knownTypes. A new type must be
        // appended to the array and get a case with the next number here and in Deserialize.
        // Appending keeps every existing key unchanged.
        switch (key)
        {
            // Key 0 belongs to typeof(object), so the value goes to the object-typed Write
            // overload uncast.
            case 0: Write(value, dest); break;
            // From here on, each case casts to the type at the same index in knownTypes, so
            // overload resolution picks the Write for that exact type.
            case 1: Write((MsgSignInInfoReq)value, dest); break;
            case 2: Write((MsgSignInInfoRep)value, dest); break;
            case 3: Write((MsgSignInReq)value, dest); break;
            case 4: Write((MsgSignInRep)value, dest); break;
            case 5: Write((MsgActivityListReq)value, dest); break;
            case 6: Write((MsgActivityListRep)value, dest); break;
            case 7: Write((MsgDrawActivityReq)value, dest); break;
            case 8: Write((MsgDrawActivityRep)value, dest); break;
            case 9: Write((MsgMailListReq)value, dest); break;
            case 10: Write((MsgMailListRep)value, dest); break;
            case 11: Write((MsgReadMailReq)value, dest); break;
            case 12: Write((MsgReadMailRep)value, dest); break;
            case 13: Write((MsgRankListReq)value, dest); break;
            case 14: Write((MsgRankListRep)value, dest); break;
            case 15: Write((MsgOwnRankReq)value, dest); break;
            case 16: Write((MsgOwnRankRep)value, dest); break;
            case 17: Write((MsgCardReq)value, dest); break;
            case 18: Write((MsgCardRep)value, dest); break;
            case 19: Write((MsgAchievementInfoReq)value, dest); break;
            case 20: Write((MsgAchievementInfoRep)value, dest); break;
            case 21: Write((MsgGiftListReq)value, dest); break;
            case 22: Write((MsgGiftListRep)value, dest); break;
            case 23: Write((MsgNoticesReq)value, dest); break;
            case 24: Write((MsgNoticesRep)value, dest); break;
            case 25: Write((MsgShopVersionReq)value, dest); break;
            case 26: Write((MsgShopVersionRep)value, dest); break;
            case 27: Write((MsgShopReq)value, dest); break;
            case 28: Write((MsgShopRep)value, dest); break;
            // Keys 29 to 35 hold the types with short names Item, Equip, Content, Activity, Mail,
            // Rank and Gift, placed between the shop messages and MsgErrorCodeRep in the same
            // order as the array.
            case 29: Write((Item)value, dest); break;
            case 30: Write((Equip)value, dest); break;
            case 31: Write((Content)value, dest); break;
            case 32: Write((Activity)value, dest); break;
            case 33: Write((Mail)value, dest); break;
            case 34: Write((Rank)value, dest); break;
            case 35: Write((Gift)value, dest); break;
            case 36: Write((MsgErrorCodeRep)value, dest); break;
            case 37: Write((MsgAccountShiftReq)value, dest); break;
            case 38: Write((MsgAccountShiftRep)value, dest); break;
            case 39: Write((MsgAccountClearReq)value, dest); break;
            case 40: Write((MsgAccountClearRep)value, dest); break;
            case 41: Write((MsgAccountBindReq)value, dest); break;
            case 42: Write((MsgAccountBindRep)value, dest); break;
            case 43: Write((MsgInfoGetReq)value, dest); break;
            case 44: Write((MsgInfoGetRep)value, dest); break;
            case 45: Write((MsgInfoUpdateReq)value, dest); break;
            case 46: Write((MsgInfoUpdateRep)value, dest); break;
            // Keys 47 to 55 cover the Value types in array order. For example, ValueStringMap is
            // at index 54, so it is handled by case 54.
            case 47: Write((ValueInt)value, dest); break;
            case 48: Write((ValueBool)value, dest); break;
            case 49: Write((ValueString)value, dest); break;
            case 50: Write((ValueArray)value, dest); break;
            case 51: Write((ValueBoolAry)value, dest); break;
            case 52: Write((ValueStringAry)value, dest); break;
            case 53: Write((ValueIntMap)value, dest); break;
            case 54: Write((ValueStringMap)value, dest); break;
            case 55: Write((ValueObject)value, dest); break;
            case 56: Write((MsgAccountOnOffReq)value, dest); break;
            case 57: Write((MsgAccountOnOffRep)value, dest); break;

            //包含PVP
            case 58: Write((MsgUserMonitorReq)value, dest); break;
            case 59: Write((MsgUserMonitorRep)value, dest); break;

            case 60: Write((MsgMonitorConfigReq)value, dest); break;
            case 61: Write((MsgMonitorConfigRep)value, dest); break;
            // Keys 62 to 67 are PVP_Data, PVPSkill, Hero_Data, PVPEquip, pvpParm and PVPProperty,
            // in exactly the array order. The mixed casing of pvpParm must match its type name as
            // declared.
            case 62: Write((PVP_Data)value, dest); break;
            case 63: Write((PVPSkill)value, dest); break;
            case 64: Write((Hero_Data)value, dest); break;
            case 65: Write((PVPEquip)value, dest); break;
            case 66: Write((pvpParm)value, dest); break;
            case 67: Write((PVPProperty)value, dest); break;
            case 68: Write((MsgGetPVPListReq)value, dest); break;
            case 69: Write((MsgGetPVPListRep)value, dest); break;
            case 70: Write((MsgStartFightReq)value, dest); break;
            case 71: Write((MsgStartFightRep)value, dest); break;
            case 72: Write((MsgEndFightReq)value, dest); break;
            case 73: Write((MsgEndFightRep)value, dest); break;
            case 74: Write((MsgPVPRefreshInfoReq)value, dest); break;
            case 75: Write((MsgPVPRefreshInfoRep)value, dest); break;

            // MonthCard takes key 76, directly after MsgPVPRefreshInfoRep at 75, just as it
            // follows it in the array.
            case 76: Write((MonthCard)value, dest); break;
            case 77: Write((MsgGetMonthCardsReq)value, dest); break;
            case 78: Write((MsgGetMonthCardsRep)value, dest); break;
            case 79: Write((MsgBuyMonthCardReq)value, dest); break;
            case 80: Write((MsgBuyMonthCardRep)value, dest); break;
            case 81: Write((MsgTakeMonthCardGiftReq)value, dest); break;
            case 82: Write((MsgTakeMonthCardGiftRep)value, dest); break;


            // The blank lines between groups carry no meaning; only the numbers must stay
            // contiguous with the array, and 82 is followed by 83.
            case 83: Write((MsgPayRecordReq)value, dest); break;
            case 84: Write((MsgPayRecordRep)value, dest); break;
            case 85: Write((MsgPayAppleReq)value, dest); break;
            case 86: Write((MsgPayAppleRep)value, dest); break;

            case 87: Write((MsgContactReq)value, dest); break;
            case 88: Write((MsgContactRep)value, dest); break;

            // ArcadeInfo and ArcadeAward take 89 and 90, ahead of the arcade request and reply
            // pairs at 91 to 96.
            case 89: Write((ArcadeInfo)value, dest); break;
            case 90: Write((ArcadeAward)value, dest); break;
            case 91: Write((MsgArcadeRankReq)value, dest); break;
            case 92: Write((MsgArcadeRankRep)value, dest); break;
            case 93: Write((MsgArcadeUpdateReq)value, dest); break;
            case 94: Write((MsgArcadeUpdateRep)value, dest); break;
            case 95: Write((MsgArcadeAwardReq)value, dest); break;
            case 96: Write((MsgArcadeAwardRep)value, dest); break;

            // The extra space after 97 and 98 is layout only; the key is still the literal number.
            case 97:  Write((MsgAndroidCodeReq)value, dest); break;
            case 98:  Write((MsgAndroidCodeRep)value, dest); break;

            case 99:  Write((MsgGMReq)value, dest); break;
            case 100: Write((MsgGMRep)value, dest); break;

            case 101: Write((MsgPayLogReq)value, dest); break;
            case 102: Write((MsgPayLogRep)value, dest); break;

            // Keys 103 to 106 are the last four array entries, so 106 is the highest key this
            // switch accepts.
            case 103: Write((MsgAisiPayGetReq)value, dest); break;
            case 104: Write((MsgAisiPayGetRep)value, dest); break;
            case 105: Write((MsgAisiPayCheckReq)value, dest); break;
            case 106: Write((MsgAisiPayCheckRep)value, dest); break;
            // A key outside 0 to 106, including the -1 that GetKeyImpl returns for an unknown
            // type, matches no case and returns without writing anything or throwing.
            default:
                break;
        }
    }

    /// <summary>
    /// Value is passed through to the Read overload for the key's type, and Read's result becomes
    /// this method's result. The same key numbering as Serialize applies, so a key produced by
    /// GetKeyImpl selects the Read that matches its type.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // The case numbers mirror the Serialize switch one for one. A type added in one switch and
        // not the other leaves that key writable but not readable, or the reverse.
        switch (key)
        {
            // Key 0 passes the value uncast to the object-typed Read overload, matching case 0 in
            // Serialize.
            case 0: return Read(value, source);
            // As in Serialize, the cast selects the Read overload for the exact type. A non-null
            // value of another type throws InvalidCastException before any reading starts.
            case 1: return Read((MsgSignInInfoReq)value, source);
            case 2: return Read((MsgSignInInfoRep)value, source);
            case 3: return Read((MsgSignInReq)value, source);
            case 4: return Read((MsgSignInRep)value, source);
            case 5: return Read((MsgActivityListReq)value, source);
            case 6: return Read((MsgActivityListRep)value, source);
            case 7: return Read((MsgDrawActivityReq)value, source);
            case 8: return Read((MsgDrawActivityRep)value, source);
            case 9: return Read((MsgMailListReq)value, source);
            case 10: return Read((MsgMailListRep)value, source);
            case 11: return Read((MsgReadMailReq)value, source);
            case 12: return Read((MsgReadMailRep)value, source);
            case 13: return Read((MsgRankListReq)value, source);
            case 14: return Read((MsgRankListRep)value, source);
            case 15: return Read((MsgOwnRankReq)value, source);
            case 16: return Read((MsgOwnRankRep)value, source);
            case 17: return Read((MsgCardReq)value, source);
            case 18: return Read((MsgCardRep)value, source);
            case 19: return Read((MsgAchievementInfoReq)value, source);
            case 20: return Read((MsgAchievementInfoRep)value, source);
            case 21: return Read((MsgGiftListReq)value, source);
            case 22: return Read((MsgGiftListRep)value, source);
            case 23: return Read((MsgNoticesReq)value, source);
            case 24: return Read((MsgNoticesRep)value, source);
            case 25: return Read((MsgShopVersionReq)value, source);
            case 26: return Read((MsgShopVersionRep)value, source);
            case 27: return Read((MsgShopReq)value, source);
            case 28: return Read((MsgShopRep)value, source);
            // Keys 29 to 35 read the same seven types as Serialize's cases 29 to 35, in the same
            // order.
            case 29: return Read((Item)value, source);
            case 30: return Read((Equip)value, source);
            case 31: return Read((Content)value, source);
            case 32: return Read((Activity)value, source);
            case 33: return Read((Mail)value, source);
            case 34: return Read((Rank)value, source);
            case 35: return Read((Gift)value, source);
            case 36: return Read((MsgErrorCodeRep)value, source);

            // Keys 37 to 46 are five request and reply pairs, so each even key here is the reply
            // whose request has the key just before it.
            case 37: return Read((MsgAccountShiftReq)value, source);
            case 38: return Read((MsgAccountShiftRep)value, source);
            case 39: return Read((MsgAccountClearReq)value, source);
            case 40: return Read((MsgAccountClearRep)value, source);
            case 41: return Read((MsgAccountBindReq)value, source);
            case 42: return Read((MsgAccountBindRep)value, source);
            case 43: return Read((MsgInfoGetReq)value, source);
            case 44: return Read((MsgInfoGetRep)value, source);
            case 45: return Read((MsgInfoUpdateReq)value, source);
            case 46: return Read((MsgInfoUpdateRep)value, source);
            // For example, case 50 handles ValueArray, which is index 50 in knownTypes and case 50
            // in Serialize.
            case 47: return Read((ValueInt)value, source);
            case 48: return Read((ValueBool)value, source);
            case 49: return Read((ValueString)value, source);
            case 50: return Read((ValueArray)value, source);
            case 51: return Read((ValueBoolAry)value, source);
            case 52: return Read((ValueStringAry)value, source);
            case 53: return Read((ValueIntMap)value, source);
            case 54: return Read((ValueStringMap)value, source);
            case 55: return Read((ValueObject)value, source);
            case 56: return Read((MsgAccountOnOffReq)value, source);
            case 57: return Read((MsgAccountOnOffRep)value, source);

            //包含PVP
            case 58: return Read((MsgUserMonitorReq)value, source);
            case 59: return Read((MsgUserMonitorRep)value, source);
            case 60: return Read((MsgMonitorConfigReq)value, source);
            case 61: return Read((MsgMonitorConfigRep)value, source);
            // Keys 62 to 67 again follow the array: PVP_Data, PVPSkill, Hero_Data, PVPEquip,
            // pvpParm and PVPProperty.
            case 62: return Read((PVP_Data)value, source);
            case 63: return Read((PVPSkill)value, source);
            case 64: return Read((Hero_Data)value, source);
            case 65: return Read((PVPEquip)value, source);
            case 66: return Read((pvpParm)value, source);
            case 67: return Read((PVPProperty)value, source);
            case 68: return Read((MsgGetPVPListReq)value, source);
            case 69: return Read((MsgGetPVPListRep)value, source);
            case 70: return Read((MsgStartFightReq)value, source);
            case 71: return Read((MsgStartFightRep)value, source);
            case 72: return Read((MsgEndFightReq)value, source);
            case 73: return Read((MsgEndFightRep)value, source);
            case 74: return Read((MsgPVPRefreshInfoReq)value, source);
            case 75: return Read((MsgPVPRefreshInfoRep)value, source);

            // MonthCard at 76 comes before the month-card request and reply pairs at 77 to 82, as
            // in the array.
            case 76: return Read((MonthCard)value, source);
            case 77: return Read((MsgGetMonthCardsReq)value, source);
            case 78: return Read((MsgGetMonthCardsRep)value, source);
            case 79: return Read((MsgBuyMonthCardReq)value, source);
            case 80: return Read((MsgBuyMonthCardRep)value, source);
            case 81: return Read((MsgTakeMonthCardGiftReq)value, source);
            case 82: return Read((MsgTakeMonthCardGiftRep)value, source);


            case 83: return Read((MsgPayRecordReq)value, source);
            case 84: return Read((MsgPayRecordRep)value, source);
            case 85: return Read((MsgPayAppleReq)value, source);
            case 86: return Read((MsgPayAppleRep)value, source);

            case 87: return Read((MsgContactReq)value, source);
            case 88: return Read((MsgContactRep)value, source);

            // Keys 89 to 96 read the arcade types, with ArcadeInfo and ArcadeAward ahead of their
            // three request and reply pairs.
            case 89: return Read((ArcadeInfo)value, source);
            case 90: return Read((ArcadeAward)value, source);
            case 91: return Read((MsgArcadeRankReq)value, source);
            case 92: return Read((MsgArcadeRankRep)value, source);
            case 93: return Read((MsgArcadeUpdateReq)value, source);
            case 94: return Read((MsgArcadeUpdateRep)value, source);
            case 95: return Read((MsgArcadeAwardReq)value, source);
            case 96: return Read((MsgArcadeAwardRep)value, source);

            case 97:  return Read((MsgAndroidCodeReq)value, source);
            case 98:  return Read((MsgAndroidCodeRep)value, source);

            case 99:  return Read((MsgGMReq)value, source);
            case 100: return Read((MsgGMRep)value, source);

            case 101: return Read((MsgPayLogReq)value, source);
            case 102: return Read((MsgPayLogRep)value, source);

            // Key 106, MsgAisiPayCheckRep, is the last array entry. Any higher key falls through
            // to default.
            case 103: return Read((MsgAisiPayGetReq)value, source);
            case 104: return Read((MsgAisiPayGetRep)value, source);
            case 105: return Read((MsgAisiPayCheckReq)value, source);
            case 106: return Read((MsgAisiPayCheckRep)value, source);

            // An unknown key, including -1, reads nothing from source and leaves the loop to the
            // null return below.
            default:
                break;
        }
        // This is reached only from the default branch, because every listed case returns
        // directly. A caller therefore gets null, not an exception, for a key with no type.
        return null;
    }

}
