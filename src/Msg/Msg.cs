/*
 * Defines four wire messages: friendPlayer describes one friend and nests a location, which nests
 * a spaceDetails, while getMyFriendsReq carries a single uid string. Every class follows the same
 * cycle. Callers fill an instance through its setters, then CalculateSize and WriteTo emit only
 * the fields that hold non-default values. The static Parser, or MergeFrom(CodedInputStream),
 * rebuilds an instance by reading tags until the input ends. Tags a class does not recognise are
 * kept in its own UnknownFieldSet and written back out, so bytes from a newer sender survive a
 * read and rewrite.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  #region Messages
  /// <summary>
  /// One friend entry: nested basePlayer, alias and tag strings, integer relation, 64-bit
  /// Brtimestamp, and nested location and label messages, numbered 1 to 7 on the wire.
  /// </summary>
  public sealed partial class friendPlayer : pb::IMessage<friendPlayer> {
    private static readonly pb::MessageParser<friendPlayer> _parser = new pb::MessageParser<friendPlayer>(() => new friendPlayer());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in; every method checks it for null before
    /// use, and null means there is nothing extra to write.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<friendPlayer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this type's descriptor from the shared reflection list, so it must stay
      // in step with that list's order or reflection and JSON output will describe the wrong type.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public friendPlayer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public friendPlayer(friendPlayer other) : this() {
      // Nested messages are cloned rather than shared, so changing the copy's Base, Location or
      // Tag leaves the source untouched; strings are immutable and can be shared.
      Base = other.base_ != null ? other.Base.Clone() : null;
      alias_ = other.alias_;
      tagName_ = other.tagName_;
      relation_ = other.relation_;
      brtimestamp_ = other.brtimestamp_;
      Location = other.location_ != null ? other.Location.Clone() : null;
      Tag = other.tag_ != null ? other.Tag.Clone() : null;
      // Unknown fields are copied as well, so the clone serializes to the same bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public friendPlayer Clone() {
      return new friendPlayer(this);
    }

    /// <summary>Field number for the "base" field.</summary>
    public const int BaseFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; WriteTo skips it and MergeFrom allocates it on demand.
    /// </summary>
    private global::Msg.basePlayer base_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Msg.basePlayer Base {
      get { return base_; }
      set {
        base_ = value;
      }
    }

    /// <summary>Field number for the "alias" field.</summary>
    public const int AliasFieldNumber = 2;
    /// <summary>
    /// Starts as "" and the setter refuses null, so the Length checks in WriteTo, CalculateSize and
    /// GetHashCode never meet a null string.
    /// </summary>
    private string alias_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Alias {
      get { return alias_; }
      set {
        // CheckNotNull throws ArgumentNullException on null; clear the field by assigning ""
        // instead.
        alias_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tagName" field.</summary>
    public const int TagNameFieldNumber = 3;
    private string tagName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string TagName {
      get { return tagName_; }
      set {
        tagName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "relation" field.</summary>
    public const int RelationFieldNumber = 4;
    /// <summary>
    /// Zero is the default and is never written, so a receiver cannot tell a relation of 0 from one
    /// that was never set.
    /// </summary>
    private int relation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Relation {
      get { return relation_; }
      set {
        relation_ = value;
      }
    }

    /// <summary>Field number for the "brtimestamp" field.</summary>
    public const int BrtimestampFieldNumber = 5;
    /// <summary>
    /// Sent as a varint through WriteInt64; a negative value always costs ten bytes on the wire.
    /// </summary>
    private long brtimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Brtimestamp {
      get { return brtimestamp_; }
      set {
        brtimestamp_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 6;
    private global::Msg.location location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Msg.location Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "tag" field.</summary>
    public const int TagFieldNumber = 7;
    private global::Msg.label tag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Msg.label Tag {
      get { return tag_; }
      set {
        tag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as friendPlayer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(friendPlayer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two absent nested messages as equal and absent versus present as
      // unequal; an empty but present Base also serializes differently from an absent one.
      if (!object.Equals(Base, other.Base)) return false;
      if (Alias != other.Alias) return false;
      if (TagName != other.TagName) return false;
      if (Relation != other.Relation) return false;
      if (Brtimestamp != other.Brtimestamp) return false;
      if (!object.Equals(Location, other.Location)) return false;
      if (!object.Equals(Tag, other.Tag)) return false;
      // Unknown fields count too, so two instances with equal known fields but different
      // unrecognised bytes are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XORs in only non-default fields; since a default field contributes nothing, instances that
      // Equals accepts always produce the same hash.
      int hash = 1;
      if (base_ != null) hash ^= Base.GetHashCode();
      if (Alias.Length != 0) hash ^= Alias.GetHashCode();
      if (TagName.Length != 0) hash ^= TagName.GetHashCode();
      if (Relation != 0) hash ^= Relation.GetHashCode();
      if (Brtimestamp != 0L) hash ^= Brtimestamp.GetHashCode();
      if (location_ != null) hash ^= Location.GetHashCode();
      if (tag_ != null) hash ^= Tag.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces JSON meant for logs and debugging, not the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field number, each preceded by a one-byte tag equal to
      // (field << 3) | wire type, e.g. 10 = (1 << 3) | 2 for length-delimited Base and 32 = (4 <<
      // 3) | 0 for varint Relation.
      if (base_ != null) {
        output.WriteRawTag(10);
        // WriteMessage emits the nested message's length before its bytes, which it gets from that
        // message's CalculateSize.
        output.WriteMessage(Base);
      }
      if (Alias.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Alias);
      }
      if (TagName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TagName);
      }
      if (Relation != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Relation);
      }
      if (Brtimestamp != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Brtimestamp);
      }
      if (location_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Location);
      }
      if (tag_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Tag);
      }
      // Unrecognised fields go after the known ones, keeping data this class cannot interpret.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must apply exactly the same skip conditions as WriteTo, or length prefixes written by an
      // enclosing message will be wrong. Every tag here is one byte because field numbers 1 to 7
      // are below 16, hence each "1 +"; for example Alias "abc" adds 1 tag + 1 length + 3 = 5
      // bytes.
      int size = 0;
      if (base_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Base);
      }
      if (Alias.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Alias);
      }
      if (TagName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TagName);
      }
      if (Relation != 0) {
        // For example Relation 300 adds 1 + 2 = 3 bytes, while any negative Relation adds 1 + 10
        // because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Relation);
      }
      if (Brtimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Brtimestamp);
      }
      if (location_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
      }
      if (tag_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tag);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(friendPlayer other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Nested messages are merged field by field rather than replaced, allocating a fresh target
      // when absent, so this instance never ends up sharing other's Base object.
      if (other.base_ != null) {
        if (base_ == null) {
          Base = new global::Msg.basePlayer();
        }
        Base.MergeFrom(other.Base);
      }
      // Scalars are copied only when other holds a non-default value, so a merge can never clear a
      // field; with this.Relation 3 and other.Relation 0, Relation stays 3.
      if (other.Alias.Length != 0) {
        Alias = other.Alias;
      }
      if (other.TagName.Length != 0) {
        TagName = other.TagName;
      }
      if (other.Relation != 0) {
        Relation = other.Relation;
      }
      if (other.Brtimestamp != 0L) {
        Brtimestamp = other.Brtimestamp;
      }
      if (other.location_ != null) {
        if (location_ == null) {
          Location = new global::Msg.location();
        }
        Location.MergeFrom(other.Location);
      }
      if (other.tag_ != null) {
        if (tag_ == null) {
          Tag = new global::Msg.label();
        }
        Tag.MergeFrom(other.Tag);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input or at the end of the current nested message's length
      // limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Cases match the whole tag, so a known field that arrives with an unexpected wire
            // type, such as Relation under tag 34, also lands here and is kept as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // A second occurrence of Base merges into the existing instance instead of replacing it,
          // whereas the scalar cases below simply overwrite, so the last value read wins.
          case 10: {
            if (base_ == null) {
              Base = new global::Msg.basePlayer();
            }
            input.ReadMessage(Base);
            break;
          }
          case 18: {
            Alias = input.ReadString();
            break;
          }
          case 26: {
            TagName = input.ReadString();
            break;
          }
          case 32: {
            Relation = input.ReadInt32();
            break;
          }
          case 40: {
            Brtimestamp = input.ReadInt64();
            break;
          }
          case 50: {
            if (location_ == null) {
              Location = new global::Msg.location();
            }
            // ReadMessage limits reading to the nested message's length prefix, so the Location's
            // own loop stops at its end and parsing of this message continues.
            input.ReadMessage(Location);
            break;
          }
          case 58: {
            if (tag_ == null) {
              Tag = new global::Msg.label();
            }
            input.ReadMessage(Tag);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Where a friend is: an online flag, a scene identifier string and optional spaceDetails,
  /// numbered 1 to 3.
  /// </summary>
  public sealed partial class location : pb::IMessage<location> {
    private static readonly pb::MessageParser<location> _parser = new pb::MessageParser<location>(() => new location());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<location> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public location() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public location(location other) : this() {
      // spd is deep-cloned, so edits to the copy's space details do not reach the source.
      online_ = other.online_;
      sceneid_ = other.sceneid_;
      Spd = other.spd_ != null ? other.Spd.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public location Clone() {
      return new location(this);
    }

    /// <summary>Field number for the "online" field.</summary>
    public const int OnlineFieldNumber = 1;
    /// <summary>
    /// False is the default and is never written, so an offline friend produces no bytes for this
    /// field.
    /// </summary>
    private bool online_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Online {
      get { return online_; }
      set {
        online_ = value;
      }
    }

    /// <summary>Field number for the "sceneid" field.</summary>
    public const int SceneidFieldNumber = 2;
    /// <summary>
    /// Never null: starts as "" and the setter rejects null.
    /// </summary>
    private string sceneid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "spd" field.</summary>
    public const int SpdFieldNumber = 3;
    /// <summary>
    /// Null means no space details were sent; WriteTo then omits field 3 entirely.
    /// </summary>
    private global::Msg.spaceDetails spd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Msg.spaceDetails Spd {
      get { return spd_; }
      set {
        spd_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as location);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(location other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the flag, scene string and nested spaceDetails by value, then the unknown fields.
      if (Online != other.Online) return false;
      if (Sceneid != other.Sceneid) return false;
      if (!object.Equals(Spd, other.Spd)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only true contributes to the hash, keeping it consistent with Equals.
      if (Online != false) hash ^= Online.GetHashCode();
      if (Sceneid.Length != 0) hash ^= Sceneid.GetHashCode();
      if (spd_ != null) hash ^= Spd.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, a varint field carrying the bool as the single byte 1.
      if (Online != false) {
        output.WriteRawTag(8);
        output.WriteBool(Online);
      }
      if (Sceneid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Sceneid);
      }
      if (spd_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Spd);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Online != false) {
        // A true bool always costs one tag byte plus one value byte, so no size computation is
        // needed.
        size += 1 + 1;
      }
      if (Sceneid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sceneid);
      }
      if (spd_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Spd);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(location other) {
      if (other == null) {
        return;
      }
      // Only a true flag is copied, so merging in an offline location cannot turn an online one
      // back to offline.
      if (other.Online != false) {
        Online = other.Online;
      }
      if (other.Sceneid.Length != 0) {
        Sceneid = other.Sceneid;
      }
      // Allocates spaceDetails when absent and merges into it, so space ID and name combine field
      // by field.
      if (other.spd_ != null) {
        if (spd_ == null) {
          Spd = new global::Msg.spaceDetails();
        }
        Spd.MergeFrom(other.Spd);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // A repeated Online tag overwrites the earlier value; the last one read wins.
          case 8: {
            Online = input.ReadBool();
            break;
          }
          case 18: {
            Sceneid = input.ReadString();
            break;
          }
          case 26: {
            // Reuses an existing spaceDetails, so several occurrences of field 3 merge into one
            // object.
            if (spd_ == null) {
              Spd = new global::Msg.spaceDetails();
            }
            input.ReadMessage(Spd);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Identifies a space by two strings, spaceId as field 1 and spaceName as field 2, both
  /// defaulting to "".
  /// </summary>
  public sealed partial class spaceDetails : pb::IMessage<spaceDetails> {
    private static readonly pb::MessageParser<spaceDetails> _parser = new pb::MessageParser<spaceDetails>(() => new spaceDetails());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<spaceDetails> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public spaceDetails() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public spaceDetails(spaceDetails other) : this() {
      // Only immutable strings and the unknown-field set are copied; there are no nested messages
      // to clone.
      spaceId_ = other.spaceId_;
      spaceName_ = other.spaceName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public spaceDetails Clone() {
      return new spaceDetails(this);
    }

    /// <summary>Field number for the "spaceId" field.</summary>
    public const int SpaceIdFieldNumber = 1;
    private string spaceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SpaceId {
      get { return spaceId_; }
      set {
        spaceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "spaceName" field.</summary>
    public const int SpaceNameFieldNumber = 2;
    private string spaceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SpaceName {
      get { return spaceName_; }
      set {
        spaceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as spaceDetails);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(spaceDetails other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison is ordinal and case-sensitive, so IDs differing only in case are
      // unequal.
      if (SpaceId != other.SpaceId) return false;
      if (SpaceName != other.SpaceName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (SpaceId.Length != 0) hash ^= SpaceId.GetHashCode();
      if (SpaceName.Length != 0) hash ^= SpaceName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty SpaceId or SpaceName is skipped entirely, so "" and unset are the same on the
      // wire.
      if (SpaceId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SpaceId);
      }
      if (SpaceName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SpaceName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example SpaceId "s1" adds 1 tag + 1 length + 2 = 4 bytes; ComputeStringSize counts
      // UTF-8 bytes, so non-ASCII names take more than their character count.
      if (SpaceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SpaceId);
      }
      if (SpaceName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SpaceName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(spaceDetails other) {
      if (other == null) {
        return;
      }
      // Non-empty strings from other overwrite this instance's, while empty ones leave the current
      // values in place.
      if (other.SpaceId.Length != 0) {
        SpaceId = other.SpaceId;
      }
      if (other.SpaceName.Length != 0) {
        SpaceName = other.SpaceName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 10 is (1 << 3) | 2, length-delimited field 1; a repeated occurrence replaces the
          // earlier string.
          case 10: {
            SpaceId = input.ReadString();
            break;
          }
          case 18: {
            SpaceName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request for a user's friend list carrying one uid string as field 1.
  /// </summary>
  public sealed partial class getMyFriendsReq : pb::IMessage<getMyFriendsReq> {
    private static readonly pb::MessageParser<getMyFriendsReq> _parser = new pb::MessageParser<getMyFriendsReq>(() => new getMyFriendsReq());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<getMyFriendsReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public getMyFriendsReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public getMyFriendsReq(getMyFriendsReq other) : this() {
      // The uid string is shared and the unknown fields are copied, which is enough because
      // nothing here is mutable.
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public getMyFriendsReq Clone() {
      return new getMyFriendsReq(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Never null; an empty uid is not written at all, so the receiver sees the same bytes as an
    /// unset one.
    /// </summary>
    private string uid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as getMyFriendsReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(getMyFriendsReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // With a non-empty uid the output is tag 10, the UTF-8 length, then the UTF-8 bytes,
      // followed by any unknown fields.
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example Uid "u42" gives 1 tag + 1 length + 3 = 5 bytes; a uid of 128 or more UTF-8
      // bytes needs a two-byte length prefix.
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(getMyFriendsReq other) {
      if (other == null) {
        return;
      }
      // An empty uid in other keeps this instance's uid unchanged.
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // The last uid read wins if the field appears more than once.
          case 10: {
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
