/*
 * Reads and writes message objects in the protobuf wire format through protobuf-net's ProtoReader
 * and ProtoWriter, as static Read and Write overloads chosen by parameter type. The message Reads
 * loop over field headers, switch on the field number, create the target only when the caller
 * passed none, and keep unknown fields as extension data. The message Writes reject subclasses,
 * emit known fields in field-number order, then append that extension data so unknown fields
 * survive a read-then-write. List elements go through the element type's own overload, wrapped in
 * StartSubItem and EndSubItem. Generic and plain-object pairs cover types without named fields.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoModelSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a MsgInfoGetReq from field 1 token, 2 device id and 3 version, keeping anything else
    /// as extension data. A non-null instance is merged into, so a field absent from the input
    /// keeps the value it already had; a null instance is replaced by a new object on the first
    /// field or, for empty input, after the loop.
    /// </summary>
    private static global::VitServer.MsgInfoGetReq Read(global::VitServer.MsgInfoGetReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, and 0 at the end of the input or of the
        // enclosing sub-item, which ends the loop. Fields may come in any order, and a
        // single-value field seen twice is overwritten, so the last one wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is made lazily and registered with NoteObject before any value is
                    // read into it; each case repeats this block because any field number may be
                    // the first one in the input.
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetReq tmp = new global::VitServer.MsgInfoGetReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    // ReadString reads a length-prefixed UTF-8 value; the null check means only a
                    // non-null result replaces the token already held.
                    string tmp1 = source.ReadString();
                    if(tmp1 != null) { instance.token = tmp1; }
                    continue;
                case 2:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetReq tmp = new global::VitServer.MsgInfoGetReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    string tmp2 = source.ReadString();
                    if(tmp2 != null) { instance.deviceid = tmp2; }
                    continue;
                case 3:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetReq tmp = new global::VitServer.MsgInfoGetReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    string tmp3 = source.ReadString();
                    // The writer omits an empty version, so when field 3 is missing the object
                    // keeps the version it started with rather than getting an empty string.
                    if(tmp3 != null) { instance.version = tmp3; }
                    continue;
                // Unknown field numbers are not dropped but copied raw into the object's extension
                // data, which the matching Write appends again, so fields this model does not name
                // survive a read followed by a write.
                default:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetReq tmp = new global::VitServer.MsgInfoGetReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // Still null here only when the input held no fields at all, such as a zero-length
        // sub-item; the caller then gets a new object rather than null.
        if(instance == null)
        {
            global::VitServer.MsgInfoGetReq tmp = new global::VitServer.MsgInfoGetReq();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }

    /// <summary>
    /// Writes a MsgInfoGetReq with the fields its Read takes: token 1, device id 2 and version 3.
    /// </summary>
    private static void Write(global::VitServer.MsgInfoGetReq instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted; a subclass could carry members this writer
        // knows nothing of, so ThrowUnexpectedSubtype is called instead of writing part of the
        // object.
        if(instance.GetType() != typeof(global::VitServer.MsgInfoGetReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.MsgInfoGetReq), instance.GetType());
        string val = instance.token;
        // As in MsgInfoUpdateReq, the token and device id are skipped only when null and the
        // version also when empty.
        if (val != null) {
            {ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // Field 1 with wire type String is written as key byte 0x0A, the length, then the
            // bytes: a token "ab" becomes 0A 02 61 62, and an empty token still goes out as 0A 00.
            ProtoBuf.ProtoWriter.WriteString(val, dest);}
        }
        string val1 = instance.deviceid;
        if (val1 != null) {
            {ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);}
        }
        string val2 = instance.version;
        if (val2 != null)
        {
            if (val2 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val2, dest); }}
        // Extension data kept by Read goes out last, after field 3, so a read-then-write puts the
        // named fields first whatever order the input used.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Writes a MsgInfoGetRep: result as field 1, eight lists of nested values as fields 2 to 9,
    /// url as field 10, then extension data. Each list element is its own length-delimited field,
    /// so a list of three ValueInt items gives three separate field-2 entries; a null or empty list
    /// writes nothing.
    /// </summary>
    private static void Write(global::VitServer.MsgInfoGetRep instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::VitServer.MsgInfoGetRep)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.MsgInfoGetRep), instance.GetType());
        int val = instance.result;

        // The result is written even when it is 0, unlike the strings, so a reader always sees
        // field 1: result 0 gives 08 00 and result 1 gives 08 01, where 0x08 is field 1 with wire
        // type Variant.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 uses a plain varint, not zigzag, so a negative result takes ten bytes on the
        // wire while 0 to 127 take one.
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        {List<global::VitServer.ValueInt> tmpList1 = instance.intInfo; if (tmpList1 != null) { IEnumerator<global::VitServer.ValueInt> en1 = tmpList1.GetEnumerator();
        while (en1.MoveNext()) { global::VitServer.ValueInt val1 = en1.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        // StartSubItem opens a length-delimited block and EndSubItem closes it with its final
        // length; the token must go back to the matching EndSubItem, so the nested Write has to
        // finish between the two calls.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
        // Resolved by the element's static type to the ValueInt overload, which writes only that
        // element's own fields inside the block.
        Write(val1, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueString> tmpList2 = instance.stringInfo; if (tmpList2 != null) { IEnumerator<global::VitServer.ValueString> en2 = tmpList2.GetEnumerator();
        while (en2.MoveNext()) { global::VitServer.ValueString val2 = en2.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
        Write(val2, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueArray> tmpList3 = instance.arrayInfo; if (tmpList3 != null) { IEnumerator<global::VitServer.ValueArray> en3 = tmpList3.GetEnumerator();
        while (en3.MoveNext()) { global::VitServer.ValueArray val3 = en3.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
        Write(val3, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueBool> tmpList4 = instance.boolInfo; if (tmpList4 != null) { IEnumerator<global::VitServer.ValueBool> en4 = tmpList4.GetEnumerator();
        while (en4.MoveNext()) { global::VitServer.ValueBool val4 = en4.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val4, dest);
        Write(val4, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueBoolAry> tmpList5 = instance.boolAryInfo; if (tmpList5 != null) { IEnumerator<global::VitServer.ValueBoolAry> en5 = tmpList5.GetEnumerator();
        while (en5.MoveNext()) { global::VitServer.ValueBoolAry val5 = en5.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val5, dest);
        Write(val5, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueStringAry> tmpList6 = instance.strAryInfo; if (tmpList6 != null) { IEnumerator<global::VitServer.ValueStringAry> en6 = tmpList6.GetEnumerator();
        while (en6.MoveNext()) { global::VitServer.ValueStringAry val6 = en6.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val6, dest);
        Write(val6, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueIntMap> tmpList7 = instance.intMapInfo; if (tmpList7 != null) { IEnumerator<global::VitServer.ValueIntMap> en7 = tmpList7.GetEnumerator();
        while (en7.MoveNext()) { global::VitServer.ValueIntMap val7 = en7.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
        Write(val7, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueStringMap> tmpList8 = instance.strMapInfo; if (tmpList8 != null) { IEnumerator<global::VitServer.ValueStringMap> en8 = tmpList8.GetEnumerator();
        while (en8.MoveNext()) { global::VitServer.ValueStringMap val8 = en8.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val8, dest);
        Write(val8, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        // url is field 10 here, after the lists; as a single string it is left out when null or
        // empty, so a reply with url "" reads back with whatever url the new object starts with.
        string val9 = instance.url;
        if (val9 != null)
        {
            if (val9 != "") {
                // Field 10 has key byte 0x52, from (10 << 3) | 2; field numbers up to 15 still fit
                // the key in a single byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val9, dest); }}
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MsgInfoGetRep laid out as its writer writes it. List items are appended to the lists
    /// the object already has, so a non-null instance gains new elements after its existing ones
    /// instead of having them replaced.
    /// </summary>
    private static global::VitServer.MsgInfoGetRep Read(global::VitServer.MsgInfoGetRep instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    // Reads the varint written by WriteInt32; a second field 1 in the input
                    // overwrites the first.
                    instance.result = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp0 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                        instance = tmp0;
                    }
                    // The list is created only when the object has none, and is reused when field
                    // 2 shows up again after other fields, so elements split across the input end
                    // up in one list in input order.
                    List<global::VitServer.ValueInt> tmpList1 = instance.intInfo;
                    if(tmpList1 == null)
                    {
                        tmpList1 = new List<global::VitServer.ValueInt>();
                        instance.intInfo = tmpList1;
                    }
                    // Keeps the current field number so the loop below goes on only while the next
                    // header repeats it.
                    int num2 = source.FieldNumber;
                    // A do-while because the outer loop already read the first element's header;
                    // TryReadFieldHeader then consumes the next header only if it is field 2
                    // again, so fields 2, 2, 5 read two elements here and leave 5 for the switch.
                    do
                    {
                        // StartSubItem limits the reader to the element's length-prefixed block,
                        // so the nested Read sees 0 from ReadFieldHeader at its end; EndSubItem
                        // then returns to the parent message.
                        ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh element each time
                        // rather than merge into an earlier one.
                        global::VitServer.ValueInt item5 = ProtoModelSerializer.Read((global::VitServer.ValueInt)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token5, source);
                        tmpList1.Add(item5);
                    }
                    while(source.TryReadFieldHeader(num2));
                    continue;
                case 3:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp2 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                        instance = tmp2;
                    }
                    List<global::VitServer.ValueString> tmpList2 = instance.stringInfo;
                    if(tmpList2 == null)
                    {
                        tmpList2 = new List<global::VitServer.ValueString>();
                        instance.stringInfo = tmpList2;
                    }
                    int num3 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueString item6 = ProtoModelSerializer.Read((global::VitServer.ValueString)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token6, source);
                        tmpList2.Add(item6);
                    }
                    while(source.TryReadFieldHeader(num3));
                    continue;
                case 4:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp3 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                        instance = tmp3;
                    }
                    // Each list field follows the same steps with only the element type, member
                    // and field number changed; a new list needs a case here and a loop in the
                    // writer under the same number.
                    List<global::VitServer.ValueArray> tmpList3 = instance.arrayInfo;
                    if(tmpList3 == null)
                    {
                        tmpList3 = new List<global::VitServer.ValueArray>();
                        instance.arrayInfo = tmpList3;
                    }
                    int num4 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueArray item7 = ProtoModelSerializer.Read((global::VitServer.ValueArray)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token7, source);
                        tmpList3.Add(item7);
                    }
                    while(source.TryReadFieldHeader(num4));
                    continue;
                case 5:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp4 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                        instance = tmp4;
                    }
                    List<global::VitServer.ValueBool> tmpList4 = instance.boolInfo;
                    if(tmpList4 == null)
                    {
                        tmpList4 = new List<global::VitServer.ValueBool>();
                        instance.boolInfo = tmpList4;
                    }
                    int num5 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueBool item8 = ProtoModelSerializer.Read((global::VitServer.ValueBool)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token8, source);
                        tmpList4.Add(item8);
                    }
                    while(source.TryReadFieldHeader(num5));
                    continue;
                case 6:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp5 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                        instance = tmp5;
                    }
                    List<global::VitServer.ValueBoolAry> tmpList5 = instance.boolAryInfo;
                    if(tmpList5 == null)
                    {
                        tmpList5 = new List<global::VitServer.ValueBoolAry>();
                        instance.boolAryInfo = tmpList5;
                    }
                    int num6 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueBoolAry item9 = ProtoModelSerializer.Read((global::VitServer.ValueBoolAry)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token9, source);
                        tmpList5.Add(item9);
                    }
                    while(source.TryReadFieldHeader(num6));
                    continue;
                case 7:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp6 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        instance = tmp6;
                    }
                    List<global::VitServer.ValueStringAry> tmpList6 = instance.strAryInfo;
                    if(tmpList6 == null)
                    {
                        tmpList6 = new List<global::VitServer.ValueStringAry>();
                        instance.strAryInfo = tmpList6;
                    }
                    int num7 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueStringAry item10 = ProtoModelSerializer.Read((global::VitServer.ValueStringAry)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token10, source);
                        tmpList6.Add(item10);
                    }
                    while(source.TryReadFieldHeader(num7));
                    continue;
                case 8:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp7 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                        instance = tmp7;
                    }
                    List<global::VitServer.ValueIntMap> tmpList7 = instance.intMapInfo;
                    if(tmpList7 == null)
                    {
                        tmpList7 = new List<global::VitServer.ValueIntMap>();
                        instance.intMapInfo = tmpList7;
                    }
                    int num8 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueIntMap item11 = ProtoModelSerializer.Read((global::VitServer.ValueIntMap)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token11, source);
                        tmpList7.Add(item11);
                    }
                    while(source.TryReadFieldHeader(num8));
                    continue;
                case 9:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp8 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                        instance = tmp8;
                    }
                    List<global::VitServer.ValueStringMap> tmpList8 = instance.strMapInfo;
                    if(tmpList8 == null)
                    {
                        tmpList8 = new List<global::VitServer.ValueStringMap>();
                        instance.strMapInfo = tmpList8;
                    }
                    int num9 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueStringMap item12 = ProtoModelSerializer.Read((global::VitServer.ValueStringMap)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token12, source);
                        tmpList8.Add(item12);
                    }
                    while(source.TryReadFieldHeader(num9));
                    continue;
                case 10:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp9 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                        instance = tmp9;
                    }
                    // Unlike the writer, which omits an empty url, the reader stores whatever
                    // non-null string field 10 holds, including an empty one.
                    string tmp13 = source.ReadString();
                    if(tmp13 != null) { instance.url = tmp13; }
                    continue;
                default:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoGetRep tmp10 = new global::VitServer.MsgInfoGetRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp10, source);
                        instance = tmp10;
                    }
                    // Fields outside 1 to 10 are kept as extension data and written back after url
                    // by the MsgInfoGetRep Write.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // Empty input, such as a zero-length sub-item, still yields a new reply object with no
        // fields set by this method.
        if(instance == null)
        {
            global::VitServer.MsgInfoGetRep tmp = new global::VitServer.MsgInfoGetRep();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }

    /// <summary>
    /// Writes a MsgInfoUpdateReq: token as field 1, device id as 2, the same eight lists as the
    /// reply shifted up by one to fields 3 to 10, and version as 11. The numbers must stay in step
    /// with the MsgInfoUpdateReq Read, since a list under another number is read into another
    /// member.
    /// </summary>
    private static void Write(global::VitServer.MsgInfoUpdateReq instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::VitServer.MsgInfoUpdateReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.MsgInfoUpdateReq), instance.GetType());
        string val = instance.token;
        if (val != null) {
            {ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val, dest);}
        }
        string val1 = instance.deviceid;
        if (val1 != null) {
            {ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);}
        }
        {List<global::VitServer.ValueInt> tmpList2 = instance.intInfo; if (tmpList2 != null) { IEnumerator<global::VitServer.ValueInt> en2 = tmpList2.GetEnumerator();
        while (en2.MoveNext()) { global::VitServer.ValueInt val2 = en2.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        // Field 3 here carries ValueInt items, whereas in MsgInfoGetRep field 3 carries
        // ValueString; the messages share element types but not field numbers.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
        Write(val2, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueString> tmpList3 = instance.stringInfo; if (tmpList3 != null) { IEnumerator<global::VitServer.ValueString> en3 = tmpList3.GetEnumerator();
        while (en3.MoveNext()) { global::VitServer.ValueString val3 = en3.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
        Write(val3, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueArray> tmpList4 = instance.arrayInfo; if (tmpList4 != null) { IEnumerator<global::VitServer.ValueArray> en4 = tmpList4.GetEnumerator();
        while (en4.MoveNext()) { global::VitServer.ValueArray val4 = en4.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val4, dest);
        Write(val4, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueBool> tmpList5 = instance.boolInfo; if (tmpList5 != null) { IEnumerator<global::VitServer.ValueBool> en5 = tmpList5.GetEnumerator();
        while (en5.MoveNext()) { global::VitServer.ValueBool val5 = en5.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val5, dest);
        Write(val5, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueBoolAry> tmpList6 = instance.boolAryInfo; if (tmpList6 != null) { IEnumerator<global::VitServer.ValueBoolAry> en6 = tmpList6.GetEnumerator();
        while (en6.MoveNext()) { global::VitServer.ValueBoolAry val6 = en6.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val6, dest);
        Write(val6, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueStringAry> tmpList7 = instance.strAryInfo; if (tmpList7 != null) { IEnumerator<global::VitServer.ValueStringAry> en7 = tmpList7.GetEnumerator();
        while (en7.MoveNext()) { global::VitServer.ValueStringAry val7 = en7.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
        Write(val7, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueIntMap> tmpList8 = instance.intMapInfo; if (tmpList8 != null) { IEnumerator<global::VitServer.ValueIntMap> en8 = tmpList8.GetEnumerator();
        while (en8.MoveNext()) { global::VitServer.ValueIntMap val8 = en8.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val8, dest);
        Write(val8, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        {List<global::VitServer.ValueStringMap> tmpList9 = instance.strMapInfo; if (tmpList9 != null) { IEnumerator<global::VitServer.ValueStringMap> en9 = tmpList9.GetEnumerator();
        while (en9.MoveNext()) { global::VitServer.ValueStringMap val9 = en9.Current;
        {ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val9, dest);
        Write(val9, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest); }}}}

        // version is field 11, after all lists; a request with only token and device id set holds
        // just fields 1 and 2 plus any extension data.
        string val10 = instance.version;
        if (val10 != null)
        {
            if (val10 != "") {
                // Field 11 has key byte 0x5A, from (11 << 3) | 2.
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val10, dest); }}
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MsgInfoUpdateReq with the numbering its writer uses: 1 token, 2 device id, 3 to 10
    /// lists, 11 version. As in the reply, list items are appended to existing lists and single
    /// values are overwritten by the last occurrence.
    /// </summary>
    private static global::VitServer.MsgInfoUpdateReq Read(global::VitServer.MsgInfoUpdateReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    string tmp2 = source.ReadString();
                    if(tmp2 != null) { instance.token = tmp2; }
                    continue;
                case 2:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp0 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                        instance = tmp0;
                    }
                    string tmp3 = source.ReadString();
                    // A null result leaves the device id already held in place, as for the token
                    // above.
                    if(tmp3 != null) { instance.deviceid = tmp3; }
                    continue;
                case 3:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp4 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                        instance = tmp4;
                    }
                    // Field 3 fills intInfo here, while the reply reads the same kind of list
                    // under field 2.
                    List<global::VitServer.ValueInt> tmpList1 = instance.intInfo;
                    if(tmpList1 == null)
                    {
                        tmpList1 = new List<global::VitServer.ValueInt>();
                        instance.intInfo = tmpList1;
                    }
                    // Gathers every consecutive field-3 entry in one pass; a later field 3 after
                    // other fields comes back to this case and appends to the same list.
                    int num2 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueInt item6 = ProtoModelSerializer.Read((global::VitServer.ValueInt)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token6, source);
                        tmpList1.Add(item6);
                    }
                    while(source.TryReadFieldHeader(num2));
                    continue;
                case 4:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp5 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                        instance = tmp5;
                    }
                    List<global::VitServer.ValueString> tmpList2 = instance.stringInfo;
                    if(tmpList2 == null)
                    {
                        tmpList2 = new List<global::VitServer.ValueString>();
                        instance.stringInfo = tmpList2;
                    }
                    int num3 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueString item7 = ProtoModelSerializer.Read((global::VitServer.ValueString)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token7, source);
                        tmpList2.Add(item7);
                    }
                    while(source.TryReadFieldHeader(num3));
                    continue;
                case 5:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp6 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                        instance = tmp6;
                    }
                    List<global::VitServer.ValueArray> tmpList3 = instance.arrayInfo;
                    if(tmpList3 == null)
                    {
                        tmpList3 = new List<global::VitServer.ValueArray>();
                        instance.arrayInfo = tmpList3;
                    }
                    int num4 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueArray item8 = ProtoModelSerializer.Read((global::VitServer.ValueArray)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token8, source);
                        tmpList3.Add(item8);
                    }
                    while(source.TryReadFieldHeader(num4));
                    continue;
                case 6:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp7 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                        instance = tmp7;
                    }
                    List<global::VitServer.ValueBool> tmpList4 = instance.boolInfo;
                    if(tmpList4 == null)
                    {
                        tmpList4 = new List<global::VitServer.ValueBool>();
                        instance.boolInfo = tmpList4;
                    }
                    int num5 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueBool item9 = ProtoModelSerializer.Read((global::VitServer.ValueBool)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token9, source);
                        tmpList4.Add(item9);
                    }
                    while(source.TryReadFieldHeader(num5));
                    continue;
                case 7:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp8 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                        instance = tmp8;
                    }
                    List<global::VitServer.ValueBoolAry> tmpList5 = instance.boolAryInfo;
                    if(tmpList5 == null)
                    {
                        tmpList5 = new List<global::VitServer.ValueBoolAry>();
                        instance.boolAryInfo = tmpList5;
                    }
                    int num6 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueBoolAry item10 = ProtoModelSerializer.Read((global::VitServer.ValueBoolAry)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token10, source);
                        tmpList5.Add(item10);
                    }
                    while(source.TryReadFieldHeader(num6));
                    continue;
                case 8:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp9 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                        instance = tmp9;
                    }
                    List<global::VitServer.ValueStringAry> tmpList6 = instance.strAryInfo;
                    if(tmpList6 == null)
                    {
                        tmpList6 = new List<global::VitServer.ValueStringAry>();
                        instance.strAryInfo = tmpList6;
                    }
                    int num7 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueStringAry item11 = ProtoModelSerializer.Read((global::VitServer.ValueStringAry)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token11, source);
                        tmpList6.Add(item11);
                    }
                    while(source.TryReadFieldHeader(num7));
                    continue;
                case 9:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp10 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp10, source);
                        instance = tmp10;
                    }
                    List<global::VitServer.ValueIntMap> tmpList7 = instance.intMapInfo;
                    if(tmpList7 == null)
                    {
                        tmpList7 = new List<global::VitServer.ValueIntMap>();
                        instance.intMapInfo = tmpList7;
                    }
                    int num8 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueIntMap item12 = ProtoModelSerializer.Read((global::VitServer.ValueIntMap)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token12, source);
                        tmpList7.Add(item12);
                    }
                    while(source.TryReadFieldHeader(num8));
                    continue;
                case 10:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp11 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp11, source);
                        instance = tmp11;
                    }
                    List<global::VitServer.ValueStringMap> tmpList8 = instance.strMapInfo;
                    if(tmpList8 == null)
                    {
                        tmpList8 = new List<global::VitServer.ValueStringMap>();
                        instance.strMapInfo = tmpList8;
                    }
                    int num9 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token13 = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::VitServer.ValueStringMap item13 = ProtoModelSerializer.Read((global::VitServer.ValueStringMap)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token13, source);
                        tmpList8.Add(item13);
                    }
                    while(source.TryReadFieldHeader(num9));
                    continue;
                case 11:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp12 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp12, source);
                        instance = tmp12;
                    }
                    string tmp14 = source.ReadString();
                    // A missing field 11 leaves the version as the object had it, which is what
                    // the writer produces for an empty version.
                    if(tmp14 != null) { instance.version = tmp14; }
                    continue;
                default:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateReq tmp16 = new global::VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(tmp16, source);
                        instance = tmp16;
                    }
                    // Fields outside 1 to 11 are kept as extension data so the request can be
                    // written back with them after version.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if(instance == null)
        {
            global::VitServer.MsgInfoUpdateReq tmp = new global::VitServer.MsgInfoUpdateReq();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }

    /// <summary>
    /// Writes the update reply: the result flag always as field 1, the url as field 2 only when
    /// neither null nor empty, then extension data.
    /// </summary>
    private static void Write(global::VitServer.MsgInfoUpdateRep instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::VitServer.MsgInfoUpdateRep)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.MsgInfoUpdateRep), instance.GetType());
        bool val = instance.result;

        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // A bool goes out as a one-byte varint: false gives 08 00 and true 08 01, so even a false
        // result takes two bytes.
        ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        string val1 = instance.url;
        if (val1 != null)
        {
            if (val1 != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val1, dest); }}
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MsgInfoUpdateRep: field 1 is the result flag and field 2 the link.
    /// </summary>
    private static global::VitServer.MsgInfoUpdateRep Read(global::VitServer.MsgInfoUpdateRep instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateRep tmp = new global::VitServer.MsgInfoUpdateRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    // A message without field 1 leaves result as the object had it; a repeated
                    // field 1 keeps the last value read.
                    instance.result = source.ReadBoolean();
                    continue;
                case 2:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateRep tmp = new global::VitServer.MsgInfoUpdateRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    string tmp2 = source.ReadString();
                    // Only a non-null string replaces the url; a missing field 2 keeps the url the
                    // object started with.
                    if(tmp2 != null) { instance.url = tmp2; }
                    continue;
                default:
                    if(instance == null)
                    {
                        global::VitServer.MsgInfoUpdateRep tmp = new global::VitServer.MsgInfoUpdateRep();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    // Any field number other than 1 or 2 is stored as extension data, which the
                    // reply's Write appends after the url.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // Empty input still gives a new reply object instead of null.
        if(instance == null)
        {
            global::VitServer.MsgInfoUpdateRep tmp = new global::VitServer.MsgInfoUpdateRep();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }

    /// <summary>
    /// Reads a PVPSkill: field 1 is the id and field 2 the level.
    /// </summary>
    private static global::VitServer.PVPSkill Read(global::VitServer.PVPSkill instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        global::VitServer.PVPSkill tmp = new global::VitServer.PVPSkill();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    // id and level are plain varint int32 values; a field repeated in the input
                    // overwrites, so the bytes 08 05 08 07 give id 7.
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null)
                    {
                        global::VitServer.PVPSkill tmp = new global::VitServer.PVPSkill();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    instance.level = source.ReadInt32();
                    continue;
                default:
                    if(instance == null)
                    {
                        global::VitServer.PVPSkill tmp = new global::VitServer.PVPSkill();
                        ProtoBuf.ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
                    }
                    // Fields other than 1 and 2 are kept raw as extension data on the skill
                    // object.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // Reached with a null instance only for input with no fields, which gives a new PVPSkill.
        if(instance == null)
        {
            global::VitServer.PVPSkill tmp = new global::VitServer.PVPSkill();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }

    /// <summary>
    /// Writes a type whose fields the model does not name: only the fields that a Read of it kept.
    /// </summary>
    private static void Write<T>(T instance, ProtoBuf.ProtoWriter dest) where T : class, ProtoBuf.IExtensible, new()
    {
        // typeof(T) is fixed at the call, so even on this generic path an instance of a derived
        // type is rejected rather than written as its base.
        if(instance.GetType() != typeof(T)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(T), instance.GetType());
        // The output is exactly the raw fields stored in the object's extension data; an object
        // with no stored fields writes nothing.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a type whose fields the model does not name. Every field is kept as extension data, so
    /// a Write of the same object sends it back unchanged.
    /// </summary>
    private static T Read<T>(T instance, ProtoBuf.ProtoReader source) where T : class, ProtoBuf.IExtensible, new()
    {
        // The field number is not looked at: every field, whatever its number, is copied raw into
        // the extension data in input order.
        while (source.ReadFieldHeader() > 0)
        {
            // Creating the object only on the first field lets a caller-supplied instance take on
            // more fields, appended after those it already holds.
            if(instance == null)
            {
                T tmp = new T();
                ProtoBuf.ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            source.AppendExtensionData(instance);
        }
        // Empty input gives a new T with no extension data, which then writes zero bytes.
        if(instance == null)
        {
            T tmp = new T();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }

    /// <summary>
    /// Key 0 is a plain object, which has no fields, so nothing is written.
    /// </summary>
    private static void Write(object instance, ProtoBuf.ProtoWriter dest)
    {
        // Any other type passed as object is rejected, since none of its fields would be written
        // here.
        if(instance.GetType() != typeof(object)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(object), instance.GetType());
    }

    /// <summary>
    /// Reads a plain object. It has nowhere to keep a field, so each one is skipped.
    /// </summary>
    private static object Read(object instance, ProtoBuf.ProtoReader source)
    {
        // SkipField discards the current field's payload, whatever its wire type, so the loop can
        // go on to the next header; nothing is kept, unlike the message readers.
        while (source.ReadFieldHeader() > 0)
        {
            source.SkipField();
        }
        // Made after the loop, as nothing is stored into it; a non-null instance passed in is
        // returned unchanged.
        if(instance == null)
        {
            object tmp = new object();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            instance = tmp;
        }
        return instance;
    }
}
