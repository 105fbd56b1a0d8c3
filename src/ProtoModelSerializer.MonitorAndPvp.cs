public sealed partial class ProtoModelSerializer : ProtoBuf.Meta.TypeModel
{
    // VitServer.MsgUserMonitorReq
    private static void Write(global::VitServer.MsgUserMonitorReq obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. An instance of a derived type is rejected through
        // ThrowUnexpectedSubtype, because only this type's fields are written below and any extra
        // members of a subclass would otherwise be dropped without notice.
        if(obj.GetType() != typeof(global::VitServer.MsgUserMonitorReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.MsgUserMonitorReq), obj.GetType());
        // text and number are scratch locals reused for every field. Each member is read once into
        // one of them, tested, and then written from the local.
        global::System.String text;
        global::System.Int32 number;
        // A null token is left out of the output, but an empty string is still written as a header
        // with zero length. When the field is absent, Read leaves token at whatever the target
        // object already held.
        if((text = obj.token) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // channel follows the same rule as token: null is skipped and empty is written. Field
        // number 2 must stay in step with case 2 in the matching Read, since these numbers are the
        // wire contract.
        if((text = obj.channel) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // deviceid goes out as field 3, again skipped only when null. Renumbering any field here
        // without changing the same case in Read would make the two sides disagree.
        if((text = obj.deviceid) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // Each of the nine list members, fields 4 through 12, is encoded as a repeated embedded
        // message. There is one header per element and nothing that marks the list as a whole.
        global::System.Collections.Generic.List<global::VitServer.ValueInt> intList;
        // A null list and an empty list produce the same output, namely nothing. After a round
        // trip into a fresh object, an empty list therefore comes back as null, because Read
        // creates the list only when it meets the field.
        if((intList = obj.intInfo) != null)
        {
            foreach(global::VitServer.ValueInt item in intList)
            {
                // The String wire type means length-delimited, which is how an embedded message is
                // carried. The header is repeated for every element, so a list of three items
                // gives three separate field-4 records.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens the nested message so that its length can be settled once its
                // body is written. The returned token must go to the matching EndSubItem, and
                // these three calls have to stay in this order.
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on the static element type picks the Write method for that
                // element class. Its output becomes the body between the two sub-item markers.
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
        }
        global::System.Collections.Generic.List<global::VitServer.ValueString> stringList;
        if((stringList = obj.stringInfo) != null)
        {
            foreach(global::VitServer.ValueString item in stringList)
            {
                // Field 5 uses the same per-element pattern as field 4. Each element becomes its
                // own length-delimited record, and a null or empty list writes nothing.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
        }
        global::System.Collections.Generic.List<global::VitServer.ValueArray> arrayList;
        if((arrayList = obj.arrayInfo) != null)
        {
            foreach(global::VitServer.ValueArray item in arrayList)
            {
                // Field 6 elements are framed the same way. Keeping each header, StartSubItem,
                // Write, EndSubItem group together matters, because the nested length depends on
                // exactly what lies between the markers.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
        }
        global::System.Collections.Generic.List<global::VitServer.ValueBool> boolList;
        if((boolList = obj.boolInfo) != null)
        {
            foreach(global::VitServer.ValueBool item in boolList)
            {
                // Field 7 repeats the element framing; the number written here is the one case 7
                // of Read expects.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
        }
        global::System.Collections.Generic.List<global::VitServer.ValueBoolAry> boolArrayList;
        if((boolArrayList = obj.boolAryInfo) != null)
        {
            foreach(global::VitServer.ValueBoolAry item in boolArrayList)
            {
                // Field 8 records are written one per element in list order, and Read appends them
                // in the order it meets them, so order survives a round trip.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
        }
        global::System.Collections.Generic.List<global::VitServer.ValueStringAry> stringArrayList;
        if((stringArrayList = obj.strAryInfo) != null)
        {
            foreach(global::VitServer.ValueStringAry item in stringArrayList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
        }
        global::System.Collections.Generic.List<global::VitServer.ValueIntMap> intMapList;
        if((intMapList = obj.intMapInfo) != null)
        {
            foreach(global::VitServer.ValueIntMap item in intMapList)
            {
                // Field 10 follows the same framing. Each element's body comes from the overload
                // for its own type.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
        }
        global::System.Collections.Generic.List<global::VitServer.ValueStringMap> stringMapList;
        if((stringMapList = obj.strMapInfo) != null)
        {
            foreach(global::VitServer.ValueStringMap item in stringMapList)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
        }
        global::System.Collections.Generic.List<global::VitServer.ValueObject> objectList;
        if((objectList = obj.objInfo) != null)
        {
            foreach(global::VitServer.ValueObject item in objectList)
            {
                // Field 12 is the last list member. Like the others, its elements appear on the
                // wire in list order, each under its own header.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(subItem, writer);
            }
        }
        // A uid of 0 is not written, so a reader cannot tell 0 from absent. Read then leaves uid
        // untouched, which for a newly created object is the field's default.
        if((number = obj.uid) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 uses varint encoding. For example, uid 300 becomes the header byte 0x68
            // (13 shifted left by 3, wire type 0) followed by 0xAC 0x02.
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // Unlike token, channel and deviceid, version is skipped when empty as well as when null.
        // Both "" and null therefore read back as whatever value the target object already had.
        if((text = obj.version) != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // Extension data gathered by the default branch of Read is written after the known fields.
        // Unknown field numbers received earlier are thus emitted again when the same object is
        // serialized.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields until the reader reports no more headers, filling the obj passed in or, when it
    /// is null, creating one on the first field. Passing an existing object merges the incoming
    /// data into it, and the same instance is returned.
    /// </summary>
    private static global::VitServer.MsgUserMonitorReq Read(global::VitServer.MsgUserMonitorReq obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive number it returns selects a case, and unknown numbers fall to
        // default.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    // Every branch creates the object lazily in the same way. NoteObject registers
                    // the new instance with the reader immediately after construction and before
                    // any value or nested read is applied.
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.String tokenValue;
                    // A null from ReadString leaves the existing value in place. If field 1 occurs
                    // twice, the later value overwrites the earlier one, so the last token on the
                    // wire wins.
                    if((tokenValue = reader.ReadString()) != null) obj.token = tokenValue;
                    continue;
                case 2:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.String channelValue;
                    if((channelValue = reader.ReadString()) != null) obj.channel = channelValue;
                    continue;
                case 3:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.String deviceIdValue;
                    if((deviceIdValue = reader.ReadString()) != null) obj.deviceid = deviceIdValue;
                    continue;
                case 4:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.Collections.Generic.List<global::VitServer.ValueInt> intList;
                    // An existing list is kept and appended to rather than replaced. Reading into
                    // an object that already holds items adds the new elements after them.
                    if((intList = obj.intInfo) == null) obj.intInfo = intList = new global::System.Collections.Generic.List<global::VitServer.ValueInt>();
                    // The current field number is captured so that the loop below can keep
                    // consuming consecutive records that carry this same number.
                    fieldNumber = reader.FieldNumber;
                    // The do-while reads one element, then TryReadFieldHeader consumes the next
                    // header only if it matches. For fields arriving as 4, 4, 5, 4, the first two
                    // are read here, case 5 runs, then case 4 runs again and appends a third item
                    // to the same list.
                    do
                    {
                        // StartSubItem limits the nested Read to this element's length. Without it
                        // the element reader would run on into the next field of the outer
                        // message.
                        global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing a typed null both selects the element overload and makes it
                        // create a fresh element instead of merging into an existing one.
                        global::VitServer.ValueInt item = Read((global::VitServer.ValueInt)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                        // Add runs only after EndSubItem has closed the element, so an exception
                        // while reading an element propagates before that element is appended.
                        intList.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 5:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.Collections.Generic.List<global::VitServer.ValueString> stringList;
                    // Case 5 mirrors case 4 for its own element type. The list is created only on
                    // first sight, so a message without field 5 leaves stringInfo as it was.
                    if((stringList = obj.stringInfo) == null) obj.stringInfo = stringList = new global::System.Collections.Generic.List<global::VitServer.ValueString>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VitServer.ValueString item = Read((global::VitServer.ValueString)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                        stringList.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 6:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.Collections.Generic.List<global::VitServer.ValueArray> arrayList;
                    if((arrayList = obj.arrayInfo) == null) obj.arrayInfo = arrayList = new global::System.Collections.Generic.List<global::VitServer.ValueArray>();
                    // The loop for field 6 stops as soon as the next header has a different
                    // number. That header is then left for the outer ReadFieldHeader to dispatch.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VitServer.ValueArray item = Read((global::VitServer.ValueArray)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                        arrayList.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 7:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.Collections.Generic.List<global::VitServer.ValueBool> boolList;
                    if((boolList = obj.boolInfo) == null) obj.boolInfo = boolList = new global::System.Collections.Generic.List<global::VitServer.ValueBool>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VitServer.ValueBool item = Read((global::VitServer.ValueBool)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                        boolList.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 8:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.Collections.Generic.List<global::VitServer.ValueBoolAry> boolArrayList;
                    // Case 8 reuses boolAryInfo when present. Reading the same bytes twice into
                    // one object therefore doubles the element count.
                    if((boolArrayList = obj.boolAryInfo) == null) obj.boolAryInfo = boolArrayList = new global::System.Collections.Generic.List<global::VitServer.ValueBoolAry>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VitServer.ValueBoolAry item = Read((global::VitServer.ValueBoolAry)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                        boolArrayList.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 9:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.Collections.Generic.List<global::VitServer.ValueStringAry> stringArrayList;
                    if((stringArrayList = obj.strAryInfo) == null) obj.strAryInfo = stringArrayList = new global::System.Collections.Generic.List<global::VitServer.ValueStringAry>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VitServer.ValueStringAry item = Read((global::VitServer.ValueStringAry)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                        stringArrayList.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 10:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.Collections.Generic.List<global::VitServer.ValueIntMap> intMapList;
                    // The same create-on-first-sight and append rules hold for field 10 and its
                    // element type.
                    if((intMapList = obj.intMapInfo) == null) obj.intMapInfo = intMapList = new global::System.Collections.Generic.List<global::VitServer.ValueIntMap>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VitServer.ValueIntMap item = Read((global::VitServer.ValueIntMap)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                        intMapList.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 11:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.Collections.Generic.List<global::VitServer.ValueStringMap> stringMapList;
                    if((stringMapList = obj.strMapInfo) == null) obj.strMapInfo = stringMapList = new global::System.Collections.Generic.List<global::VitServer.ValueStringMap>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VitServer.ValueStringMap item = Read((global::VitServer.ValueStringMap)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                        stringMapList.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 12:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.Collections.Generic.List<global::VitServer.ValueObject> objectList;
                    // Field 12, the last repeated member, is handled like the others; each element
                    // is read with its own sub-item bounds.
                    if((objectList = obj.objInfo) == null) obj.objInfo = objectList = new global::System.Collections.Generic.List<global::VitServer.ValueObject>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VitServer.ValueObject item = Read((global::VitServer.ValueObject)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                        objectList.Add(item);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 13:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // A value field needs no null check. The varint is read and assigned directly,
                    // and a repeated field 13 keeps the last value.
                    obj.uid = reader.ReadInt32();
                    continue;
                case 14:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.String versionValue;
                    // Write never sends an empty version, but an empty string received from
                    // elsewhere is still assigned, since only null is rejected here.
                    if((versionValue = reader.ReadString()) != null) obj.version = versionValue;
                    continue;
                default:
                    // An unrecognized number such as 15 is not dropped. AppendExtensionData keeps
                    // the raw field on obj, and the matching Write emits it again.
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields at all, for example zero bytes, still yields a new, registered
        // object rather than null.
        if(obj == null) { obj = new global::VitServer.MsgUserMonitorReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// version is written unconditionally, even when it is 0. A value of 0 costs two bytes, 0x08
    /// then 0x00, unlike the zero-skipping used for uid.
    /// </summary>
    private static void Write(global::VitServer.MsgUserMonitorRep obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::VitServer.MsgUserMonitorRep)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.MsgUserMonitorRep), obj.GetType());
        global::System.Int32 number;
        number = obj.version;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::VitServer.MsgUserMonitorRep Read(global::VitServer.MsgUserMonitorRep obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // The loop runs to the end of the message, so field 1 appearing more than once leaves the
        // last value in version.
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorRep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Values are read as signed 32-bit varints, matching the WriteInt32 call in
                    // the Write method above.
                    obj.version = reader.ReadInt32();
                    continue;
                default:
                    // Any field other than 1 is kept as extension data instead of being skipped.
                    if(obj == null) { obj = new global::VitServer.MsgUserMonitorRep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty input still returns a new object, with version at its default.
        if(obj == null) { obj = new global::VitServer.MsgUserMonitorRep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    private static void Write(global::VitServer.MsgMonitorConfigReq obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::VitServer.MsgMonitorConfigReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.MsgMonitorConfigReq), obj.GetType());
        global::System.String text;
        // version is omitted when null or empty. Both cases therefore read back as the target's
        // existing value, which is the default for a new object.
        if((text = obj.version) != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::VitServer.MsgMonitorConfigReq Read(global::VitServer.MsgMonitorConfigReq obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    // As in the other Read methods, the object is created on the first field so
                    // that merging into a passed-in instance works.
                    if(obj == null) { obj = new global::VitServer.MsgMonitorConfigReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.String versionValue;
                    if((versionValue = reader.ReadString()) != null) obj.version = versionValue;
                    continue;
                default:
                    if(obj == null) { obj = new global::VitServer.MsgMonitorConfigReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) { obj = new global::VitServer.MsgMonitorConfigReq(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    private static void Write(global::VitServer.MsgMonitorConfigRep obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::VitServer.MsgMonitorConfigRep)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.MsgMonitorConfigRep), obj.GetType());
        global::System.String text;
        // config is skipped only when null. An empty string is sent as header 0x0A and length
        // 0x00, and Read assigns it back as "".
        if((text = obj.config) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::VitServer.MsgMonitorConfigRep Read(global::VitServer.MsgMonitorConfigRep obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null) { obj = new global::VitServer.MsgMonitorConfigRep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.String configValue;
                    // A non-null string replaces config, so a repeated field 1 leaves the last
                    // value.
                    if((configValue = reader.ReadString()) != null) obj.config = configValue;
                    continue;
                default:
                    if(obj == null) { obj = new global::VitServer.MsgMonitorConfigRep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) { obj = new global::VitServer.MsgMonitorConfigRep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    private static void Write(global::VitServer.PVP_Data obj, global::ProtoBuf.ProtoWriter writer)
    {
        // PVP_Data is checked for its exact type like the message types above it; a subclass
        // instance throws.
        if(obj.GetType() != typeof(global::VitServer.PVP_Data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.PVP_Data), obj.GetType());
        global::System.Int32 number;
        global::System.String text;
        // Fields 1 through 8, apart from name, are written even when zero. A negative value takes
        // ten bytes under the standard int32 varint encoding.
        number = obj.score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        number = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        // name is the only field among 1 to 8 that can be left out, and only when it is null.
        if((text = obj.name) != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        number = obj.templateID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        number = obj.generallevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        number = obj.generalStar;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        number = obj.fightPower;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        // guid is written as a plain int32 varint like the other counters, so Read restores it
        // with ReadInt32.
        number = obj.guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        // Fields 9 through 12 are written only when nonzero. A reader seeing none of them leaves
        // fashion, vip, head and frame at their current values.
        if((number = obj.fashion) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        if((number = obj.vip) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        if((number = obj.head) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        if((number = obj.frame) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields are matched by number, not position, so the wire order does not matter. A record with
    /// only field 7 sets fightPower and leaves everything else untouched.
    /// </summary>
    private static global::VitServer.PVP_Data Read(global::VitServer.PVP_Data obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.score = reader.ReadInt32();
                    continue;
                case 2:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.level = reader.ReadInt32();
                    continue;
                case 3:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    global::System.String nameValue;
                    // A null string leaves the current name in place; any other value, including
                    // "", replaces it.
                    if((nameValue = reader.ReadString()) != null) obj.name = nameValue;
                    continue;
                case 4:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.templateID = reader.ReadInt32();
                    continue;
                case 5:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.generallevel = reader.ReadInt32();
                    continue;
                case 6:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.generalStar = reader.ReadInt32();
                    continue;
                case 7:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.fightPower = reader.ReadInt32();
                    continue;
                case 8:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.guid = reader.ReadInt32();
                    continue;
                case 9:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // fashion is assigned only when field 9 is present, which Write emits only for
                    // nonzero values.
                    obj.fashion = reader.ReadInt32();
                    continue;
                case 10:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.vip = reader.ReadInt32();
                    continue;
                case 11:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.head = reader.ReadInt32();
                    continue;
                case 12:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.frame = reader.ReadInt32();
                    continue;
                default:
                    if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Field numbers above 12, or any others not listed, are preserved as extension
                    // data on the object.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty record still produces a registered PVP_Data, with all members at their
        // defaults.
        if(obj == null) { obj = new global::VitServer.PVP_Data(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    private static void Write(global::VitServer.PVPSkill obj, global::ProtoBuf.ProtoWriter writer)
    {
        // PVPSkill writes exactly two varint fields, id as 1 and level as 2, both sent even when
        // zero.
        if(obj.GetType() != typeof(global::VitServer.PVPSkill)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VitServer.PVPSkill), obj.GetType());
        global::System.Int32 number;
        number = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        number = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        // Extension data is appended after id and level, so any preserved unknown fields come last
        // in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

}
