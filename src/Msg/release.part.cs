// The other half of each message class of release.cs (fields, constructors, Clone, equality, wire
// reading and writing), generated from the schema embedded in ReleaseReflection.
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace Msg {

  public sealed partial class connresp : pb::IMessage<connresp> {
    private static readonly pb::MessageParser<connresp> _parser = new pb::MessageParser<connresp>(() => new connresp());
    private pb::UnknownFieldSet _unknownFields;

    public connresp() { }

    public connresp(connresp other) : this() {
      sign_ = other.sign_;
      nowTime_ = other.nowTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public connresp Clone() {
      return new connresp(this);
    }

    public const int SignFieldNumber = 1;
    private string sign_ = "";
    public const int NowTimeFieldNumber = 2;
    private long nowTime_;

    public override bool Equals(object other) {
      return Equals(other as connresp);
    }

    public bool Equals(connresp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Sign != other.Sign) return false;
      if (NowTime != other.NowTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
      if (NowTime != 0L) hash ^= NowTime.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Sign.Length != 0) { output.WriteRawTag(10); output.WriteString(Sign); }
      if (NowTime != 0L) { output.WriteRawTag(16); output.WriteInt64(NowTime); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Sign.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      if (NowTime != 0L) size += 1 + pb::CodedOutputStream.ComputeInt64Size(NowTime);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(connresp other) {
      if (other == null) return;
      if (other.Sign.Length != 0) Sign = other.Sign;
      if (other.NowTime != 0L) NowTime = other.NowTime;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Sign = input.ReadString(); break;
          case 16: NowTime = input.ReadInt64(); break;
        }
      }
    }
  }

  public sealed partial class ping : pb::IMessage<ping> {
    private static readonly pb::MessageParser<ping> _parser = new pb::MessageParser<ping>(() => new ping());
    private pb::UnknownFieldSet _unknownFields;

    public ping() { }

    public ping(ping other) : this() {
      sign_ = other.sign_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ping Clone() {
      return new ping(this);
    }

    public const int SignFieldNumber = 1;
    private string sign_ = "";

    public override bool Equals(object other) {
      return Equals(other as ping);
    }

    public bool Equals(ping other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Sign != other.Sign) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Sign.Length != 0) { output.WriteRawTag(10); output.WriteString(Sign); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Sign.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(ping other) {
      if (other == null) return;
      if (other.Sign.Length != 0) Sign = other.Sign;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Sign = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class pong : pb::IMessage<pong> {
    private static readonly pb::MessageParser<pong> _parser = new pb::MessageParser<pong>(() => new pong());
    private pb::UnknownFieldSet _unknownFields;

    public pong() { }

    public pong(pong other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public pong Clone() {
      return new pong(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as pong);
    }

    public bool Equals(pong other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(pong other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class guestReq : pb::IMessage<guestReq> {
    private static readonly pb::MessageParser<guestReq> _parser = new pb::MessageParser<guestReq>(() => new guestReq());
    private pb::UnknownFieldSet _unknownFields;

    public guestReq() { }

    public guestReq(guestReq other) : this() {
      sign_ = other.sign_;
      account_ = other.account_;
      pwd_ = other.pwd_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public guestReq Clone() {
      return new guestReq(this);
    }

    public const int SignFieldNumber = 1;
    private string sign_ = "";
    public const int AccountFieldNumber = 2;
    private string account_ = "";
    public const int PwdFieldNumber = 3;
    private string pwd_ = "";

    public override bool Equals(object other) {
      return Equals(other as guestReq);
    }

    public bool Equals(guestReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Sign != other.Sign) return false;
      if (Account != other.Account) return false;
      if (Pwd != other.Pwd) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Pwd.Length != 0) hash ^= Pwd.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Sign.Length != 0) { output.WriteRawTag(10); output.WriteString(Sign); }
      if (Account.Length != 0) { output.WriteRawTag(18); output.WriteString(Account); }
      if (Pwd.Length != 0) { output.WriteRawTag(26); output.WriteString(Pwd); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Sign.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      if (Account.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      if (Pwd.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Pwd);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(guestReq other) {
      if (other == null) return;
      if (other.Sign.Length != 0) Sign = other.Sign;
      if (other.Account.Length != 0) Account = other.Account;
      if (other.Pwd.Length != 0) Pwd = other.Pwd;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Sign = input.ReadString(); break;
          case 18: Account = input.ReadString(); break;
          case 26: Pwd = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class guestResp : pb::IMessage<guestResp> {
    private static readonly pb::MessageParser<guestResp> _parser = new pb::MessageParser<guestResp>(() => new guestResp());
    private pb::UnknownFieldSet _unknownFields;

    public guestResp() { }

    public guestResp(guestResp other) : this() {
      code_ = other.code_;
      account_ = other.account_;
      pwd_ = other.pwd_;
      uid_ = other.uid_;
      needCreate_ = other.needCreate_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public guestResp Clone() {
      return new guestResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int AccountFieldNumber = 2;
    private string account_ = "";
    public const int PwdFieldNumber = 3;
    private string pwd_ = "";
    public const int UidFieldNumber = 4;
    private string uid_ = "";
    public const int NeedCreateFieldNumber = 5;
    private bool needCreate_;

    public override bool Equals(object other) {
      return Equals(other as guestResp);
    }

    public bool Equals(guestResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Account != other.Account) return false;
      if (Pwd != other.Pwd) return false;
      if (Uid != other.Uid) return false;
      if (NeedCreate != other.NeedCreate) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Pwd.Length != 0) hash ^= Pwd.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (NeedCreate != false) hash ^= NeedCreate.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Account.Length != 0) { output.WriteRawTag(18); output.WriteString(Account); }
      if (Pwd.Length != 0) { output.WriteRawTag(26); output.WriteString(Pwd); }
      if (Uid.Length != 0) { output.WriteRawTag(34); output.WriteString(Uid); }
      if (NeedCreate != false) { output.WriteRawTag(40); output.WriteBool(NeedCreate); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Account.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      if (Pwd.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Pwd);
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (NeedCreate != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(guestResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Account.Length != 0) Account = other.Account;
      if (other.Pwd.Length != 0) Pwd = other.Pwd;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.NeedCreate != false) NeedCreate = other.NeedCreate;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: Account = input.ReadString(); break;
          case 26: Pwd = input.ReadString(); break;
          case 34: Uid = input.ReadString(); break;
          case 40: NeedCreate = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class createPlayerReq : pb::IMessage<createPlayerReq> {
    private static readonly pb::MessageParser<createPlayerReq> _parser = new pb::MessageParser<createPlayerReq>(() => new createPlayerReq());
    private pb::UnknownFieldSet _unknownFields;

    public createPlayerReq() { }

    public createPlayerReq(createPlayerReq other) : this() {
      uid_ = other.uid_;
      nickname_ = other.nickname_;
      model_ = other.model_;
      gender_ = other.gender_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public createPlayerReq Clone() {
      return new createPlayerReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int NicknameFieldNumber = 2;
    private string nickname_ = "";
    public const int ModelFieldNumber = 3;
    private int model_;
    public const int GenderFieldNumber = 4;
    private int gender_;

    public override bool Equals(object other) {
      return Equals(other as createPlayerReq);
    }

    public bool Equals(createPlayerReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Nickname != other.Nickname) return false;
      if (Model != other.Model) return false;
      if (Gender != other.Gender) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Model != 0) hash ^= Model.GetHashCode();
      if (Gender != 0) hash ^= Gender.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Nickname.Length != 0) { output.WriteRawTag(18); output.WriteString(Nickname); }
      if (Model != 0) { output.WriteRawTag(24); output.WriteInt32(Model); }
      if (Gender != 0) { output.WriteRawTag(32); output.WriteInt32(Gender); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Nickname.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      if (Model != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Model);
      if (Gender != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gender);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(createPlayerReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Nickname.Length != 0) Nickname = other.Nickname;
      if (other.Model != 0) Model = other.Model;
      if (other.Gender != 0) Gender = other.Gender;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Nickname = input.ReadString(); break;
          case 24: Model = input.ReadInt32(); break;
          case 32: Gender = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class createPlayerResp : pb::IMessage<createPlayerResp> {
    private static readonly pb::MessageParser<createPlayerResp> _parser = new pb::MessageParser<createPlayerResp>(() => new createPlayerResp());
    private pb::UnknownFieldSet _unknownFields;

    public createPlayerResp() { }

    public createPlayerResp(createPlayerResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public createPlayerResp Clone() {
      return new createPlayerResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as createPlayerResp);
    }

    public bool Equals(createPlayerResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(createPlayerResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class getPlayerDetailsReq : pb::IMessage<getPlayerDetailsReq> {
    private static readonly pb::MessageParser<getPlayerDetailsReq> _parser = new pb::MessageParser<getPlayerDetailsReq>(() => new getPlayerDetailsReq());
    private pb::UnknownFieldSet _unknownFields;

    public getPlayerDetailsReq() { }

    public getPlayerDetailsReq(getPlayerDetailsReq other) : this() {
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public getPlayerDetailsReq Clone() {
      return new getPlayerDetailsReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";

    public override bool Equals(object other) {
      return Equals(other as getPlayerDetailsReq);
    }

    public bool Equals(getPlayerDetailsReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(getPlayerDetailsReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class getPlayerDetailsResp : pb::IMessage<getPlayerDetailsResp> {
    private static readonly pb::MessageParser<getPlayerDetailsResp> _parser = new pb::MessageParser<getPlayerDetailsResp>(() => new getPlayerDetailsResp());
    private pb::UnknownFieldSet _unknownFields;

    public getPlayerDetailsResp() { }

    public getPlayerDetailsResp(getPlayerDetailsResp other) : this() {
      code_ = other.code_;
      player_ = other.player_ != null ? other.player_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public getPlayerDetailsResp Clone() {
      return new getPlayerDetailsResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int PlayerFieldNumber = 2;
    private global::Msg.basePlayer player_;

    public override bool Equals(object other) {
      return Equals(other as getPlayerDetailsResp);
    }

    public bool Equals(getPlayerDetailsResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (!object.Equals(Player, other.Player)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (player_ != null) hash ^= Player.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (player_ != null) { output.WriteRawTag(18); output.WriteMessage(Player); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (player_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Player);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(getPlayerDetailsResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.player_ != null) {
        if (player_ == null) Player = new global::Msg.basePlayer();
        Player.MergeFrom(other.Player);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: {
            if (player_ == null) Player = new global::Msg.basePlayer();
            input.ReadMessage(Player);
            break;
          }
        }
      }
    }
  }

  public sealed partial class basePlayer : pb::IMessage<basePlayer> {
    private static readonly pb::MessageParser<basePlayer> _parser = new pb::MessageParser<basePlayer>(() => new basePlayer());
    private pb::UnknownFieldSet _unknownFields;

    public basePlayer() { }

    public basePlayer(basePlayer other) : this() {
      uid_ = other.uid_;
      nickname_ = other.nickname_;
      gender_ = other.gender_;
      model_ = other.model_;
      native_ = other.native_;
      idcard_ = other.idcard_;
      emotion_ = other.emotion_ != null ? other.emotion_.Clone() : null;
      bio_ = other.bio_;
      voiceid_ = other.voiceid_;
      isstar_ = other.isstar_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public basePlayer Clone() {
      return new basePlayer(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int NicknameFieldNumber = 2;
    private string nickname_ = "";
    public const int GenderFieldNumber = 3;
    private int gender_;
    public const int ModelFieldNumber = 4;
    private int model_;
    public const int NativeFieldNumber = 5;
    private int native_;
    public const int IdcardFieldNumber = 6;
    private int idcard_;
    public const int EmotionFieldNumber = 7;
    private global::Msg.emotion emotion_;
    public const int BioFieldNumber = 8;
    private string bio_ = "";
    public const int VoiceidFieldNumber = 9;
    private int voiceid_;
    public const int IsstarFieldNumber = 10;
    private bool isstar_;

    public override bool Equals(object other) {
      return Equals(other as basePlayer);
    }

    public bool Equals(basePlayer other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Nickname != other.Nickname) return false;
      if (Gender != other.Gender) return false;
      if (Model != other.Model) return false;
      if (Native != other.Native) return false;
      if (Idcard != other.Idcard) return false;
      if (!object.Equals(Emotion, other.Emotion)) return false;
      if (Bio != other.Bio) return false;
      if (Voiceid != other.Voiceid) return false;
      if (Isstar != other.Isstar) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Gender != 0) hash ^= Gender.GetHashCode();
      if (Model != 0) hash ^= Model.GetHashCode();
      if (Native != 0) hash ^= Native.GetHashCode();
      if (Idcard != 0) hash ^= Idcard.GetHashCode();
      if (emotion_ != null) hash ^= Emotion.GetHashCode();
      if (Bio.Length != 0) hash ^= Bio.GetHashCode();
      if (Voiceid != 0) hash ^= Voiceid.GetHashCode();
      if (Isstar != false) hash ^= Isstar.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Nickname.Length != 0) { output.WriteRawTag(18); output.WriteString(Nickname); }
      if (Gender != 0) { output.WriteRawTag(24); output.WriteInt32(Gender); }
      if (Model != 0) { output.WriteRawTag(32); output.WriteInt32(Model); }
      if (Native != 0) { output.WriteRawTag(40); output.WriteInt32(Native); }
      if (Idcard != 0) { output.WriteRawTag(48); output.WriteInt32(Idcard); }
      if (emotion_ != null) { output.WriteRawTag(58); output.WriteMessage(Emotion); }
      if (Bio.Length != 0) { output.WriteRawTag(66); output.WriteString(Bio); }
      if (Voiceid != 0) { output.WriteRawTag(72); output.WriteInt32(Voiceid); }
      if (Isstar != false) { output.WriteRawTag(80); output.WriteBool(Isstar); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Nickname.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      if (Gender != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gender);
      if (Model != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Model);
      if (Native != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Native);
      if (Idcard != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idcard);
      if (emotion_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Emotion);
      if (Bio.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Bio);
      if (Voiceid != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Voiceid);
      if (Isstar != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(basePlayer other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Nickname.Length != 0) Nickname = other.Nickname;
      if (other.Gender != 0) Gender = other.Gender;
      if (other.Model != 0) Model = other.Model;
      if (other.Native != 0) Native = other.Native;
      if (other.Idcard != 0) Idcard = other.Idcard;
      if (other.emotion_ != null) {
        if (emotion_ == null) Emotion = new global::Msg.emotion();
        Emotion.MergeFrom(other.Emotion);
      }
      if (other.Bio.Length != 0) Bio = other.Bio;
      if (other.Voiceid != 0) Voiceid = other.Voiceid;
      if (other.Isstar != false) Isstar = other.Isstar;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Nickname = input.ReadString(); break;
          case 24: Gender = input.ReadInt32(); break;
          case 32: Model = input.ReadInt32(); break;
          case 40: Native = input.ReadInt32(); break;
          case 48: Idcard = input.ReadInt32(); break;
          case 58: {
            if (emotion_ == null) Emotion = new global::Msg.emotion();
            input.ReadMessage(Emotion);
            break;
          }
          case 66: Bio = input.ReadString(); break;
          case 72: Voiceid = input.ReadInt32(); break;
          case 80: Isstar = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class emotion : pb::IMessage<emotion> {
    private static readonly pb::MessageParser<emotion> _parser = new pb::MessageParser<emotion>(() => new emotion());
    private pb::UnknownFieldSet _unknownFields;

    public emotion() { }

    public emotion(emotion other) : this() {
      emoji_ = other.emoji_;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public emotion Clone() {
      return new emotion(this);
    }

    public const int EmojiFieldNumber = 1;
    private string emoji_ = "";
    public const int ContentFieldNumber = 2;
    private string content_ = "";

    public override bool Equals(object other) {
      return Equals(other as emotion);
    }

    public bool Equals(emotion other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Emoji != other.Emoji) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Emoji.Length != 0) hash ^= Emoji.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Emoji.Length != 0) { output.WriteRawTag(10); output.WriteString(Emoji); }
      if (Content.Length != 0) { output.WriteRawTag(18); output.WriteString(Content); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Emoji.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Emoji);
      if (Content.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(emotion other) {
      if (other == null) return;
      if (other.Emoji.Length != 0) Emoji = other.Emoji;
      if (other.Content.Length != 0) Content = other.Content;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Emoji = input.ReadString(); break;
          case 18: Content = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class phoneNumberReq : pb::IMessage<phoneNumberReq> {
    private static readonly pb::MessageParser<phoneNumberReq> _parser = new pb::MessageParser<phoneNumberReq>(() => new phoneNumberReq());
    private pb::UnknownFieldSet _unknownFields;

    public phoneNumberReq() { }

    public phoneNumberReq(phoneNumberReq other) : this() {
      sign_ = other.sign_;
      phone_ = other.phone_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public phoneNumberReq Clone() {
      return new phoneNumberReq(this);
    }

    public const int SignFieldNumber = 1;
    private string sign_ = "";
    public const int PhoneFieldNumber = 2;
    private string phone_ = "";

    public override bool Equals(object other) {
      return Equals(other as phoneNumberReq);
    }

    public bool Equals(phoneNumberReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Sign != other.Sign) return false;
      if (Phone != other.Phone) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
      if (Phone.Length != 0) hash ^= Phone.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Sign.Length != 0) { output.WriteRawTag(10); output.WriteString(Sign); }
      if (Phone.Length != 0) { output.WriteRawTag(18); output.WriteString(Phone); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Sign.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      if (Phone.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Phone);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(phoneNumberReq other) {
      if (other == null) return;
      if (other.Sign.Length != 0) Sign = other.Sign;
      if (other.Phone.Length != 0) Phone = other.Phone;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Sign = input.ReadString(); break;
          case 18: Phone = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class phoneNumberResp : pb::IMessage<phoneNumberResp> {
    private static readonly pb::MessageParser<phoneNumberResp> _parser = new pb::MessageParser<phoneNumberResp>(() => new phoneNumberResp());
    private pb::UnknownFieldSet _unknownFields;

    public phoneNumberResp() { }

    public phoneNumberResp(phoneNumberResp other) : this() {
      code_ = other.code_;
      timeStamp_ = other.timeStamp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public phoneNumberResp Clone() {
      return new phoneNumberResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int TimeStampFieldNumber = 2;
    private int timeStamp_;

    public override bool Equals(object other) {
      return Equals(other as phoneNumberResp);
    }

    public bool Equals(phoneNumberResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (TimeStamp != other.TimeStamp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (TimeStamp != 0) hash ^= TimeStamp.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (TimeStamp != 0) { output.WriteRawTag(16); output.WriteInt32(TimeStamp); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (TimeStamp != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeStamp);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(phoneNumberResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.TimeStamp != 0) TimeStamp = other.TimeStamp;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 16: TimeStamp = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class verifyCodeReq : pb::IMessage<verifyCodeReq> {
    private static readonly pb::MessageParser<verifyCodeReq> _parser = new pb::MessageParser<verifyCodeReq>(() => new verifyCodeReq());
    private pb::UnknownFieldSet _unknownFields;

    public verifyCodeReq() { }

    public verifyCodeReq(verifyCodeReq other) : this() {
      sign_ = other.sign_;
      code_ = other.code_;
      phone_ = other.phone_;
      rid_ = other.rid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public verifyCodeReq Clone() {
      return new verifyCodeReq(this);
    }

    public const int SignFieldNumber = 1;
    private string sign_ = "";
    public const int CodeFieldNumber = 2;
    private string code_ = "";
    public const int PhoneFieldNumber = 3;
    private string phone_ = "";
    public const int RidFieldNumber = 4;
    private string rid_ = "";

    public override bool Equals(object other) {
      return Equals(other as verifyCodeReq);
    }

    public bool Equals(verifyCodeReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Sign != other.Sign) return false;
      if (Code != other.Code) return false;
      if (Phone != other.Phone) return false;
      if (Rid != other.Rid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
      if (Code.Length != 0) hash ^= Code.GetHashCode();
      if (Phone.Length != 0) hash ^= Phone.GetHashCode();
      if (Rid.Length != 0) hash ^= Rid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Sign.Length != 0) { output.WriteRawTag(10); output.WriteString(Sign); }
      if (Code.Length != 0) { output.WriteRawTag(18); output.WriteString(Code); }
      if (Phone.Length != 0) { output.WriteRawTag(26); output.WriteString(Phone); }
      if (Rid.Length != 0) { output.WriteRawTag(34); output.WriteString(Rid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Sign.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      if (Code.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Code);
      if (Phone.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Phone);
      if (Rid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Rid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(verifyCodeReq other) {
      if (other == null) return;
      if (other.Sign.Length != 0) Sign = other.Sign;
      if (other.Code.Length != 0) Code = other.Code;
      if (other.Phone.Length != 0) Phone = other.Phone;
      if (other.Rid.Length != 0) Rid = other.Rid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Sign = input.ReadString(); break;
          case 18: Code = input.ReadString(); break;
          case 26: Phone = input.ReadString(); break;
          case 34: Rid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class verifyCodeResq : pb::IMessage<verifyCodeResq> {
    private static readonly pb::MessageParser<verifyCodeResq> _parser = new pb::MessageParser<verifyCodeResq>(() => new verifyCodeResq());
    private pb::UnknownFieldSet _unknownFields;

    public verifyCodeResq() { }

    public verifyCodeResq(verifyCodeResq other) : this() {
      code_ = other.code_;
      uid_ = other.uid_;
      needCreate_ = other.needCreate_;
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public verifyCodeResq Clone() {
      return new verifyCodeResq(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int UidFieldNumber = 2;
    private string uid_ = "";
    public const int NeedCreateFieldNumber = 3;
    private bool needCreate_;
    public const int TokenFieldNumber = 4;
    private string token_ = "";

    public override bool Equals(object other) {
      return Equals(other as verifyCodeResq);
    }

    public bool Equals(verifyCodeResq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Uid != other.Uid) return false;
      if (NeedCreate != other.NeedCreate) return false;
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (NeedCreate != false) hash ^= NeedCreate.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Uid.Length != 0) { output.WriteRawTag(18); output.WriteString(Uid); }
      if (NeedCreate != false) { output.WriteRawTag(24); output.WriteBool(NeedCreate); }
      if (Token.Length != 0) { output.WriteRawTag(34); output.WriteString(Token); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (NeedCreate != false) size += 1 + 1;
      if (Token.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(verifyCodeResq other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.NeedCreate != false) NeedCreate = other.NeedCreate;
      if (other.Token.Length != 0) Token = other.Token;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: Uid = input.ReadString(); break;
          case 24: NeedCreate = input.ReadBool(); break;
          case 34: Token = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class reconnectReq : pb::IMessage<reconnectReq> {
    private static readonly pb::MessageParser<reconnectReq> _parser = new pb::MessageParser<reconnectReq>(() => new reconnectReq());
    private pb::UnknownFieldSet _unknownFields;

    public reconnectReq() { }

    public reconnectReq(reconnectReq other) : this() {
      sign_ = other.sign_;
      token_ = other.token_;
      rid_ = other.rid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public reconnectReq Clone() {
      return new reconnectReq(this);
    }

    public const int SignFieldNumber = 1;
    private string sign_ = "";
    public const int TokenFieldNumber = 2;
    private string token_ = "";
    public const int RidFieldNumber = 3;
    private string rid_ = "";

    public override bool Equals(object other) {
      return Equals(other as reconnectReq);
    }

    public bool Equals(reconnectReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Sign != other.Sign) return false;
      if (Token != other.Token) return false;
      if (Rid != other.Rid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (Rid.Length != 0) hash ^= Rid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Sign.Length != 0) { output.WriteRawTag(10); output.WriteString(Sign); }
      if (Token.Length != 0) { output.WriteRawTag(18); output.WriteString(Token); }
      if (Rid.Length != 0) { output.WriteRawTag(26); output.WriteString(Rid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Sign.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      if (Token.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      if (Rid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Rid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(reconnectReq other) {
      if (other == null) return;
      if (other.Sign.Length != 0) Sign = other.Sign;
      if (other.Token.Length != 0) Token = other.Token;
      if (other.Rid.Length != 0) Rid = other.Rid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Sign = input.ReadString(); break;
          case 18: Token = input.ReadString(); break;
          case 26: Rid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class reconnectResp : pb::IMessage<reconnectResp> {
    private static readonly pb::MessageParser<reconnectResp> _parser = new pb::MessageParser<reconnectResp>(() => new reconnectResp());
    private pb::UnknownFieldSet _unknownFields;

    public reconnectResp() { }

    public reconnectResp(reconnectResp other) : this() {
      code_ = other.code_;
      uid_ = other.uid_;
      needCreate_ = other.needCreate_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public reconnectResp Clone() {
      return new reconnectResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int UidFieldNumber = 2;
    private string uid_ = "";
    public const int NeedCreateFieldNumber = 3;
    private bool needCreate_;

    public override bool Equals(object other) {
      return Equals(other as reconnectResp);
    }

    public bool Equals(reconnectResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Uid != other.Uid) return false;
      if (NeedCreate != other.NeedCreate) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (NeedCreate != false) hash ^= NeedCreate.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Uid.Length != 0) { output.WriteRawTag(18); output.WriteString(Uid); }
      if (NeedCreate != false) { output.WriteRawTag(24); output.WriteBool(NeedCreate); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (NeedCreate != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(reconnectResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.NeedCreate != false) NeedCreate = other.NeedCreate;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: Uid = input.ReadString(); break;
          case 24: NeedCreate = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class enterSceneReq : pb::IMessage<enterSceneReq> {
    private static readonly pb::MessageParser<enterSceneReq> _parser = new pb::MessageParser<enterSceneReq>(() => new enterSceneReq());
    private pb::UnknownFieldSet _unknownFields;

    public enterSceneReq() { }

    public enterSceneReq(enterSceneReq other) : this() {
      uid_ = other.uid_;
      sceneIndex_ = other.sceneIndex_;
      extraUid_ = other.extraUid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public enterSceneReq Clone() {
      return new enterSceneReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int SceneIndexFieldNumber = 2;
    private string sceneIndex_ = "";
    public const int ExtraUidFieldNumber = 3;
    private string extraUid_ = "";

    public override bool Equals(object other) {
      return Equals(other as enterSceneReq);
    }

    public bool Equals(enterSceneReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (SceneIndex != other.SceneIndex) return false;
      if (ExtraUid != other.ExtraUid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (SceneIndex.Length != 0) hash ^= SceneIndex.GetHashCode();
      if (ExtraUid.Length != 0) hash ^= ExtraUid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (SceneIndex.Length != 0) { output.WriteRawTag(18); output.WriteString(SceneIndex); }
      if (ExtraUid.Length != 0) { output.WriteRawTag(26); output.WriteString(ExtraUid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (SceneIndex.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(SceneIndex);
      if (ExtraUid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ExtraUid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(enterSceneReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.SceneIndex.Length != 0) SceneIndex = other.SceneIndex;
      if (other.ExtraUid.Length != 0) ExtraUid = other.ExtraUid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: SceneIndex = input.ReadString(); break;
          case 26: ExtraUid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class enterSceneResp : pb::IMessage<enterSceneResp> {
    private static readonly pb::MessageParser<enterSceneResp> _parser = new pb::MessageParser<enterSceneResp>(() => new enterSceneResp());
    private pb::UnknownFieldSet _unknownFields;

    public enterSceneResp() { }

    public enterSceneResp(enterSceneResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public enterSceneResp Clone() {
      return new enterSceneResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as enterSceneResp);
    }

    public bool Equals(enterSceneResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(enterSceneResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class ScenePush : pb::IMessage<ScenePush> {
    private static readonly pb::MessageParser<ScenePush> _parser = new pb::MessageParser<ScenePush>(() => new ScenePush());
    private pb::UnknownFieldSet _unknownFields;

    public ScenePush() { }

    public ScenePush(ScenePush other) : this() {
      playerList_ = other.playerList_.Clone();
      kind_ = other.kind_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScenePush Clone() {
      return new ScenePush(this);
    }

    public const int PlayerListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Msg.playerDSV> _repeated_playerList_codec = pb::FieldCodec.ForMessage(10, global::Msg.playerDSV.Parser);
    private readonly pbc::RepeatedField<global::Msg.playerDSV> playerList_ = new pbc::RepeatedField<global::Msg.playerDSV>();
    public const int KindFieldNumber = 2;
    private int kind_;

    public override bool Equals(object other) {
      return Equals(other as ScenePush);
    }

    public bool Equals(ScenePush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if(!playerList_.Equals(other.playerList_)) return false;
      if (Kind != other.Kind) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= playerList_.GetHashCode();
      if (Kind != 0) hash ^= Kind.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      playerList_.WriteTo(output, _repeated_playerList_codec);
      if (Kind != 0) { output.WriteRawTag(16); output.WriteInt32(Kind); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      size += playerList_.CalculateSize(_repeated_playerList_codec);
      if (Kind != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kind);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(ScenePush other) {
      if (other == null) return;
      playerList_.Add(other.playerList_);
      if (other.Kind != 0) Kind = other.Kind;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: playerList_.AddEntriesFrom(input, _repeated_playerList_codec); break;
          case 16: Kind = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class playerDSV : pb::IMessage<playerDSV> {
    private static readonly pb::MessageParser<playerDSV> _parser = new pb::MessageParser<playerDSV>(() => new playerDSV());
    private pb::UnknownFieldSet _unknownFields;

    public playerDSV() { }

    public playerDSV(playerDSV other) : this() {
      base_ = other.base_ != null ? other.base_.Clone() : null;
      posX_ = other.posX_;
      posY_ = other.posY_;
      posZ_ = other.posZ_;
      rotation_ = other.rotation_;
      sceneStatus_ = other.sceneStatus_;
      actionStatus_ = other.actionStatus_;
      lma_ = other.lma_;
      tag_ = other.tag_ != null ? other.tag_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public playerDSV Clone() {
      return new playerDSV(this);
    }

    public const int BaseFieldNumber = 1;
    private global::Msg.basePlayer base_;
    public const int PosXFieldNumber = 2;
    private int posX_;
    public const int PosYFieldNumber = 3;
    private int posY_;
    public const int PosZFieldNumber = 4;
    private int posZ_;
    public const int RotationFieldNumber = 5;
    private int rotation_;
    public const int SceneStatusFieldNumber = 6;
    private int sceneStatus_;
    public const int ActionStatusFieldNumber = 7;
    private int actionStatus_;
    public const int LmaFieldNumber = 8;
    private bool lma_;
    public const int TagFieldNumber = 9;
    private global::Msg.label tag_;

    public override bool Equals(object other) {
      return Equals(other as playerDSV);
    }

    public bool Equals(playerDSV other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Base, other.Base)) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (PosZ != other.PosZ) return false;
      if (Rotation != other.Rotation) return false;
      if (SceneStatus != other.SceneStatus) return false;
      if (ActionStatus != other.ActionStatus) return false;
      if (Lma != other.Lma) return false;
      if (!object.Equals(Tag, other.Tag)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (base_ != null) hash ^= Base.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (PosZ != 0) hash ^= PosZ.GetHashCode();
      if (Rotation != 0) hash ^= Rotation.GetHashCode();
      if (SceneStatus != 0) hash ^= SceneStatus.GetHashCode();
      if (ActionStatus != 0) hash ^= ActionStatus.GetHashCode();
      if (Lma != false) hash ^= Lma.GetHashCode();
      if (tag_ != null) hash ^= Tag.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (base_ != null) { output.WriteRawTag(10); output.WriteMessage(Base); }
      if (PosX != 0) { output.WriteRawTag(16); output.WriteInt32(PosX); }
      if (PosY != 0) { output.WriteRawTag(24); output.WriteInt32(PosY); }
      if (PosZ != 0) { output.WriteRawTag(32); output.WriteInt32(PosZ); }
      if (Rotation != 0) { output.WriteRawTag(40); output.WriteInt32(Rotation); }
      if (SceneStatus != 0) { output.WriteRawTag(48); output.WriteInt32(SceneStatus); }
      if (ActionStatus != 0) { output.WriteRawTag(56); output.WriteInt32(ActionStatus); }
      if (Lma != false) { output.WriteRawTag(64); output.WriteBool(Lma); }
      if (tag_ != null) { output.WriteRawTag(74); output.WriteMessage(Tag); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (base_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Base);
      if (PosX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      if (PosY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      if (PosZ != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosZ);
      if (Rotation != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rotation);
      if (SceneStatus != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneStatus);
      if (ActionStatus != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionStatus);
      if (Lma != false) size += 1 + 1;
      if (tag_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tag);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(playerDSV other) {
      if (other == null) return;
      if (other.base_ != null) {
        if (base_ == null) Base = new global::Msg.basePlayer();
        Base.MergeFrom(other.Base);
      }
      if (other.PosX != 0) PosX = other.PosX;
      if (other.PosY != 0) PosY = other.PosY;
      if (other.PosZ != 0) PosZ = other.PosZ;
      if (other.Rotation != 0) Rotation = other.Rotation;
      if (other.SceneStatus != 0) SceneStatus = other.SceneStatus;
      if (other.ActionStatus != 0) ActionStatus = other.ActionStatus;
      if (other.Lma != false) Lma = other.Lma;
      if (other.tag_ != null) {
        if (tag_ == null) Tag = new global::Msg.label();
        Tag.MergeFrom(other.Tag);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: {
            if (base_ == null) Base = new global::Msg.basePlayer();
            input.ReadMessage(Base);
            break;
          }
          case 16: PosX = input.ReadInt32(); break;
          case 24: PosY = input.ReadInt32(); break;
          case 32: PosZ = input.ReadInt32(); break;
          case 40: Rotation = input.ReadInt32(); break;
          case 48: SceneStatus = input.ReadInt32(); break;
          case 56: ActionStatus = input.ReadInt32(); break;
          case 64: Lma = input.ReadBool(); break;
          case 74: {
            if (tag_ == null) Tag = new global::Msg.label();
            input.ReadMessage(Tag);
            break;
          }
        }
      }
    }
  }

  public sealed partial class label : pb::IMessage<label> {
    private static readonly pb::MessageParser<label> _parser = new pb::MessageParser<label>(() => new label());
    private pb::UnknownFieldSet _unknownFields;

    public label() { }

    public label(label other) : this() {
      star_ = other.star_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public label Clone() {
      return new label(this);
    }

    public const int StarFieldNumber = 1;
    private bool star_;

    public override bool Equals(object other) {
      return Equals(other as label);
    }

    public bool Equals(label other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Star != other.Star) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Star != false) hash ^= Star.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Star != false) { output.WriteRawTag(8); output.WriteBool(Star); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Star != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(label other) {
      if (other == null) return;
      if (other.Star != false) Star = other.Star;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Star = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class posReq : pb::IMessage<posReq> {
    private static readonly pb::MessageParser<posReq> _parser = new pb::MessageParser<posReq>(() => new posReq());
    private pb::UnknownFieldSet _unknownFields;

    public posReq() { }

    public posReq(posReq other) : this() {
      uid_ = other.uid_;
      allpos_ = other.allpos_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public posReq Clone() {
      return new posReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int AllposFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.EasyPos> _repeated_allpos_codec = pb::FieldCodec.ForMessage(18, global::Msg.EasyPos.Parser);
    private readonly pbc::RepeatedField<global::Msg.EasyPos> allpos_ = new pbc::RepeatedField<global::Msg.EasyPos>();

    public override bool Equals(object other) {
      return Equals(other as posReq);
    }

    public bool Equals(posReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if(!allpos_.Equals(other.allpos_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      hash ^= allpos_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      allpos_.WriteTo(output, _repeated_allpos_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      size += allpos_.CalculateSize(_repeated_allpos_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(posReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      allpos_.Add(other.allpos_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: allpos_.AddEntriesFrom(input, _repeated_allpos_codec); break;
        }
      }
    }
  }

  public sealed partial class posResp : pb::IMessage<posResp> {
    private static readonly pb::MessageParser<posResp> _parser = new pb::MessageParser<posResp>(() => new posResp());
    private pb::UnknownFieldSet _unknownFields;

    public posResp() { }

    public posResp(posResp other) : this() {
      code_ = other.code_;
      incPlayers_ = other.incPlayers_.Clone();
      decPlayers_ = other.decPlayers_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public posResp Clone() {
      return new posResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int IncPlayersFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.playerDSV> _repeated_incPlayers_codec = pb::FieldCodec.ForMessage(18, global::Msg.playerDSV.Parser);
    private readonly pbc::RepeatedField<global::Msg.playerDSV> incPlayers_ = new pbc::RepeatedField<global::Msg.playerDSV>();
    public const int DecPlayersFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_decPlayers_codec = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> decPlayers_ = new pbc::RepeatedField<string>();

    public override bool Equals(object other) {
      return Equals(other as posResp);
    }

    public bool Equals(posResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if(!incPlayers_.Equals(other.incPlayers_)) return false;
      if(!decPlayers_.Equals(other.decPlayers_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= incPlayers_.GetHashCode();
      hash ^= decPlayers_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      incPlayers_.WriteTo(output, _repeated_incPlayers_codec);
      decPlayers_.WriteTo(output, _repeated_decPlayers_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      size += incPlayers_.CalculateSize(_repeated_incPlayers_codec);
      size += decPlayers_.CalculateSize(_repeated_decPlayers_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(posResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      incPlayers_.Add(other.incPlayers_);
      decPlayers_.Add(other.decPlayers_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: incPlayers_.AddEntriesFrom(input, _repeated_incPlayers_codec); break;
          case 26: decPlayers_.AddEntriesFrom(input, _repeated_decPlayers_codec); break;
        }
      }
    }
  }

  public sealed partial class posPush : pb::IMessage<posPush> {
    private static readonly pb::MessageParser<posPush> _parser = new pb::MessageParser<posPush>(() => new posPush());
    private pb::UnknownFieldSet _unknownFields;

    public posPush() { }

    public posPush(posPush other) : this() {
      uid_ = other.uid_;
      allpos_ = other.allpos_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public posPush Clone() {
      return new posPush(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int AllposFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.EasyPos> _repeated_allpos_codec = pb::FieldCodec.ForMessage(18, global::Msg.EasyPos.Parser);
    private readonly pbc::RepeatedField<global::Msg.EasyPos> allpos_ = new pbc::RepeatedField<global::Msg.EasyPos>();

    public override bool Equals(object other) {
      return Equals(other as posPush);
    }

    public bool Equals(posPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if(!allpos_.Equals(other.allpos_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      hash ^= allpos_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      allpos_.WriteTo(output, _repeated_allpos_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      size += allpos_.CalculateSize(_repeated_allpos_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(posPush other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      allpos_.Add(other.allpos_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: allpos_.AddEntriesFrom(input, _repeated_allpos_codec); break;
        }
      }
    }
  }

  public sealed partial class statusReq : pb::IMessage<statusReq> {
    private static readonly pb::MessageParser<statusReq> _parser = new pb::MessageParser<statusReq>(() => new statusReq());
    private pb::UnknownFieldSet _unknownFields;

    public statusReq() { }

    public statusReq(statusReq other) : this() {
      uid_ = other.uid_;
      actionStatus_ = other.actionStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public statusReq Clone() {
      return new statusReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ActionStatusFieldNumber = 2;
    private int actionStatus_;

    public override bool Equals(object other) {
      return Equals(other as statusReq);
    }

    public bool Equals(statusReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (ActionStatus != other.ActionStatus) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (ActionStatus != 0) hash ^= ActionStatus.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (ActionStatus != 0) { output.WriteRawTag(16); output.WriteInt32(ActionStatus); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (ActionStatus != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionStatus);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(statusReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.ActionStatus != 0) ActionStatus = other.ActionStatus;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: ActionStatus = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class statusResp : pb::IMessage<statusResp> {
    private static readonly pb::MessageParser<statusResp> _parser = new pb::MessageParser<statusResp>(() => new statusResp());
    private pb::UnknownFieldSet _unknownFields;

    public statusResp() { }

    public statusResp(statusResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public statusResp Clone() {
      return new statusResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as statusResp);
    }

    public bool Equals(statusResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(statusResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class statusPush : pb::IMessage<statusPush> {
    private static readonly pb::MessageParser<statusPush> _parser = new pb::MessageParser<statusPush>(() => new statusPush());
    private pb::UnknownFieldSet _unknownFields;

    public statusPush() { }

    public statusPush(statusPush other) : this() {
      uid_ = other.uid_;
      actionStatus_ = other.actionStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public statusPush Clone() {
      return new statusPush(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ActionStatusFieldNumber = 2;
    private int actionStatus_;

    public override bool Equals(object other) {
      return Equals(other as statusPush);
    }

    public bool Equals(statusPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (ActionStatus != other.ActionStatus) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (ActionStatus != 0) hash ^= ActionStatus.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (ActionStatus != 0) { output.WriteRawTag(16); output.WriteInt32(ActionStatus); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (ActionStatus != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionStatus);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(statusPush other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.ActionStatus != 0) ActionStatus = other.ActionStatus;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: ActionStatus = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class roomConnectReq : pb::IMessage<roomConnectReq> {
    private static readonly pb::MessageParser<roomConnectReq> _parser = new pb::MessageParser<roomConnectReq>(() => new roomConnectReq());
    private pb::UnknownFieldSet _unknownFields;

    public roomConnectReq() { }

    public roomConnectReq(roomConnectReq other) : this() {
      uid_ = other.uid_;
      posX_ = other.posX_;
      posY_ = other.posY_;
      rotation_ = other.rotation_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public roomConnectReq Clone() {
      return new roomConnectReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int PosXFieldNumber = 2;
    private int posX_;
    public const int PosYFieldNumber = 3;
    private int posY_;
    public const int RotationFieldNumber = 4;
    private int rotation_;

    public override bool Equals(object other) {
      return Equals(other as roomConnectReq);
    }

    public bool Equals(roomConnectReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (Rotation != other.Rotation) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (Rotation != 0) hash ^= Rotation.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (PosX != 0) { output.WriteRawTag(16); output.WriteInt32(PosX); }
      if (PosY != 0) { output.WriteRawTag(24); output.WriteInt32(PosY); }
      if (Rotation != 0) { output.WriteRawTag(32); output.WriteInt32(Rotation); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (PosX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      if (PosY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      if (Rotation != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rotation);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(roomConnectReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.PosX != 0) PosX = other.PosX;
      if (other.PosY != 0) PosY = other.PosY;
      if (other.Rotation != 0) Rotation = other.Rotation;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: PosX = input.ReadInt32(); break;
          case 24: PosY = input.ReadInt32(); break;
          case 32: Rotation = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class roomConnectResp : pb::IMessage<roomConnectResp> {
    private static readonly pb::MessageParser<roomConnectResp> _parser = new pb::MessageParser<roomConnectResp>(() => new roomConnectResp());
    private pb::UnknownFieldSet _unknownFields;

    public roomConnectResp() { }

    public roomConnectResp(roomConnectResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public roomConnectResp Clone() {
      return new roomConnectResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as roomConnectResp);
    }

    public bool Equals(roomConnectResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(roomConnectResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class roomInfoPush : pb::IMessage<roomInfoPush> {
    private static readonly pb::MessageParser<roomInfoPush> _parser = new pb::MessageParser<roomInfoPush>(() => new roomInfoPush());
    private pb::UnknownFieldSet _unknownFields;

    public roomInfoPush() { }

    public roomInfoPush(roomInfoPush other) : this() {
      roomid_ = other.roomid_;
      members_ = other.members_.Clone();
      changeMember_ = other.changeMember_;
      changeType_ = other.changeType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public roomInfoPush Clone() {
      return new roomInfoPush(this);
    }

    public const int RoomidFieldNumber = 1;
    private string roomid_ = "";
    public const int MembersFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.posPush> _repeated_members_codec = pb::FieldCodec.ForMessage(18, global::Msg.posPush.Parser);
    private readonly pbc::RepeatedField<global::Msg.posPush> members_ = new pbc::RepeatedField<global::Msg.posPush>();
    public const int ChangeMemberFieldNumber = 3;
    private string changeMember_ = "";
    public const int ChangeTypeFieldNumber = 4;
    private int changeType_;

    public override bool Equals(object other) {
      return Equals(other as roomInfoPush);
    }

    public bool Equals(roomInfoPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Roomid != other.Roomid) return false;
      if(!members_.Equals(other.members_)) return false;
      if (ChangeMember != other.ChangeMember) return false;
      if (ChangeType != other.ChangeType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Roomid.Length != 0) hash ^= Roomid.GetHashCode();
      hash ^= members_.GetHashCode();
      if (ChangeMember.Length != 0) hash ^= ChangeMember.GetHashCode();
      if (ChangeType != 0) hash ^= ChangeType.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Roomid.Length != 0) { output.WriteRawTag(10); output.WriteString(Roomid); }
      members_.WriteTo(output, _repeated_members_codec);
      if (ChangeMember.Length != 0) { output.WriteRawTag(26); output.WriteString(ChangeMember); }
      if (ChangeType != 0) { output.WriteRawTag(32); output.WriteInt32(ChangeType); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Roomid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Roomid);
      size += members_.CalculateSize(_repeated_members_codec);
      if (ChangeMember.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ChangeMember);
      if (ChangeType != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChangeType);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(roomInfoPush other) {
      if (other == null) return;
      if (other.Roomid.Length != 0) Roomid = other.Roomid;
      members_.Add(other.members_);
      if (other.ChangeMember.Length != 0) ChangeMember = other.ChangeMember;
      if (other.ChangeType != 0) ChangeType = other.ChangeType;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Roomid = input.ReadString(); break;
          case 18: members_.AddEntriesFrom(input, _repeated_members_codec); break;
          case 26: ChangeMember = input.ReadString(); break;
          case 32: ChangeType = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class roomDisconnectReq : pb::IMessage<roomDisconnectReq> {
    private static readonly pb::MessageParser<roomDisconnectReq> _parser = new pb::MessageParser<roomDisconnectReq>(() => new roomDisconnectReq());
    private pb::UnknownFieldSet _unknownFields;

    public roomDisconnectReq() { }

    public roomDisconnectReq(roomDisconnectReq other) : this() {
      uid_ = other.uid_;
      posX_ = other.posX_;
      posY_ = other.posY_;
      rotation_ = other.rotation_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public roomDisconnectReq Clone() {
      return new roomDisconnectReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int PosXFieldNumber = 2;
    private int posX_;
    public const int PosYFieldNumber = 3;
    private int posY_;
    public const int RotationFieldNumber = 4;
    private int rotation_;

    public override bool Equals(object other) {
      return Equals(other as roomDisconnectReq);
    }

    public bool Equals(roomDisconnectReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (Rotation != other.Rotation) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (Rotation != 0) hash ^= Rotation.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (PosX != 0) { output.WriteRawTag(16); output.WriteInt32(PosX); }
      if (PosY != 0) { output.WriteRawTag(24); output.WriteInt32(PosY); }
      if (Rotation != 0) { output.WriteRawTag(32); output.WriteInt32(Rotation); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (PosX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      if (PosY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      if (Rotation != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rotation);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(roomDisconnectReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.PosX != 0) PosX = other.PosX;
      if (other.PosY != 0) PosY = other.PosY;
      if (other.Rotation != 0) Rotation = other.Rotation;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: PosX = input.ReadInt32(); break;
          case 24: PosY = input.ReadInt32(); break;
          case 32: Rotation = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class roomDisconnectResp : pb::IMessage<roomDisconnectResp> {
    private static readonly pb::MessageParser<roomDisconnectResp> _parser = new pb::MessageParser<roomDisconnectResp>(() => new roomDisconnectResp());
    private pb::UnknownFieldSet _unknownFields;

    public roomDisconnectResp() { }

    public roomDisconnectResp(roomDisconnectResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public roomDisconnectResp Clone() {
      return new roomDisconnectResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as roomDisconnectResp);
    }

    public bool Equals(roomDisconnectResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(roomDisconnectResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class talkInRoomReq : pb::IMessage<talkInRoomReq> {
    private static readonly pb::MessageParser<talkInRoomReq> _parser = new pb::MessageParser<talkInRoomReq>(() => new talkInRoomReq());
    private pb::UnknownFieldSet _unknownFields;

    public talkInRoomReq() { }

    public talkInRoomReq(talkInRoomReq other) : this() {
      uid_ = other.uid_;
      roomid_ = other.roomid_;
      content_ = other.content_;
      msgid_ = other.msgid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public talkInRoomReq Clone() {
      return new talkInRoomReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int RoomidFieldNumber = 2;
    private string roomid_ = "";
    public const int ContentFieldNumber = 3;
    private string content_ = "";
    public const int MsgidFieldNumber = 4;
    private string msgid_ = "";

    public override bool Equals(object other) {
      return Equals(other as talkInRoomReq);
    }

    public bool Equals(talkInRoomReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Roomid != other.Roomid) return false;
      if (Content != other.Content) return false;
      if (Msgid != other.Msgid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Roomid.Length != 0) hash ^= Roomid.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (Msgid.Length != 0) hash ^= Msgid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Roomid.Length != 0) { output.WriteRawTag(18); output.WriteString(Roomid); }
      if (Content.Length != 0) { output.WriteRawTag(26); output.WriteString(Content); }
      if (Msgid.Length != 0) { output.WriteRawTag(34); output.WriteString(Msgid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Roomid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Roomid);
      if (Content.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      if (Msgid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Msgid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(talkInRoomReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Roomid.Length != 0) Roomid = other.Roomid;
      if (other.Content.Length != 0) Content = other.Content;
      if (other.Msgid.Length != 0) Msgid = other.Msgid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Roomid = input.ReadString(); break;
          case 26: Content = input.ReadString(); break;
          case 34: Msgid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class talkInRoomResp : pb::IMessage<talkInRoomResp> {
    private static readonly pb::MessageParser<talkInRoomResp> _parser = new pb::MessageParser<talkInRoomResp>(() => new talkInRoomResp());
    private pb::UnknownFieldSet _unknownFields;

    public talkInRoomResp() { }

    public talkInRoomResp(talkInRoomResp other) : this() {
      code_ = other.code_;
      msgid_ = other.msgid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public talkInRoomResp Clone() {
      return new talkInRoomResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int MsgidFieldNumber = 2;
    private string msgid_ = "";

    public override bool Equals(object other) {
      return Equals(other as talkInRoomResp);
    }

    public bool Equals(talkInRoomResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Msgid != other.Msgid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Msgid.Length != 0) hash ^= Msgid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Msgid.Length != 0) { output.WriteRawTag(18); output.WriteString(Msgid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Msgid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Msgid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(talkInRoomResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Msgid.Length != 0) Msgid = other.Msgid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: Msgid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class talkInRoomPush : pb::IMessage<talkInRoomPush> {
    private static readonly pb::MessageParser<talkInRoomPush> _parser = new pb::MessageParser<talkInRoomPush>(() => new talkInRoomPush());
    private pb::UnknownFieldSet _unknownFields;

    public talkInRoomPush() { }

    public talkInRoomPush(talkInRoomPush other) : this() {
      uid_ = other.uid_;
      content_ = other.content_;
      nickname_ = other.nickname_;
      model_ = other.model_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public talkInRoomPush Clone() {
      return new talkInRoomPush(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ContentFieldNumber = 2;
    private string content_ = "";
    public const int NicknameFieldNumber = 3;
    private string nickname_ = "";
    public const int ModelFieldNumber = 4;
    private int model_;

    public override bool Equals(object other) {
      return Equals(other as talkInRoomPush);
    }

    public bool Equals(talkInRoomPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Content != other.Content) return false;
      if (Nickname != other.Nickname) return false;
      if (Model != other.Model) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Model != 0) hash ^= Model.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Content.Length != 0) { output.WriteRawTag(18); output.WriteString(Content); }
      if (Nickname.Length != 0) { output.WriteRawTag(26); output.WriteString(Nickname); }
      if (Model != 0) { output.WriteRawTag(32); output.WriteInt32(Model); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Content.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      if (Nickname.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      if (Model != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Model);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(talkInRoomPush other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Content.Length != 0) Content = other.Content;
      if (other.Nickname.Length != 0) Nickname = other.Nickname;
      if (other.Model != 0) Model = other.Model;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Content = input.ReadString(); break;
          case 26: Nickname = input.ReadString(); break;
          case 32: Model = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class followUReq : pb::IMessage<followUReq> {
    private static readonly pb::MessageParser<followUReq> _parser = new pb::MessageParser<followUReq>(() => new followUReq());
    private pb::UnknownFieldSet _unknownFields;

    public followUReq() { }

    public followUReq(followUReq other) : this() {
      uid_ = other.uid_;
      targetId_ = other.targetId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public followUReq Clone() {
      return new followUReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int TargetIdFieldNumber = 2;
    private string targetId_ = "";

    public override bool Equals(object other) {
      return Equals(other as followUReq);
    }

    public bool Equals(followUReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (TargetId != other.TargetId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (TargetId.Length != 0) hash ^= TargetId.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (TargetId.Length != 0) { output.WriteRawTag(18); output.WriteString(TargetId); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (TargetId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetId);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(followUReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.TargetId.Length != 0) TargetId = other.TargetId;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: TargetId = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class followUResp : pb::IMessage<followUResp> {
    private static readonly pb::MessageParser<followUResp> _parser = new pb::MessageParser<followUResp>(() => new followUResp());
    private pb::UnknownFieldSet _unknownFields;

    public followUResp() { }

    public followUResp(followUResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public followUResp Clone() {
      return new followUResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as followUResp);
    }

    public bool Equals(followUResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(followUResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class followUPush : pb::IMessage<followUPush> {
    private static readonly pb::MessageParser<followUPush> _parser = new pb::MessageParser<followUPush>(() => new followUPush());
    private pb::UnknownFieldSet _unknownFields;

    public followUPush() { }

    public followUPush(followUPush other) : this() {
      applyId_ = other.applyId_;
      originId_ = other.originId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public followUPush Clone() {
      return new followUPush(this);
    }

    public const int ApplyIdFieldNumber = 1;
    private string applyId_ = "";
    public const int OriginIdFieldNumber = 2;
    private string originId_ = "";

    public override bool Equals(object other) {
      return Equals(other as followUPush);
    }

    public bool Equals(followUPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (ApplyId != other.ApplyId) return false;
      if (OriginId != other.OriginId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ApplyId.Length != 0) hash ^= ApplyId.GetHashCode();
      if (OriginId.Length != 0) hash ^= OriginId.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ApplyId.Length != 0) { output.WriteRawTag(10); output.WriteString(ApplyId); }
      if (OriginId.Length != 0) { output.WriteRawTag(18); output.WriteString(OriginId); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (ApplyId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ApplyId);
      if (OriginId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(OriginId);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(followUPush other) {
      if (other == null) return;
      if (other.ApplyId.Length != 0) ApplyId = other.ApplyId;
      if (other.OriginId.Length != 0) OriginId = other.OriginId;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: ApplyId = input.ReadString(); break;
          case 18: OriginId = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class followUApplyReq : pb::IMessage<followUApplyReq> {
    private static readonly pb::MessageParser<followUApplyReq> _parser = new pb::MessageParser<followUApplyReq>(() => new followUApplyReq());
    private pb::UnknownFieldSet _unknownFields;

    public followUApplyReq() { }

    public followUApplyReq(followUApplyReq other) : this() {
      uid_ = other.uid_;
      applyId_ = other.applyId_;
      apply_ = other.apply_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public followUApplyReq Clone() {
      return new followUApplyReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ApplyIdFieldNumber = 2;
    private string applyId_ = "";
    public const int ApplyFieldNumber = 3;
    private bool apply_;

    public override bool Equals(object other) {
      return Equals(other as followUApplyReq);
    }

    public bool Equals(followUApplyReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (ApplyId != other.ApplyId) return false;
      if (Apply != other.Apply) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (ApplyId.Length != 0) hash ^= ApplyId.GetHashCode();
      if (Apply != false) hash ^= Apply.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (ApplyId.Length != 0) { output.WriteRawTag(18); output.WriteString(ApplyId); }
      if (Apply != false) { output.WriteRawTag(24); output.WriteBool(Apply); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (ApplyId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ApplyId);
      if (Apply != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(followUApplyReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.ApplyId.Length != 0) ApplyId = other.ApplyId;
      if (other.Apply != false) Apply = other.Apply;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: ApplyId = input.ReadString(); break;
          case 24: Apply = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class followUApplyResp : pb::IMessage<followUApplyResp> {
    private static readonly pb::MessageParser<followUApplyResp> _parser = new pb::MessageParser<followUApplyResp>(() => new followUApplyResp());
    private pb::UnknownFieldSet _unknownFields;

    public followUApplyResp() { }

    public followUApplyResp(followUApplyResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public followUApplyResp Clone() {
      return new followUApplyResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as followUApplyResp);
    }

    public bool Equals(followUApplyResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(followUApplyResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class followUApplyPush : pb::IMessage<followUApplyPush> {
    private static readonly pb::MessageParser<followUApplyPush> _parser = new pb::MessageParser<followUApplyPush>(() => new followUApplyPush());
    private pb::UnknownFieldSet _unknownFields;

    public followUApplyPush() { }

    public followUApplyPush(followUApplyPush other) : this() {
      newRelationList_ = other.newRelationList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public followUApplyPush Clone() {
      return new followUApplyPush(this);
    }

    public const int NewRelationListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Msg.friendPlayer> _repeated_newRelationList_codec = pb::FieldCodec.ForMessage(10, global::Msg.friendPlayer.Parser);
    private readonly pbc::RepeatedField<global::Msg.friendPlayer> newRelationList_ = new pbc::RepeatedField<global::Msg.friendPlayer>();

    public override bool Equals(object other) {
      return Equals(other as followUApplyPush);
    }

    public bool Equals(followUApplyPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if(!newRelationList_.Equals(other.newRelationList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= newRelationList_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      newRelationList_.WriteTo(output, _repeated_newRelationList_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      size += newRelationList_.CalculateSize(_repeated_newRelationList_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(followUApplyPush other) {
      if (other == null) return;
      newRelationList_.Add(other.newRelationList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: newRelationList_.AddEntriesFrom(input, _repeated_newRelationList_codec); break;
        }
      }
    }
  }

  public sealed partial class getMyFriendsResp : pb::IMessage<getMyFriendsResp> {
    private static readonly pb::MessageParser<getMyFriendsResp> _parser = new pb::MessageParser<getMyFriendsResp>(() => new getMyFriendsResp());
    private pb::UnknownFieldSet _unknownFields;

    public getMyFriendsResp() { }

    public getMyFriendsResp(getMyFriendsResp other) : this() {
      code_ = other.code_;
      friendList_ = other.friendList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public getMyFriendsResp Clone() {
      return new getMyFriendsResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int FriendListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.friendPlayer> _repeated_friendList_codec = pb::FieldCodec.ForMessage(18, global::Msg.friendPlayer.Parser);
    private readonly pbc::RepeatedField<global::Msg.friendPlayer> friendList_ = new pbc::RepeatedField<global::Msg.friendPlayer>();

    public override bool Equals(object other) {
      return Equals(other as getMyFriendsResp);
    }

    public bool Equals(getMyFriendsResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if(!friendList_.Equals(other.friendList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= friendList_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      friendList_.WriteTo(output, _repeated_friendList_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      size += friendList_.CalculateSize(_repeated_friendList_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(getMyFriendsResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      friendList_.Add(other.friendList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: friendList_.AddEntriesFrom(input, _repeated_friendList_codec); break;
        }
      }
    }
  }

  public sealed partial class unfollowUReq : pb::IMessage<unfollowUReq> {
    private static readonly pb::MessageParser<unfollowUReq> _parser = new pb::MessageParser<unfollowUReq>(() => new unfollowUReq());
    private pb::UnknownFieldSet _unknownFields;

    public unfollowUReq() { }

    public unfollowUReq(unfollowUReq other) : this() {
      uid_ = other.uid_;
      targetId_ = other.targetId_;
      serious_ = other.serious_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public unfollowUReq Clone() {
      return new unfollowUReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int TargetIdFieldNumber = 2;
    private string targetId_ = "";
    public const int SeriousFieldNumber = 3;
    private bool serious_;

    public override bool Equals(object other) {
      return Equals(other as unfollowUReq);
    }

    public bool Equals(unfollowUReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (TargetId != other.TargetId) return false;
      if (Serious != other.Serious) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (TargetId.Length != 0) hash ^= TargetId.GetHashCode();
      if (Serious != false) hash ^= Serious.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (TargetId.Length != 0) { output.WriteRawTag(18); output.WriteString(TargetId); }
      if (Serious != false) { output.WriteRawTag(24); output.WriteBool(Serious); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (TargetId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetId);
      if (Serious != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(unfollowUReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.TargetId.Length != 0) TargetId = other.TargetId;
      if (other.Serious != false) Serious = other.Serious;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: TargetId = input.ReadString(); break;
          case 24: Serious = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class unfollowUResp : pb::IMessage<unfollowUResp> {
    private static readonly pb::MessageParser<unfollowUResp> _parser = new pb::MessageParser<unfollowUResp>(() => new unfollowUResp());
    private pb::UnknownFieldSet _unknownFields;

    public unfollowUResp() { }

    public unfollowUResp(unfollowUResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public unfollowUResp Clone() {
      return new unfollowUResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as unfollowUResp);
    }

    public bool Equals(unfollowUResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(unfollowUResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class noticePush : pb::IMessage<noticePush> {
    private static readonly pb::MessageParser<noticePush> _parser = new pb::MessageParser<noticePush>(() => new noticePush());
    private pb::UnknownFieldSet _unknownFields;

    public noticePush() { }

    public noticePush(noticePush other) : this() {
      noticeType_ = other.noticeType_;
      triggerId_ = other.triggerId_;
      triggerString_ = other.triggerString_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public noticePush Clone() {
      return new noticePush(this);
    }

    public const int NoticeTypeFieldNumber = 1;
    private int noticeType_;
    public const int TriggerIdFieldNumber = 2;
    private string triggerId_ = "";
    public const int TriggerStringFieldNumber = 3;
    private string triggerString_ = "";

    public override bool Equals(object other) {
      return Equals(other as noticePush);
    }

    public bool Equals(noticePush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (NoticeType != other.NoticeType) return false;
      if (TriggerId != other.TriggerId) return false;
      if (TriggerString != other.TriggerString) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (NoticeType != 0) hash ^= NoticeType.GetHashCode();
      if (TriggerId.Length != 0) hash ^= TriggerId.GetHashCode();
      if (TriggerString.Length != 0) hash ^= TriggerString.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (NoticeType != 0) { output.WriteRawTag(8); output.WriteInt32(NoticeType); }
      if (TriggerId.Length != 0) { output.WriteRawTag(18); output.WriteString(TriggerId); }
      if (TriggerString.Length != 0) { output.WriteRawTag(26); output.WriteString(TriggerString); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (NoticeType != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(NoticeType);
      if (TriggerId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(TriggerId);
      if (TriggerString.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(TriggerString);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(noticePush other) {
      if (other == null) return;
      if (other.NoticeType != 0) NoticeType = other.NoticeType;
      if (other.TriggerId.Length != 0) TriggerId = other.TriggerId;
      if (other.TriggerString.Length != 0) TriggerString = other.TriggerString;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: NoticeType = input.ReadInt32(); break;
          case 18: TriggerId = input.ReadString(); break;
          case 26: TriggerString = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class emoChangeReq : pb::IMessage<emoChangeReq> {
    private static readonly pb::MessageParser<emoChangeReq> _parser = new pb::MessageParser<emoChangeReq>(() => new emoChangeReq());
    private pb::UnknownFieldSet _unknownFields;

    public emoChangeReq() { }

    public emoChangeReq(emoChangeReq other) : this() {
      uid_ = other.uid_;
      emoji_ = other.emoji_;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public emoChangeReq Clone() {
      return new emoChangeReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int EmojiFieldNumber = 2;
    private string emoji_ = "";
    public const int ContentFieldNumber = 3;
    private string content_ = "";

    public override bool Equals(object other) {
      return Equals(other as emoChangeReq);
    }

    public bool Equals(emoChangeReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Emoji != other.Emoji) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Emoji.Length != 0) hash ^= Emoji.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Emoji.Length != 0) { output.WriteRawTag(18); output.WriteString(Emoji); }
      if (Content.Length != 0) { output.WriteRawTag(26); output.WriteString(Content); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Emoji.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Emoji);
      if (Content.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(emoChangeReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Emoji.Length != 0) Emoji = other.Emoji;
      if (other.Content.Length != 0) Content = other.Content;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Emoji = input.ReadString(); break;
          case 26: Content = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class emoChangeResp : pb::IMessage<emoChangeResp> {
    private static readonly pb::MessageParser<emoChangeResp> _parser = new pb::MessageParser<emoChangeResp>(() => new emoChangeResp());
    private pb::UnknownFieldSet _unknownFields;

    public emoChangeResp() { }

    public emoChangeResp(emoChangeResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public emoChangeResp Clone() {
      return new emoChangeResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as emoChangeResp);
    }

    public bool Equals(emoChangeResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(emoChangeResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class emoChangePush : pb::IMessage<emoChangePush> {
    private static readonly pb::MessageParser<emoChangePush> _parser = new pb::MessageParser<emoChangePush>(() => new emoChangePush());
    private pb::UnknownFieldSet _unknownFields;

    public emoChangePush() { }

    public emoChangePush(emoChangePush other) : this() {
      uid_ = other.uid_;
      emotion_ = other.emotion_ != null ? other.emotion_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public emoChangePush Clone() {
      return new emoChangePush(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int EmotionFieldNumber = 2;
    private global::Msg.emotion emotion_;

    public override bool Equals(object other) {
      return Equals(other as emoChangePush);
    }

    public bool Equals(emoChangePush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (!object.Equals(Emotion, other.Emotion)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (emotion_ != null) hash ^= Emotion.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (emotion_ != null) { output.WriteRawTag(18); output.WriteMessage(Emotion); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (emotion_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Emotion);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(emoChangePush other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.emotion_ != null) {
        if (emotion_ == null) Emotion = new global::Msg.emotion();
        Emotion.MergeFrom(other.Emotion);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: {
            if (emotion_ == null) Emotion = new global::Msg.emotion();
            input.ReadMessage(Emotion);
            break;
          }
        }
      }
    }
  }

  public sealed partial class getHouseReq : pb::IMessage<getHouseReq> {
    private static readonly pb::MessageParser<getHouseReq> _parser = new pb::MessageParser<getHouseReq>(() => new getHouseReq());
    private pb::UnknownFieldSet _unknownFields;

    public getHouseReq() { }

    public getHouseReq(getHouseReq other) : this() {
      uid_ = other.uid_;
      targetId_ = other.targetId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public getHouseReq Clone() {
      return new getHouseReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int TargetIdFieldNumber = 2;
    private string targetId_ = "";

    public override bool Equals(object other) {
      return Equals(other as getHouseReq);
    }

    public bool Equals(getHouseReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (TargetId != other.TargetId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (TargetId.Length != 0) hash ^= TargetId.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (TargetId.Length != 0) { output.WriteRawTag(18); output.WriteString(TargetId); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (TargetId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetId);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(getHouseReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.TargetId.Length != 0) TargetId = other.TargetId;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: TargetId = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class getHouseResp : pb::IMessage<getHouseResp> {
    private static readonly pb::MessageParser<getHouseResp> _parser = new pb::MessageParser<getHouseResp>(() => new getHouseResp());
    private pb::UnknownFieldSet _unknownFields;

    public getHouseResp() { }

    public getHouseResp(getHouseResp other) : this() {
      code_ = other.code_;
      playerList_ = other.playerList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public getHouseResp Clone() {
      return new getHouseResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int PlayerListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.playerDSV> _repeated_playerList_codec = pb::FieldCodec.ForMessage(18, global::Msg.playerDSV.Parser);
    private readonly pbc::RepeatedField<global::Msg.playerDSV> playerList_ = new pbc::RepeatedField<global::Msg.playerDSV>();

    public override bool Equals(object other) {
      return Equals(other as getHouseResp);
    }

    public bool Equals(getHouseResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if(!playerList_.Equals(other.playerList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= playerList_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      playerList_.WriteTo(output, _repeated_playerList_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      size += playerList_.CalculateSize(_repeated_playerList_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(getHouseResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      playerList_.Add(other.playerList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: playerList_.AddEntriesFrom(input, _repeated_playerList_codec); break;
        }
      }
    }
  }

  public sealed partial class getMessageBoardReq : pb::IMessage<getMessageBoardReq> {
    private static readonly pb::MessageParser<getMessageBoardReq> _parser = new pb::MessageParser<getMessageBoardReq>(() => new getMessageBoardReq());
    private pb::UnknownFieldSet _unknownFields;

    public getMessageBoardReq() { }

    public getMessageBoardReq(getMessageBoardReq other) : this() {
      uid_ = other.uid_;
      page_ = other.page_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public getMessageBoardReq Clone() {
      return new getMessageBoardReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int PageFieldNumber = 2;
    private int page_;

    public override bool Equals(object other) {
      return Equals(other as getMessageBoardReq);
    }

    public bool Equals(getMessageBoardReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Page != other.Page) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Page != 0) { output.WriteRawTag(16); output.WriteInt32(Page); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Page != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(getMessageBoardReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Page != 0) Page = other.Page;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: Page = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class getMessageBoardResp : pb::IMessage<getMessageBoardResp> {
    private static readonly pb::MessageParser<getMessageBoardResp> _parser = new pb::MessageParser<getMessageBoardResp>(() => new getMessageBoardResp());
    private pb::UnknownFieldSet _unknownFields;

    public getMessageBoardResp() { }

    public getMessageBoardResp(getMessageBoardResp other) : this() {
      code_ = other.code_;
      mesList_ = other.mesList_.Clone();
      nextPage_ = other.nextPage_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public getMessageBoardResp Clone() {
      return new getMessageBoardResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int MesListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.hgMes> _repeated_mesList_codec = pb::FieldCodec.ForMessage(18, global::Msg.hgMes.Parser);
    private readonly pbc::RepeatedField<global::Msg.hgMes> mesList_ = new pbc::RepeatedField<global::Msg.hgMes>();
    public const int NextPageFieldNumber = 3;
    private int nextPage_;

    public override bool Equals(object other) {
      return Equals(other as getMessageBoardResp);
    }

    public bool Equals(getMessageBoardResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if(!mesList_.Equals(other.mesList_)) return false;
      if (NextPage != other.NextPage) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= mesList_.GetHashCode();
      if (NextPage != 0) hash ^= NextPage.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      mesList_.WriteTo(output, _repeated_mesList_codec);
      if (NextPage != 0) { output.WriteRawTag(24); output.WriteInt32(NextPage); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      size += mesList_.CalculateSize(_repeated_mesList_codec);
      if (NextPage != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextPage);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(getMessageBoardResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      mesList_.Add(other.mesList_);
      if (other.NextPage != 0) NextPage = other.NextPage;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: mesList_.AddEntriesFrom(input, _repeated_mesList_codec); break;
          case 24: NextPage = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class hgMes : pb::IMessage<hgMes> {
    private static readonly pb::MessageParser<hgMes> _parser = new pb::MessageParser<hgMes>(() => new hgMes());
    private pb::UnknownFieldSet _unknownFields;

    public hgMes() { }

    public hgMes(hgMes other) : this() {
      mesId_ = other.mesId_;
      mesContent_ = other.mesContent_;
      mesLikesNum_ = other.mesLikesNum_;
      mesCreat_ = other.mesCreat_;
      author_ = other.author_ != null ? other.author_.Clone() : null;
      isLike_ = other.isLike_;
      page_ = other.page_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public hgMes Clone() {
      return new hgMes(this);
    }

    public const int MesIdFieldNumber = 1;
    private string mesId_ = "";
    public const int MesContentFieldNumber = 2;
    private string mesContent_ = "";
    public const int MesLikesNumFieldNumber = 3;
    private int mesLikesNum_;
    public const int MesCreatFieldNumber = 4;
    private long mesCreat_;
    public const int AuthorFieldNumber = 5;
    private global::Msg.basePlayer author_;
    public const int IsLikeFieldNumber = 6;
    private bool isLike_;
    public const int PageFieldNumber = 7;
    private int page_;

    public override bool Equals(object other) {
      return Equals(other as hgMes);
    }

    public bool Equals(hgMes other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (MesId != other.MesId) return false;
      if (MesContent != other.MesContent) return false;
      if (MesLikesNum != other.MesLikesNum) return false;
      if (MesCreat != other.MesCreat) return false;
      if (!object.Equals(Author, other.Author)) return false;
      if (IsLike != other.IsLike) return false;
      if (Page != other.Page) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MesId.Length != 0) hash ^= MesId.GetHashCode();
      if (MesContent.Length != 0) hash ^= MesContent.GetHashCode();
      if (MesLikesNum != 0) hash ^= MesLikesNum.GetHashCode();
      if (MesCreat != 0L) hash ^= MesCreat.GetHashCode();
      if (author_ != null) hash ^= Author.GetHashCode();
      if (IsLike != false) hash ^= IsLike.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MesId.Length != 0) { output.WriteRawTag(10); output.WriteString(MesId); }
      if (MesContent.Length != 0) { output.WriteRawTag(18); output.WriteString(MesContent); }
      if (MesLikesNum != 0) { output.WriteRawTag(24); output.WriteInt32(MesLikesNum); }
      if (MesCreat != 0L) { output.WriteRawTag(32); output.WriteInt64(MesCreat); }
      if (author_ != null) { output.WriteRawTag(42); output.WriteMessage(Author); }
      if (IsLike != false) { output.WriteRawTag(48); output.WriteBool(IsLike); }
      if (Page != 0) { output.WriteRawTag(56); output.WriteInt32(Page); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (MesId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(MesId);
      if (MesContent.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(MesContent);
      if (MesLikesNum != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(MesLikesNum);
      if (MesCreat != 0L) size += 1 + pb::CodedOutputStream.ComputeInt64Size(MesCreat);
      if (author_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Author);
      if (IsLike != false) size += 1 + 1;
      if (Page != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(hgMes other) {
      if (other == null) return;
      if (other.MesId.Length != 0) MesId = other.MesId;
      if (other.MesContent.Length != 0) MesContent = other.MesContent;
      if (other.MesLikesNum != 0) MesLikesNum = other.MesLikesNum;
      if (other.MesCreat != 0L) MesCreat = other.MesCreat;
      if (other.author_ != null) {
        if (author_ == null) Author = new global::Msg.basePlayer();
        Author.MergeFrom(other.Author);
      }
      if (other.IsLike != false) IsLike = other.IsLike;
      if (other.Page != 0) Page = other.Page;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: MesId = input.ReadString(); break;
          case 18: MesContent = input.ReadString(); break;
          case 24: MesLikesNum = input.ReadInt32(); break;
          case 32: MesCreat = input.ReadInt64(); break;
          case 42: {
            if (author_ == null) Author = new global::Msg.basePlayer();
            input.ReadMessage(Author);
            break;
          }
          case 48: IsLike = input.ReadBool(); break;
          case 56: Page = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class createMessageReq : pb::IMessage<createMessageReq> {
    private static readonly pb::MessageParser<createMessageReq> _parser = new pb::MessageParser<createMessageReq>(() => new createMessageReq());
    private pb::UnknownFieldSet _unknownFields;

    public createMessageReq() { }

    public createMessageReq(createMessageReq other) : this() {
      uid_ = other.uid_;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public createMessageReq Clone() {
      return new createMessageReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ContentFieldNumber = 2;
    private string content_ = "";

    public override bool Equals(object other) {
      return Equals(other as createMessageReq);
    }

    public bool Equals(createMessageReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Content.Length != 0) { output.WriteRawTag(18); output.WriteString(Content); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Content.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(createMessageReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Content.Length != 0) Content = other.Content;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Content = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class createMessageResp : pb::IMessage<createMessageResp> {
    private static readonly pb::MessageParser<createMessageResp> _parser = new pb::MessageParser<createMessageResp>(() => new createMessageResp());
    private pb::UnknownFieldSet _unknownFields;

    public createMessageResp() { }

    public createMessageResp(createMessageResp other) : this() {
      code_ = other.code_;
      singleMes_ = other.singleMes_ != null ? other.singleMes_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public createMessageResp Clone() {
      return new createMessageResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int SingleMesFieldNumber = 2;
    private global::Msg.hgMes singleMes_;

    public override bool Equals(object other) {
      return Equals(other as createMessageResp);
    }

    public bool Equals(createMessageResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (!object.Equals(SingleMes, other.SingleMes)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (singleMes_ != null) hash ^= SingleMes.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (singleMes_ != null) { output.WriteRawTag(18); output.WriteMessage(SingleMes); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (singleMes_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(SingleMes);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(createMessageResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.singleMes_ != null) {
        if (singleMes_ == null) SingleMes = new global::Msg.hgMes();
        SingleMes.MergeFrom(other.SingleMes);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: {
            if (singleMes_ == null) SingleMes = new global::Msg.hgMes();
            input.ReadMessage(SingleMes);
            break;
          }
        }
      }
    }
  }

  public sealed partial class messageLikeReq : pb::IMessage<messageLikeReq> {
    private static readonly pb::MessageParser<messageLikeReq> _parser = new pb::MessageParser<messageLikeReq>(() => new messageLikeReq());
    private pb::UnknownFieldSet _unknownFields;

    public messageLikeReq() { }

    public messageLikeReq(messageLikeReq other) : this() {
      uid_ = other.uid_;
      mesId_ = other.mesId_;
      page_ = other.page_;
      like_ = other.like_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public messageLikeReq Clone() {
      return new messageLikeReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int MesIdFieldNumber = 2;
    private string mesId_ = "";
    public const int PageFieldNumber = 3;
    private long page_;
    public const int LikeFieldNumber = 4;
    private bool like_;

    public override bool Equals(object other) {
      return Equals(other as messageLikeReq);
    }

    public bool Equals(messageLikeReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (MesId != other.MesId) return false;
      if (Page != other.Page) return false;
      if (Like != other.Like) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (MesId.Length != 0) hash ^= MesId.GetHashCode();
      if (Page != 0L) hash ^= Page.GetHashCode();
      if (Like != false) hash ^= Like.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (MesId.Length != 0) { output.WriteRawTag(18); output.WriteString(MesId); }
      if (Page != 0L) { output.WriteRawTag(24); output.WriteInt64(Page); }
      if (Like != false) { output.WriteRawTag(32); output.WriteBool(Like); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (MesId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(MesId);
      if (Page != 0L) size += 1 + pb::CodedOutputStream.ComputeInt64Size(Page);
      if (Like != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(messageLikeReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.MesId.Length != 0) MesId = other.MesId;
      if (other.Page != 0L) Page = other.Page;
      if (other.Like != false) Like = other.Like;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: MesId = input.ReadString(); break;
          case 24: Page = input.ReadInt64(); break;
          case 32: Like = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class messageLikeResp : pb::IMessage<messageLikeResp> {
    private static readonly pb::MessageParser<messageLikeResp> _parser = new pb::MessageParser<messageLikeResp>(() => new messageLikeResp());
    private pb::UnknownFieldSet _unknownFields;

    public messageLikeResp() { }

    public messageLikeResp(messageLikeResp other) : this() {
      code_ = other.code_;
      mesId_ = other.mesId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public messageLikeResp Clone() {
      return new messageLikeResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int MesIdFieldNumber = 2;
    private string mesId_ = "";

    public override bool Equals(object other) {
      return Equals(other as messageLikeResp);
    }

    public bool Equals(messageLikeResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (MesId != other.MesId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (MesId.Length != 0) hash ^= MesId.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (MesId.Length != 0) { output.WriteRawTag(18); output.WriteString(MesId); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (MesId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(MesId);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(messageLikeResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.MesId.Length != 0) MesId = other.MesId;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: MesId = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class delMessageReq : pb::IMessage<delMessageReq> {
    private static readonly pb::MessageParser<delMessageReq> _parser = new pb::MessageParser<delMessageReq>(() => new delMessageReq());
    private pb::UnknownFieldSet _unknownFields;

    public delMessageReq() { }

    public delMessageReq(delMessageReq other) : this() {
      uid_ = other.uid_;
      mesId_ = other.mesId_;
      page_ = other.page_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public delMessageReq Clone() {
      return new delMessageReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int MesIdFieldNumber = 2;
    private string mesId_ = "";
    public const int PageFieldNumber = 3;
    private long page_;

    public override bool Equals(object other) {
      return Equals(other as delMessageReq);
    }

    public bool Equals(delMessageReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (MesId != other.MesId) return false;
      if (Page != other.Page) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (MesId.Length != 0) hash ^= MesId.GetHashCode();
      if (Page != 0L) hash ^= Page.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (MesId.Length != 0) { output.WriteRawTag(18); output.WriteString(MesId); }
      if (Page != 0L) { output.WriteRawTag(24); output.WriteInt64(Page); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (MesId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(MesId);
      if (Page != 0L) size += 1 + pb::CodedOutputStream.ComputeInt64Size(Page);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(delMessageReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.MesId.Length != 0) MesId = other.MesId;
      if (other.Page != 0L) Page = other.Page;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: MesId = input.ReadString(); break;
          case 24: Page = input.ReadInt64(); break;
        }
      }
    }
  }

  public sealed partial class delMessageResp : pb::IMessage<delMessageResp> {
    private static readonly pb::MessageParser<delMessageResp> _parser = new pb::MessageParser<delMessageResp>(() => new delMessageResp());
    private pb::UnknownFieldSet _unknownFields;

    public delMessageResp() { }

    public delMessageResp(delMessageResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public delMessageResp Clone() {
      return new delMessageResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as delMessageResp);
    }

    public bool Equals(delMessageResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(delMessageResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class sceneReadyReq : pb::IMessage<sceneReadyReq> {
    private static readonly pb::MessageParser<sceneReadyReq> _parser = new pb::MessageParser<sceneReadyReq>(() => new sceneReadyReq());
    private pb::UnknownFieldSet _unknownFields;

    public sceneReadyReq() { }

    public sceneReadyReq(sceneReadyReq other) : this() {
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public sceneReadyReq Clone() {
      return new sceneReadyReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";

    public override bool Equals(object other) {
      return Equals(other as sceneReadyReq);
    }

    public bool Equals(sceneReadyReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(sceneReadyReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class sceneReadyResp : pb::IMessage<sceneReadyResp> {
    private static readonly pb::MessageParser<sceneReadyResp> _parser = new pb::MessageParser<sceneReadyResp>(() => new sceneReadyResp());
    private pb::UnknownFieldSet _unknownFields;

    public sceneReadyResp() { }

    public sceneReadyResp(sceneReadyResp other) : this() {
      code_ = other.code_;
      sceneName_ = other.sceneName_;
      sceneIndex_ = other.sceneIndex_;
      extraId_ = other.extraId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public sceneReadyResp Clone() {
      return new sceneReadyResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int SceneNameFieldNumber = 2;
    private string sceneName_ = "";
    public const int SceneIndexFieldNumber = 3;
    private string sceneIndex_ = "";
    public const int ExtraIdFieldNumber = 4;
    private string extraId_ = "";

    public override bool Equals(object other) {
      return Equals(other as sceneReadyResp);
    }

    public bool Equals(sceneReadyResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (SceneName != other.SceneName) return false;
      if (SceneIndex != other.SceneIndex) return false;
      if (ExtraId != other.ExtraId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (SceneName.Length != 0) hash ^= SceneName.GetHashCode();
      if (SceneIndex.Length != 0) hash ^= SceneIndex.GetHashCode();
      if (ExtraId.Length != 0) hash ^= ExtraId.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (SceneName.Length != 0) { output.WriteRawTag(18); output.WriteString(SceneName); }
      if (SceneIndex.Length != 0) { output.WriteRawTag(26); output.WriteString(SceneIndex); }
      if (ExtraId.Length != 0) { output.WriteRawTag(34); output.WriteString(ExtraId); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (SceneName.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(SceneName);
      if (SceneIndex.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(SceneIndex);
      if (ExtraId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(ExtraId);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(sceneReadyResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.SceneName.Length != 0) SceneName = other.SceneName;
      if (other.SceneIndex.Length != 0) SceneIndex = other.SceneIndex;
      if (other.ExtraId.Length != 0) ExtraId = other.ExtraId;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: SceneName = input.ReadString(); break;
          case 26: SceneIndex = input.ReadString(); break;
          case 34: ExtraId = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class modifyBasePlayerReq : pb::IMessage<modifyBasePlayerReq> {
    private static readonly pb::MessageParser<modifyBasePlayerReq> _parser = new pb::MessageParser<modifyBasePlayerReq>(() => new modifyBasePlayerReq());
    private pb::UnknownFieldSet _unknownFields;

    public modifyBasePlayerReq() { }

    public modifyBasePlayerReq(modifyBasePlayerReq other) : this() {
      uid_ = other.uid_;
      item_ = other.item_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public modifyBasePlayerReq Clone() {
      return new modifyBasePlayerReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ItemFieldNumber = 2;
    private static readonly pbc::MapField<string, string>.Codec _map_item_codec = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 18);
    private readonly pbc::MapField<string, string> item_ = new pbc::MapField<string, string>();

    public override bool Equals(object other) {
      return Equals(other as modifyBasePlayerReq);
    }

    public bool Equals(modifyBasePlayerReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (!Item.Equals(other.Item)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      hash ^= Item.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      item_.WriteTo(output, _map_item_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      size += item_.CalculateSize(_map_item_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(modifyBasePlayerReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      item_.Add(other.item_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: item_.AddEntriesFrom(input, _map_item_codec); break;
        }
      }
    }
  }

  public sealed partial class modifyBasePlayerResp : pb::IMessage<modifyBasePlayerResp> {
    private static readonly pb::MessageParser<modifyBasePlayerResp> _parser = new pb::MessageParser<modifyBasePlayerResp>(() => new modifyBasePlayerResp());
    private pb::UnknownFieldSet _unknownFields;

    public modifyBasePlayerResp() { }

    public modifyBasePlayerResp(modifyBasePlayerResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public modifyBasePlayerResp Clone() {
      return new modifyBasePlayerResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as modifyBasePlayerResp);
    }

    public bool Equals(modifyBasePlayerResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(modifyBasePlayerResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class sceneDetailsReq : pb::IMessage<sceneDetailsReq> {
    private static readonly pb::MessageParser<sceneDetailsReq> _parser = new pb::MessageParser<sceneDetailsReq>(() => new sceneDetailsReq());
    private pb::UnknownFieldSet _unknownFields;

    public sceneDetailsReq() { }

    public sceneDetailsReq(sceneDetailsReq other) : this() {
      uid_ = other.uid_;
      sceneid_ = other.sceneid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public sceneDetailsReq Clone() {
      return new sceneDetailsReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int SceneidFieldNumber = 2;
    private string sceneid_ = "";

    public override bool Equals(object other) {
      return Equals(other as sceneDetailsReq);
    }

    public bool Equals(sceneDetailsReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Sceneid != other.Sceneid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Sceneid.Length != 0) hash ^= Sceneid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Sceneid.Length != 0) { output.WriteRawTag(18); output.WriteString(Sceneid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Sceneid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Sceneid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(sceneDetailsReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Sceneid.Length != 0) Sceneid = other.Sceneid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Sceneid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class sceneDetailsResp : pb::IMessage<sceneDetailsResp> {
    private static readonly pb::MessageParser<sceneDetailsResp> _parser = new pb::MessageParser<sceneDetailsResp>(() => new sceneDetailsResp());
    private pb::UnknownFieldSet _unknownFields;

    public sceneDetailsResp() { }

    public sceneDetailsResp(sceneDetailsResp other) : this() {
      code_ = other.code_;
      sceneCount_ = other.sceneCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public sceneDetailsResp Clone() {
      return new sceneDetailsResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int SceneCountFieldNumber = 2;
    private int sceneCount_;

    public override bool Equals(object other) {
      return Equals(other as sceneDetailsResp);
    }

    public bool Equals(sceneDetailsResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (SceneCount != other.SceneCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (SceneCount != 0) hash ^= SceneCount.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (SceneCount != 0) { output.WriteRawTag(16); output.WriteInt32(SceneCount); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (SceneCount != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneCount);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(sceneDetailsResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.SceneCount != 0) SceneCount = other.SceneCount;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 16: SceneCount = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class changeBGReq : pb::IMessage<changeBGReq> {
    private static readonly pb::MessageParser<changeBGReq> _parser = new pb::MessageParser<changeBGReq>(() => new changeBGReq());
    private pb::UnknownFieldSet _unknownFields;

    public changeBGReq() { }

    public changeBGReq(changeBGReq other) : this() {
      uid_ = other.uid_;
      leave_ = other.leave_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public changeBGReq Clone() {
      return new changeBGReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int LeaveFieldNumber = 2;
    private bool leave_;

    public override bool Equals(object other) {
      return Equals(other as changeBGReq);
    }

    public bool Equals(changeBGReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Leave != other.Leave) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Leave != false) hash ^= Leave.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Leave != false) { output.WriteRawTag(16); output.WriteBool(Leave); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Leave != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(changeBGReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Leave != false) Leave = other.Leave;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: Leave = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class changeBGResp : pb::IMessage<changeBGResp> {
    private static readonly pb::MessageParser<changeBGResp> _parser = new pb::MessageParser<changeBGResp>(() => new changeBGResp());
    private pb::UnknownFieldSet _unknownFields;

    public changeBGResp() { }

    public changeBGResp(changeBGResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public changeBGResp Clone() {
      return new changeBGResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as changeBGResp);
    }

    public bool Equals(changeBGResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(changeBGResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class eventTrackReq : pb::IMessage<eventTrackReq> {
    private static readonly pb::MessageParser<eventTrackReq> _parser = new pb::MessageParser<eventTrackReq>(() => new eventTrackReq());
    private pb::UnknownFieldSet _unknownFields;

    public eventTrackReq() { }

    public eventTrackReq(eventTrackReq other) : this() {
      uid_ = other.uid_;
      index_ = other.index_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public eventTrackReq Clone() {
      return new eventTrackReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int IndexFieldNumber = 2;
    private string index_ = "";

    public override bool Equals(object other) {
      return Equals(other as eventTrackReq);
    }

    public bool Equals(eventTrackReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Index != other.Index) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Index.Length != 0) hash ^= Index.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Index.Length != 0) { output.WriteRawTag(18); output.WriteString(Index); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Index.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Index);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(eventTrackReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Index.Length != 0) Index = other.Index;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Index = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class eventTrackResp : pb::IMessage<eventTrackResp> {
    private static readonly pb::MessageParser<eventTrackResp> _parser = new pb::MessageParser<eventTrackResp>(() => new eventTrackResp());
    private pb::UnknownFieldSet _unknownFields;

    public eventTrackResp() { }

    public eventTrackResp(eventTrackResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public eventTrackResp Clone() {
      return new eventTrackResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as eventTrackResp);
    }

    public bool Equals(eventTrackResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(eventTrackResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class ServerPush : pb::IMessage<ServerPush> {
    private static readonly pb::MessageParser<ServerPush> _parser = new pb::MessageParser<ServerPush>(() => new ServerPush());
    private pb::UnknownFieldSet _unknownFields;

    public ServerPush() { }

    public ServerPush(ServerPush other) : this() {
      timeNow_ = other.timeNow_;
      resetNow_ = other.resetNow_;
      superClient_ = other.superClient_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ServerPush Clone() {
      return new ServerPush(this);
    }

    public const int TimeNowFieldNumber = 1;
    private long timeNow_;
    public const int ResetNowFieldNumber = 2;
    private bool resetNow_;
    public const int SuperClientFieldNumber = 3;
    private bool superClient_;

    public override bool Equals(object other) {
      return Equals(other as ServerPush);
    }

    public bool Equals(ServerPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (TimeNow != other.TimeNow) return false;
      if (ResetNow != other.ResetNow) return false;
      if (SuperClient != other.SuperClient) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (TimeNow != 0L) hash ^= TimeNow.GetHashCode();
      if (ResetNow != false) hash ^= ResetNow.GetHashCode();
      if (SuperClient != false) hash ^= SuperClient.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (TimeNow != 0L) { output.WriteRawTag(8); output.WriteInt64(TimeNow); }
      if (ResetNow != false) { output.WriteRawTag(16); output.WriteBool(ResetNow); }
      if (SuperClient != false) { output.WriteRawTag(24); output.WriteBool(SuperClient); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (TimeNow != 0L) size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeNow);
      if (ResetNow != false) size += 1 + 1;
      if (SuperClient != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(ServerPush other) {
      if (other == null) return;
      if (other.TimeNow != 0L) TimeNow = other.TimeNow;
      if (other.ResetNow != false) ResetNow = other.ResetNow;
      if (other.SuperClient != false) SuperClient = other.SuperClient;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: TimeNow = input.ReadInt64(); break;
          case 16: ResetNow = input.ReadBool(); break;
          case 24: SuperClient = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class OpenMCReq : pb::IMessage<OpenMCReq> {
    private static readonly pb::MessageParser<OpenMCReq> _parser = new pb::MessageParser<OpenMCReq>(() => new OpenMCReq());
    private pb::UnknownFieldSet _unknownFields;

    public OpenMCReq() { }

    public OpenMCReq(OpenMCReq other) : this() {
      uid_ = other.uid_;
      want_ = other.want_;
      memberID_ = other.memberID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OpenMCReq Clone() {
      return new OpenMCReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int WantFieldNumber = 2;
    private bool want_;
    public const int MemberIDFieldNumber = 3;
    private int memberID_;

    public override bool Equals(object other) {
      return Equals(other as OpenMCReq);
    }

    public bool Equals(OpenMCReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Want != other.Want) return false;
      if (MemberID != other.MemberID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Want != false) hash ^= Want.GetHashCode();
      if (MemberID != 0) hash ^= MemberID.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Want != false) { output.WriteRawTag(16); output.WriteBool(Want); }
      if (MemberID != 0) { output.WriteRawTag(24); output.WriteInt32(MemberID); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Want != false) size += 1 + 1;
      if (MemberID != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemberID);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(OpenMCReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Want != false) Want = other.Want;
      if (other.MemberID != 0) MemberID = other.MemberID;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: Want = input.ReadBool(); break;
          case 24: MemberID = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class OpenMCResp : pb::IMessage<OpenMCResp> {
    private static readonly pb::MessageParser<OpenMCResp> _parser = new pb::MessageParser<OpenMCResp>(() => new OpenMCResp());
    private pb::UnknownFieldSet _unknownFields;

    public OpenMCResp() { }

    public OpenMCResp(OpenMCResp other) : this() {
      code_ = other.code_;
      posX_ = other.posX_;
      posY_ = other.posY_;
      memberID_ = other.memberID_;
      want_ = other.want_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OpenMCResp Clone() {
      return new OpenMCResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int PosXFieldNumber = 2;
    private int posX_;
    public const int PosYFieldNumber = 3;
    private int posY_;
    public const int MemberIDFieldNumber = 4;
    private int memberID_;
    public const int WantFieldNumber = 5;
    private bool want_;

    public override bool Equals(object other) {
      return Equals(other as OpenMCResp);
    }

    public bool Equals(OpenMCResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (MemberID != other.MemberID) return false;
      if (Want != other.Want) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (MemberID != 0) hash ^= MemberID.GetHashCode();
      if (Want != false) hash ^= Want.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (PosX != 0) { output.WriteRawTag(16); output.WriteInt32(PosX); }
      if (PosY != 0) { output.WriteRawTag(24); output.WriteInt32(PosY); }
      if (MemberID != 0) { output.WriteRawTag(32); output.WriteInt32(MemberID); }
      if (Want != false) { output.WriteRawTag(40); output.WriteBool(Want); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (PosX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      if (PosY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      if (MemberID != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemberID);
      if (Want != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(OpenMCResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.PosX != 0) PosX = other.PosX;
      if (other.PosY != 0) PosY = other.PosY;
      if (other.MemberID != 0) MemberID = other.MemberID;
      if (other.Want != false) Want = other.Want;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 16: PosX = input.ReadInt32(); break;
          case 24: PosY = input.ReadInt32(); break;
          case 32: MemberID = input.ReadInt32(); break;
          case 40: Want = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class OpenMCPush : pb::IMessage<OpenMCPush> {
    private static readonly pb::MessageParser<OpenMCPush> _parser = new pb::MessageParser<OpenMCPush>(() => new OpenMCPush());
    private pb::UnknownFieldSet _unknownFields;

    public OpenMCPush() { }

    public OpenMCPush(OpenMCPush other) : this() {
      base_ = other.base_ != null ? other.base_.Clone() : null;
      posX_ = other.posX_;
      posY_ = other.posY_;
      onStage_ = other.onStage_;
      mid_ = other.mid_;
      mcblock_ = other.mcblock_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OpenMCPush Clone() {
      return new OpenMCPush(this);
    }

    public const int BaseFieldNumber = 1;
    private global::Msg.basePlayer base_;
    public const int PosXFieldNumber = 2;
    private int posX_;
    public const int PosYFieldNumber = 3;
    private int posY_;
    public const int OnStageFieldNumber = 4;
    private bool onStage_;
    public const int MidFieldNumber = 5;
    private int mid_;
    public const int McblockFieldNumber = 6;
    private bool mcblock_;

    public override bool Equals(object other) {
      return Equals(other as OpenMCPush);
    }

    public bool Equals(OpenMCPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Base, other.Base)) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (OnStage != other.OnStage) return false;
      if (Mid != other.Mid) return false;
      if (Mcblock != other.Mcblock) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (base_ != null) hash ^= Base.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (OnStage != false) hash ^= OnStage.GetHashCode();
      if (Mid != 0) hash ^= Mid.GetHashCode();
      if (Mcblock != false) hash ^= Mcblock.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (base_ != null) { output.WriteRawTag(10); output.WriteMessage(Base); }
      if (PosX != 0) { output.WriteRawTag(16); output.WriteInt32(PosX); }
      if (PosY != 0) { output.WriteRawTag(24); output.WriteInt32(PosY); }
      if (OnStage != false) { output.WriteRawTag(32); output.WriteBool(OnStage); }
      if (Mid != 0) { output.WriteRawTag(40); output.WriteInt32(Mid); }
      if (Mcblock != false) { output.WriteRawTag(48); output.WriteBool(Mcblock); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (base_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Base);
      if (PosX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      if (PosY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      if (OnStage != false) size += 1 + 1;
      if (Mid != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mid);
      if (Mcblock != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(OpenMCPush other) {
      if (other == null) return;
      if (other.base_ != null) {
        if (base_ == null) Base = new global::Msg.basePlayer();
        Base.MergeFrom(other.Base);
      }
      if (other.PosX != 0) PosX = other.PosX;
      if (other.PosY != 0) PosY = other.PosY;
      if (other.OnStage != false) OnStage = other.OnStage;
      if (other.Mid != 0) Mid = other.Mid;
      if (other.Mcblock != false) Mcblock = other.Mcblock;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: {
            if (base_ == null) Base = new global::Msg.basePlayer();
            input.ReadMessage(Base);
            break;
          }
          case 16: PosX = input.ReadInt32(); break;
          case 24: PosY = input.ReadInt32(); break;
          case 32: OnStage = input.ReadBool(); break;
          case 40: Mid = input.ReadInt32(); break;
          case 48: Mcblock = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class OpenMCReadyPush : pb::IMessage<OpenMCReadyPush> {
    private static readonly pb::MessageParser<OpenMCReadyPush> _parser = new pb::MessageParser<OpenMCReadyPush>(() => new OpenMCReadyPush());
    private pb::UnknownFieldSet _unknownFields;

    public OpenMCReadyPush() { }

    public OpenMCReadyPush(OpenMCReadyPush other) : this() {
      mid_ = other.mid_;
      anchorList_ = other.anchorList_.Clone();
      anchorMidList_ = other.anchorMidList_.Clone();
      mcblock_ = other.mcblock_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OpenMCReadyPush Clone() {
      return new OpenMCReadyPush(this);
    }

    public const int MidFieldNumber = 1;
    private string mid_ = "";
    public const int AnchorListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.playerDSV> _repeated_anchorList_codec = pb::FieldCodec.ForMessage(18, global::Msg.playerDSV.Parser);
    private readonly pbc::RepeatedField<global::Msg.playerDSV> anchorList_ = new pbc::RepeatedField<global::Msg.playerDSV>();
    public const int AnchorMidListFieldNumber = 3;
    private static readonly pb::FieldCodec<int> _repeated_anchorMidList_codec = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> anchorMidList_ = new pbc::RepeatedField<int>();
    public const int McblockFieldNumber = 4;
    private bool mcblock_;

    public override bool Equals(object other) {
      return Equals(other as OpenMCReadyPush);
    }

    public bool Equals(OpenMCReadyPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Mid != other.Mid) return false;
      if(!anchorList_.Equals(other.anchorList_)) return false;
      if(!anchorMidList_.Equals(other.anchorMidList_)) return false;
      if (Mcblock != other.Mcblock) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Mid.Length != 0) hash ^= Mid.GetHashCode();
      hash ^= anchorList_.GetHashCode();
      hash ^= anchorMidList_.GetHashCode();
      if (Mcblock != false) hash ^= Mcblock.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Mid.Length != 0) { output.WriteRawTag(10); output.WriteString(Mid); }
      anchorList_.WriteTo(output, _repeated_anchorList_codec);
      anchorMidList_.WriteTo(output, _repeated_anchorMidList_codec);
      if (Mcblock != false) { output.WriteRawTag(32); output.WriteBool(Mcblock); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Mid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Mid);
      size += anchorList_.CalculateSize(_repeated_anchorList_codec);
      size += anchorMidList_.CalculateSize(_repeated_anchorMidList_codec);
      if (Mcblock != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(OpenMCReadyPush other) {
      if (other == null) return;
      if (other.Mid.Length != 0) Mid = other.Mid;
      anchorList_.Add(other.anchorList_);
      anchorMidList_.Add(other.anchorMidList_);
      if (other.Mcblock != false) Mcblock = other.Mcblock;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Mid = input.ReadString(); break;
          case 18: anchorList_.AddEntriesFrom(input, _repeated_anchorList_codec); break;
          case 26:
          case 24: anchorMidList_.AddEntriesFrom(input, _repeated_anchorMidList_codec); break;
          case 32: Mcblock = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class OpenMapReq : pb::IMessage<OpenMapReq> {
    private static readonly pb::MessageParser<OpenMapReq> _parser = new pb::MessageParser<OpenMapReq>(() => new OpenMapReq());
    private pb::UnknownFieldSet _unknownFields;

    public OpenMapReq() { }

    public OpenMapReq(OpenMapReq other) : this() {
      uid_ = other.uid_;
      open_ = other.open_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OpenMapReq Clone() {
      return new OpenMapReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int OpenFieldNumber = 2;
    private bool open_;

    public override bool Equals(object other) {
      return Equals(other as OpenMapReq);
    }

    public bool Equals(OpenMapReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Open != other.Open) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Open != false) hash ^= Open.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Open != false) { output.WriteRawTag(16); output.WriteBool(Open); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Open != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(OpenMapReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Open != false) Open = other.Open;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: Open = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class OpenMapResp : pb::IMessage<OpenMapResp> {
    private static readonly pb::MessageParser<OpenMapResp> _parser = new pb::MessageParser<OpenMapResp>(() => new OpenMapResp());
    private pb::UnknownFieldSet _unknownFields;

    public OpenMapResp() { }

    public OpenMapResp(OpenMapResp other) : this() {
      code_ = other.code_;
      open_ = other.open_;
      all_ = other.all_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OpenMapResp Clone() {
      return new OpenMapResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int OpenFieldNumber = 2;
    private bool open_;
    public const int AllFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Msg.EasyPos> _repeated_all_codec = pb::FieldCodec.ForMessage(26, global::Msg.EasyPos.Parser);
    private readonly pbc::RepeatedField<global::Msg.EasyPos> all_ = new pbc::RepeatedField<global::Msg.EasyPos>();

    public override bool Equals(object other) {
      return Equals(other as OpenMapResp);
    }

    public bool Equals(OpenMapResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Open != other.Open) return false;
      if(!all_.Equals(other.all_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Open != false) hash ^= Open.GetHashCode();
      hash ^= all_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Open != false) { output.WriteRawTag(16); output.WriteBool(Open); }
      all_.WriteTo(output, _repeated_all_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Open != false) size += 1 + 1;
      size += all_.CalculateSize(_repeated_all_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(OpenMapResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Open != false) Open = other.Open;
      all_.Add(other.all_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 16: Open = input.ReadBool(); break;
          case 26: all_.AddEntriesFrom(input, _repeated_all_codec); break;
        }
      }
    }
  }

  public sealed partial class OpenMapPush : pb::IMessage<OpenMapPush> {
    private static readonly pb::MessageParser<OpenMapPush> _parser = new pb::MessageParser<OpenMapPush>(() => new OpenMapPush());
    private pb::UnknownFieldSet _unknownFields;

    public OpenMapPush() { }

    public OpenMapPush(OpenMapPush other) : this() {
      single_ = other.single_ != null ? other.single_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OpenMapPush Clone() {
      return new OpenMapPush(this);
    }

    public const int SingleFieldNumber = 1;
    private global::Msg.EasyPos single_;

    public override bool Equals(object other) {
      return Equals(other as OpenMapPush);
    }

    public bool Equals(OpenMapPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Single, other.Single)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (single_ != null) hash ^= Single.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (single_ != null) { output.WriteRawTag(10); output.WriteMessage(Single); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (single_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Single);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(OpenMapPush other) {
      if (other == null) return;
      if (other.single_ != null) {
        if (single_ == null) Single = new global::Msg.EasyPos();
        Single.MergeFrom(other.Single);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: {
            if (single_ == null) Single = new global::Msg.EasyPos();
            input.ReadMessage(Single);
            break;
          }
        }
      }
    }
  }

  public sealed partial class EasyPos : pb::IMessage<EasyPos> {
    private static readonly pb::MessageParser<EasyPos> _parser = new pb::MessageParser<EasyPos>(() => new EasyPos());
    private pb::UnknownFieldSet _unknownFields;

    public EasyPos() { }

    public EasyPos(EasyPos other) : this() {
      uid_ = other.uid_;
      posX_ = other.posX_;
      posY_ = other.posY_;
      posZ_ = other.posZ_;
      rotation_ = other.rotation_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EasyPos Clone() {
      return new EasyPos(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int PosXFieldNumber = 2;
    private int posX_;
    public const int PosYFieldNumber = 3;
    private int posY_;
    public const int PosZFieldNumber = 4;
    private int posZ_;
    public const int RotationFieldNumber = 5;
    private int rotation_;

    public override bool Equals(object other) {
      return Equals(other as EasyPos);
    }

    public bool Equals(EasyPos other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (PosZ != other.PosZ) return false;
      if (Rotation != other.Rotation) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (PosZ != 0) hash ^= PosZ.GetHashCode();
      if (Rotation != 0) hash ^= Rotation.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (PosX != 0) { output.WriteRawTag(16); output.WriteInt32(PosX); }
      if (PosY != 0) { output.WriteRawTag(24); output.WriteInt32(PosY); }
      if (PosZ != 0) { output.WriteRawTag(32); output.WriteInt32(PosZ); }
      if (Rotation != 0) { output.WriteRawTag(40); output.WriteInt32(Rotation); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (PosX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      if (PosY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      if (PosZ != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosZ);
      if (Rotation != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rotation);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(EasyPos other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.PosX != 0) PosX = other.PosX;
      if (other.PosY != 0) PosY = other.PosY;
      if (other.PosZ != 0) PosZ = other.PosZ;
      if (other.Rotation != 0) Rotation = other.Rotation;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: PosX = input.ReadInt32(); break;
          case 24: PosY = input.ReadInt32(); break;
          case 32: PosZ = input.ReadInt32(); break;
          case 40: Rotation = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class ReportReq : pb::IMessage<ReportReq> {
    private static readonly pb::MessageParser<ReportReq> _parser = new pb::MessageParser<ReportReq>(() => new ReportReq());
    private pb::UnknownFieldSet _unknownFields;

    public ReportReq() { }

    public ReportReq(ReportReq other) : this() {
      uid_ = other.uid_;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ReportReq Clone() {
      return new ReportReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ContentFieldNumber = 2;
    private string content_ = "";

    public override bool Equals(object other) {
      return Equals(other as ReportReq);
    }

    public bool Equals(ReportReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Content.Length != 0) { output.WriteRawTag(18); output.WriteString(Content); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Content.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(ReportReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Content.Length != 0) Content = other.Content;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Content = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class ReportResp : pb::IMessage<ReportResp> {
    private static readonly pb::MessageParser<ReportResp> _parser = new pb::MessageParser<ReportResp>(() => new ReportResp());
    private pb::UnknownFieldSet _unknownFields;

    public ReportResp() { }

    public ReportResp(ReportResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ReportResp Clone() {
      return new ReportResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as ReportResp);
    }

    public bool Equals(ReportResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(ReportResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class EnterOpenMcRangeReq : pb::IMessage<EnterOpenMcRangeReq> {
    private static readonly pb::MessageParser<EnterOpenMcRangeReq> _parser = new pb::MessageParser<EnterOpenMcRangeReq>(() => new EnterOpenMcRangeReq());
    private pb::UnknownFieldSet _unknownFields;

    public EnterOpenMcRangeReq() { }

    public EnterOpenMcRangeReq(EnterOpenMcRangeReq other) : this() {
      uid_ = other.uid_;
      mcid_ = other.mcid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EnterOpenMcRangeReq Clone() {
      return new EnterOpenMcRangeReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int McidFieldNumber = 2;
    private string mcid_ = "";

    public override bool Equals(object other) {
      return Equals(other as EnterOpenMcRangeReq);
    }

    public bool Equals(EnterOpenMcRangeReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Mcid != other.Mcid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Mcid.Length != 0) hash ^= Mcid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Mcid.Length != 0) { output.WriteRawTag(18); output.WriteString(Mcid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Mcid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Mcid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(EnterOpenMcRangeReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Mcid.Length != 0) Mcid = other.Mcid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Mcid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class EnterOpenMcRangeResp : pb::IMessage<EnterOpenMcRangeResp> {
    private static readonly pb::MessageParser<EnterOpenMcRangeResp> _parser = new pb::MessageParser<EnterOpenMcRangeResp>(() => new EnterOpenMcRangeResp());
    private pb::UnknownFieldSet _unknownFields;

    public EnterOpenMcRangeResp() { }

    public EnterOpenMcRangeResp(EnterOpenMcRangeResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EnterOpenMcRangeResp Clone() {
      return new EnterOpenMcRangeResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as EnterOpenMcRangeResp);
    }

    public bool Equals(EnterOpenMcRangeResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(EnterOpenMcRangeResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class QuitSoccerGroundReq : pb::IMessage<QuitSoccerGroundReq> {
    private static readonly pb::MessageParser<QuitSoccerGroundReq> _parser = new pb::MessageParser<QuitSoccerGroundReq>(() => new QuitSoccerGroundReq());
    private pb::UnknownFieldSet _unknownFields;

    public QuitSoccerGroundReq() { }

    public QuitSoccerGroundReq(QuitSoccerGroundReq other) : this() {
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public QuitSoccerGroundReq Clone() {
      return new QuitSoccerGroundReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";

    public override bool Equals(object other) {
      return Equals(other as QuitSoccerGroundReq);
    }

    public bool Equals(QuitSoccerGroundReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(QuitSoccerGroundReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class QuitSoccerGroundResp : pb::IMessage<QuitSoccerGroundResp> {
    private static readonly pb::MessageParser<QuitSoccerGroundResp> _parser = new pb::MessageParser<QuitSoccerGroundResp>(() => new QuitSoccerGroundResp());
    private pb::UnknownFieldSet _unknownFields;

    public QuitSoccerGroundResp() { }

    public QuitSoccerGroundResp(QuitSoccerGroundResp other) : this() {
      code_ = other.code_;
      groundid_ = other.groundid_;
      posX_ = other.posX_;
      posY_ = other.posY_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public QuitSoccerGroundResp Clone() {
      return new QuitSoccerGroundResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int GroundidFieldNumber = 2;
    private string groundid_ = "";
    public const int PosXFieldNumber = 3;
    private int posX_;
    public const int PosYFieldNumber = 4;
    private int posY_;

    public override bool Equals(object other) {
      return Equals(other as QuitSoccerGroundResp);
    }

    public bool Equals(QuitSoccerGroundResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Groundid != other.Groundid) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Groundid.Length != 0) hash ^= Groundid.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Groundid.Length != 0) { output.WriteRawTag(18); output.WriteString(Groundid); }
      if (PosX != 0) { output.WriteRawTag(24); output.WriteInt32(PosX); }
      if (PosY != 0) { output.WriteRawTag(32); output.WriteInt32(PosY); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Groundid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Groundid);
      if (PosX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      if (PosY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(QuitSoccerGroundResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Groundid.Length != 0) Groundid = other.Groundid;
      if (other.PosX != 0) PosX = other.PosX;
      if (other.PosY != 0) PosY = other.PosY;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: Groundid = input.ReadString(); break;
          case 24: PosX = input.ReadInt32(); break;
          case 32: PosY = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class EnterSoccerGroundReq : pb::IMessage<EnterSoccerGroundReq> {
    private static readonly pb::MessageParser<EnterSoccerGroundReq> _parser = new pb::MessageParser<EnterSoccerGroundReq>(() => new EnterSoccerGroundReq());
    private pb::UnknownFieldSet _unknownFields;

    public EnterSoccerGroundReq() { }

    public EnterSoccerGroundReq(EnterSoccerGroundReq other) : this() {
      uid_ = other.uid_;
      red_ = other.red_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EnterSoccerGroundReq Clone() {
      return new EnterSoccerGroundReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int RedFieldNumber = 2;
    private bool red_;

    public override bool Equals(object other) {
      return Equals(other as EnterSoccerGroundReq);
    }

    public bool Equals(EnterSoccerGroundReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Red != other.Red) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Red != false) hash ^= Red.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Red != false) { output.WriteRawTag(16); output.WriteBool(Red); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Red != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(EnterSoccerGroundReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Red != false) Red = other.Red;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: Red = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class EnterSoccerGroundResp : pb::IMessage<EnterSoccerGroundResp> {
    private static readonly pb::MessageParser<EnterSoccerGroundResp> _parser = new pb::MessageParser<EnterSoccerGroundResp>(() => new EnterSoccerGroundResp());
    private pb::UnknownFieldSet _unknownFields;

    public EnterSoccerGroundResp() { }

    public EnterSoccerGroundResp(EnterSoccerGroundResp other) : this() {
      code_ = other.code_;
      groundid_ = other.groundid_;
      posX_ = other.posX_;
      posY_ = other.posY_;
      spectators_ = other.spectators_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EnterSoccerGroundResp Clone() {
      return new EnterSoccerGroundResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int GroundidFieldNumber = 3;
    private string groundid_ = "";
    public const int PosXFieldNumber = 4;
    private int posX_;
    public const int PosYFieldNumber = 5;
    private int posY_;
    public const int SpectatorsFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Msg.playerDSV> _repeated_spectators_codec = pb::FieldCodec.ForMessage(50, global::Msg.playerDSV.Parser);
    private readonly pbc::RepeatedField<global::Msg.playerDSV> spectators_ = new pbc::RepeatedField<global::Msg.playerDSV>();

    public override bool Equals(object other) {
      return Equals(other as EnterSoccerGroundResp);
    }

    public bool Equals(EnterSoccerGroundResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Groundid != other.Groundid) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if(!spectators_.Equals(other.spectators_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Groundid.Length != 0) hash ^= Groundid.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      hash ^= spectators_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Groundid.Length != 0) { output.WriteRawTag(26); output.WriteString(Groundid); }
      if (PosX != 0) { output.WriteRawTag(32); output.WriteInt32(PosX); }
      if (PosY != 0) { output.WriteRawTag(40); output.WriteInt32(PosY); }
      spectators_.WriteTo(output, _repeated_spectators_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Groundid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Groundid);
      if (PosX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      if (PosY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      size += spectators_.CalculateSize(_repeated_spectators_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(EnterSoccerGroundResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Groundid.Length != 0) Groundid = other.Groundid;
      if (other.PosX != 0) PosX = other.PosX;
      if (other.PosY != 0) PosY = other.PosY;
      spectators_.Add(other.spectators_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 26: Groundid = input.ReadString(); break;
          case 32: PosX = input.ReadInt32(); break;
          case 40: PosY = input.ReadInt32(); break;
          case 50: spectators_.AddEntriesFrom(input, _repeated_spectators_codec); break;
        }
      }
    }
  }

  public sealed partial class SoccerGroundPush : pb::IMessage<SoccerGroundPush> {
    private static readonly pb::MessageParser<SoccerGroundPush> _parser = new pb::MessageParser<SoccerGroundPush>(() => new SoccerGroundPush());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerGroundPush() { }

    public SoccerGroundPush(SoccerGroundPush other) : this() {
      index_ = other.index_;
      players_ = other.players_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerGroundPush Clone() {
      return new SoccerGroundPush(this);
    }

    public const int IndexFieldNumber = 1;
    private int index_;
    public const int PlayersFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.SoccerPlayer> _repeated_players_codec = pb::FieldCodec.ForMessage(18, global::Msg.SoccerPlayer.Parser);
    private readonly pbc::RepeatedField<global::Msg.SoccerPlayer> players_ = new pbc::RepeatedField<global::Msg.SoccerPlayer>();

    public override bool Equals(object other) {
      return Equals(other as SoccerGroundPush);
    }

    public bool Equals(SoccerGroundPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Index != other.Index) return false;
      if(!players_.Equals(other.players_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      hash ^= players_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) { output.WriteRawTag(8); output.WriteInt32(Index); }
      players_.WriteTo(output, _repeated_players_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Index != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      size += players_.CalculateSize(_repeated_players_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerGroundPush other) {
      if (other == null) return;
      if (other.Index != 0) Index = other.Index;
      players_.Add(other.players_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Index = input.ReadInt32(); break;
          case 18: players_.AddEntriesFrom(input, _repeated_players_codec); break;
        }
      }
    }
  }

  public sealed partial class SoccerPlayer : pb::IMessage<SoccerPlayer> {
    private static readonly pb::MessageParser<SoccerPlayer> _parser = new pb::MessageParser<SoccerPlayer>(() => new SoccerPlayer());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerPlayer() { }

    public SoccerPlayer(SoccerPlayer other) : this() {
      player_ = other.player_ != null ? other.player_.Clone() : null;
      isred_ = other.isred_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerPlayer Clone() {
      return new SoccerPlayer(this);
    }

    public const int PlayerFieldNumber = 1;
    private global::Msg.playerDSV player_;
    public const int IsredFieldNumber = 2;
    private bool isred_;

    public override bool Equals(object other) {
      return Equals(other as SoccerPlayer);
    }

    public bool Equals(SoccerPlayer other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (!object.Equals(Player, other.Player)) return false;
      if (Isred != other.Isred) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (player_ != null) hash ^= Player.GetHashCode();
      if (Isred != false) hash ^= Isred.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (player_ != null) { output.WriteRawTag(10); output.WriteMessage(Player); }
      if (Isred != false) { output.WriteRawTag(16); output.WriteBool(Isred); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (player_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Player);
      if (Isred != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerPlayer other) {
      if (other == null) return;
      if (other.player_ != null) {
        if (player_ == null) Player = new global::Msg.playerDSV();
        Player.MergeFrom(other.Player);
      }
      if (other.Isred != false) Isred = other.Isred;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: {
            if (player_ == null) Player = new global::Msg.playerDSV();
            input.ReadMessage(Player);
            break;
          }
          case 16: Isred = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class SoccerMoveReq : pb::IMessage<SoccerMoveReq> {
    private static readonly pb::MessageParser<SoccerMoveReq> _parser = new pb::MessageParser<SoccerMoveReq>(() => new SoccerMoveReq());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerMoveReq() { }

    public SoccerMoveReq(SoccerMoveReq other) : this() {
      uid_ = other.uid_;
      sm_ = other.sm_ != null ? other.sm_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerMoveReq Clone() {
      return new SoccerMoveReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int SmFieldNumber = 2;
    private global::Msg.SoccerMove sm_;

    public override bool Equals(object other) {
      return Equals(other as SoccerMoveReq);
    }

    public bool Equals(SoccerMoveReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (!object.Equals(Sm, other.Sm)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (sm_ != null) hash ^= Sm.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (sm_ != null) { output.WriteRawTag(18); output.WriteMessage(Sm); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (sm_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sm);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerMoveReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.sm_ != null) {
        if (sm_ == null) Sm = new global::Msg.SoccerMove();
        Sm.MergeFrom(other.Sm);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: {
            if (sm_ == null) Sm = new global::Msg.SoccerMove();
            input.ReadMessage(Sm);
            break;
          }
        }
      }
    }
  }

  public sealed partial class SoccerMoveResp : pb::IMessage<SoccerMoveResp> {
    private static readonly pb::MessageParser<SoccerMoveResp> _parser = new pb::MessageParser<SoccerMoveResp>(() => new SoccerMoveResp());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerMoveResp() { }

    public SoccerMoveResp(SoccerMoveResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerMoveResp Clone() {
      return new SoccerMoveResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as SoccerMoveResp);
    }

    public bool Equals(SoccerMoveResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerMoveResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class SoccerMove : pb::IMessage<SoccerMove> {
    private static readonly pb::MessageParser<SoccerMove> _parser = new pb::MessageParser<SoccerMove>(() => new SoccerMove());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerMove() { }

    public SoccerMove(SoccerMove other) : this() {
      posX_ = other.posX_;
      posY_ = other.posY_;
      rotation_ = other.rotation_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerMove Clone() {
      return new SoccerMove(this);
    }

    public const int PosXFieldNumber = 1;
    private int posX_;
    public const int PosYFieldNumber = 2;
    private int posY_;
    public const int RotationFieldNumber = 3;
    private int rotation_;

    public override bool Equals(object other) {
      return Equals(other as SoccerMove);
    }

    public bool Equals(SoccerMove other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (Rotation != other.Rotation) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (Rotation != 0) hash ^= Rotation.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (PosX != 0) { output.WriteRawTag(8); output.WriteInt32(PosX); }
      if (PosY != 0) { output.WriteRawTag(16); output.WriteInt32(PosY); }
      if (Rotation != 0) { output.WriteRawTag(24); output.WriteInt32(Rotation); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (PosX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      if (PosY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      if (Rotation != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rotation);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerMove other) {
      if (other == null) return;
      if (other.PosX != 0) PosX = other.PosX;
      if (other.PosY != 0) PosY = other.PosY;
      if (other.Rotation != 0) Rotation = other.Rotation;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: PosX = input.ReadInt32(); break;
          case 16: PosY = input.ReadInt32(); break;
          case 24: Rotation = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class SoccerMovePush : pb::IMessage<SoccerMovePush> {
    private static readonly pb::MessageParser<SoccerMovePush> _parser = new pb::MessageParser<SoccerMovePush>(() => new SoccerMovePush());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerMovePush() { }

    public SoccerMovePush(SoccerMovePush other) : this() {
      sms_ = other.sms_.Clone();
      pids_ = other.pids_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerMovePush Clone() {
      return new SoccerMovePush(this);
    }

    public const int SmsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Msg.SoccerMove> _repeated_sms_codec = pb::FieldCodec.ForMessage(10, global::Msg.SoccerMove.Parser);
    private readonly pbc::RepeatedField<global::Msg.SoccerMove> sms_ = new pbc::RepeatedField<global::Msg.SoccerMove>();
    public const int PidsFieldNumber = 2;
    private static readonly pb::FieldCodec<string> _repeated_pids_codec = pb::FieldCodec.ForString(18);
    private readonly pbc::RepeatedField<string> pids_ = new pbc::RepeatedField<string>();

    public override bool Equals(object other) {
      return Equals(other as SoccerMovePush);
    }

    public bool Equals(SoccerMovePush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if(!sms_.Equals(other.sms_)) return false;
      if(!pids_.Equals(other.pids_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= sms_.GetHashCode();
      hash ^= pids_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      sms_.WriteTo(output, _repeated_sms_codec);
      pids_.WriteTo(output, _repeated_pids_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      size += sms_.CalculateSize(_repeated_sms_codec);
      size += pids_.CalculateSize(_repeated_pids_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerMovePush other) {
      if (other == null) return;
      sms_.Add(other.sms_);
      pids_.Add(other.pids_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: sms_.AddEntriesFrom(input, _repeated_sms_codec); break;
          case 18: pids_.AddEntriesFrom(input, _repeated_pids_codec); break;
        }
      }
    }
  }

  public sealed partial class SoccerHitReq : pb::IMessage<SoccerHitReq> {
    private static readonly pb::MessageParser<SoccerHitReq> _parser = new pb::MessageParser<SoccerHitReq>(() => new SoccerHitReq());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerHitReq() { }

    public SoccerHitReq(SoccerHitReq other) : this() {
      uid_ = other.uid_;
      trails_ = other.trails_.Clone();
      hitpoint_ = other.hitpoint_ != null ? other.hitpoint_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerHitReq Clone() {
      return new SoccerHitReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int TrailsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.BallTrail> _repeated_trails_codec = pb::FieldCodec.ForMessage(18, global::Msg.BallTrail.Parser);
    private readonly pbc::RepeatedField<global::Msg.BallTrail> trails_ = new pbc::RepeatedField<global::Msg.BallTrail>();
    public const int HitpointFieldNumber = 3;
    private global::Msg.BallTrail hitpoint_;

    public override bool Equals(object other) {
      return Equals(other as SoccerHitReq);
    }

    public bool Equals(SoccerHitReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if(!trails_.Equals(other.trails_)) return false;
      if (!object.Equals(Hitpoint, other.Hitpoint)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      hash ^= trails_.GetHashCode();
      if (hitpoint_ != null) hash ^= Hitpoint.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      trails_.WriteTo(output, _repeated_trails_codec);
      if (hitpoint_ != null) { output.WriteRawTag(26); output.WriteMessage(Hitpoint); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      size += trails_.CalculateSize(_repeated_trails_codec);
      if (hitpoint_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hitpoint);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerHitReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      trails_.Add(other.trails_);
      if (other.hitpoint_ != null) {
        if (hitpoint_ == null) Hitpoint = new global::Msg.BallTrail();
        Hitpoint.MergeFrom(other.Hitpoint);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: trails_.AddEntriesFrom(input, _repeated_trails_codec); break;
          case 26: {
            if (hitpoint_ == null) Hitpoint = new global::Msg.BallTrail();
            input.ReadMessage(Hitpoint);
            break;
          }
        }
      }
    }
  }

  public sealed partial class SoccerHitResp : pb::IMessage<SoccerHitResp> {
    private static readonly pb::MessageParser<SoccerHitResp> _parser = new pb::MessageParser<SoccerHitResp>(() => new SoccerHitResp());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerHitResp() { }

    public SoccerHitResp(SoccerHitResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerHitResp Clone() {
      return new SoccerHitResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as SoccerHitResp);
    }

    public bool Equals(SoccerHitResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerHitResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class SoccerBallPush : pb::IMessage<SoccerBallPush> {
    private static readonly pb::MessageParser<SoccerBallPush> _parser = new pb::MessageParser<SoccerBallPush>(() => new SoccerBallPush());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerBallPush() { }

    public SoccerBallPush(SoccerBallPush other) : this() {
      trails_ = other.trails_.Clone();
      frames_ = other.frames_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerBallPush Clone() {
      return new SoccerBallPush(this);
    }

    public const int TrailsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Msg.BallTrail> _repeated_trails_codec = pb::FieldCodec.ForMessage(10, global::Msg.BallTrail.Parser);
    private readonly pbc::RepeatedField<global::Msg.BallTrail> trails_ = new pbc::RepeatedField<global::Msg.BallTrail>();
    public const int FramesFieldNumber = 2;
    private static readonly pb::FieldCodec<int> _repeated_frames_codec = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> frames_ = new pbc::RepeatedField<int>();

    public override bool Equals(object other) {
      return Equals(other as SoccerBallPush);
    }

    public bool Equals(SoccerBallPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if(!trails_.Equals(other.trails_)) return false;
      if(!frames_.Equals(other.frames_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= trails_.GetHashCode();
      hash ^= frames_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      trails_.WriteTo(output, _repeated_trails_codec);
      frames_.WriteTo(output, _repeated_frames_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      size += trails_.CalculateSize(_repeated_trails_codec);
      size += frames_.CalculateSize(_repeated_frames_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerBallPush other) {
      if (other == null) return;
      trails_.Add(other.trails_);
      frames_.Add(other.frames_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: trails_.AddEntriesFrom(input, _repeated_trails_codec); break;
          case 18:
          case 16: frames_.AddEntriesFrom(input, _repeated_frames_codec); break;
        }
      }
    }
  }

  public sealed partial class BallTrail : pb::IMessage<BallTrail> {
    private static readonly pb::MessageParser<BallTrail> _parser = new pb::MessageParser<BallTrail>(() => new BallTrail());
    private pb::UnknownFieldSet _unknownFields;

    public BallTrail() { }

    public BallTrail(BallTrail other) : this() {
      trailX_ = other.trailX_;
      trailY_ = other.trailY_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public BallTrail Clone() {
      return new BallTrail(this);
    }

    public const int TrailXFieldNumber = 1;
    private int trailX_;
    public const int TrailYFieldNumber = 2;
    private int trailY_;

    public override bool Equals(object other) {
      return Equals(other as BallTrail);
    }

    public bool Equals(BallTrail other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (TrailX != other.TrailX) return false;
      if (TrailY != other.TrailY) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (TrailX != 0) hash ^= TrailX.GetHashCode();
      if (TrailY != 0) hash ^= TrailY.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (TrailX != 0) { output.WriteRawTag(8); output.WriteInt32(TrailX); }
      if (TrailY != 0) { output.WriteRawTag(16); output.WriteInt32(TrailY); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (TrailX != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrailX);
      if (TrailY != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrailY);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(BallTrail other) {
      if (other == null) return;
      if (other.TrailX != 0) TrailX = other.TrailX;
      if (other.TrailY != 0) TrailY = other.TrailY;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: TrailX = input.ReadInt32(); break;
          case 16: TrailY = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class SoccerGoalPush : pb::IMessage<SoccerGoalPush> {
    private static readonly pb::MessageParser<SoccerGoalPush> _parser = new pb::MessageParser<SoccerGoalPush>(() => new SoccerGoalPush());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerGoalPush() { }

    public SoccerGoalPush(SoccerGoalPush other) : this() {
      red_ = other.red_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerGoalPush Clone() {
      return new SoccerGoalPush(this);
    }

    public const int RedFieldNumber = 1;
    private bool red_;

    public override bool Equals(object other) {
      return Equals(other as SoccerGoalPush);
    }

    public bool Equals(SoccerGoalPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Red != other.Red) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Red != false) hash ^= Red.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Red != false) { output.WriteRawTag(8); output.WriteBool(Red); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Red != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerGoalPush other) {
      if (other == null) return;
      if (other.Red != false) Red = other.Red;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Red = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class EnterSGRangeReq : pb::IMessage<EnterSGRangeReq> {
    private static readonly pb::MessageParser<EnterSGRangeReq> _parser = new pb::MessageParser<EnterSGRangeReq>(() => new EnterSGRangeReq());
    private pb::UnknownFieldSet _unknownFields;

    public EnterSGRangeReq() { }

    public EnterSGRangeReq(EnterSGRangeReq other) : this() {
      uid_ = other.uid_;
      enter_ = other.enter_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EnterSGRangeReq Clone() {
      return new EnterSGRangeReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int EnterFieldNumber = 2;
    private bool enter_;

    public override bool Equals(object other) {
      return Equals(other as EnterSGRangeReq);
    }

    public bool Equals(EnterSGRangeReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Enter != other.Enter) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Enter != false) hash ^= Enter.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Enter != false) { output.WriteRawTag(16); output.WriteBool(Enter); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Enter != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(EnterSGRangeReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Enter != false) Enter = other.Enter;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: Enter = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class EnterSGRangeResp : pb::IMessage<EnterSGRangeResp> {
    private static readonly pb::MessageParser<EnterSGRangeResp> _parser = new pb::MessageParser<EnterSGRangeResp>(() => new EnterSGRangeResp());
    private pb::UnknownFieldSet _unknownFields;

    public EnterSGRangeResp() { }

    public EnterSGRangeResp(EnterSGRangeResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public EnterSGRangeResp Clone() {
      return new EnterSGRangeResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as EnterSGRangeResp);
    }

    public bool Equals(EnterSGRangeResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(EnterSGRangeResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class SoccerMatchPush : pb::IMessage<SoccerMatchPush> {
    private static readonly pb::MessageParser<SoccerMatchPush> _parser = new pb::MessageParser<SoccerMatchPush>(() => new SoccerMatchPush());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerMatchPush() { }

    public SoccerMatchPush(SoccerMatchPush other) : this() {
      spsvList_ = other.spsvList_.Clone();
      ball_ = other.ball_ != null ? other.ball_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerMatchPush Clone() {
      return new SoccerMatchPush(this);
    }

    public const int SpsvListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Msg.SoccerPlayerSimpleView> _repeated_spsvList_codec = pb::FieldCodec.ForMessage(10, global::Msg.SoccerPlayerSimpleView.Parser);
    private readonly pbc::RepeatedField<global::Msg.SoccerPlayerSimpleView> spsvList_ = new pbc::RepeatedField<global::Msg.SoccerPlayerSimpleView>();
    public const int BallFieldNumber = 2;
    private global::Msg.EasyPos ball_;

    public override bool Equals(object other) {
      return Equals(other as SoccerMatchPush);
    }

    public bool Equals(SoccerMatchPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if(!spsvList_.Equals(other.spsvList_)) return false;
      if (!object.Equals(Ball, other.Ball)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= spsvList_.GetHashCode();
      if (ball_ != null) hash ^= Ball.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      spsvList_.WriteTo(output, _repeated_spsvList_codec);
      if (ball_ != null) { output.WriteRawTag(18); output.WriteMessage(Ball); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      size += spsvList_.CalculateSize(_repeated_spsvList_codec);
      if (ball_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ball);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerMatchPush other) {
      if (other == null) return;
      spsvList_.Add(other.spsvList_);
      if (other.ball_ != null) {
        if (ball_ == null) Ball = new global::Msg.EasyPos();
        Ball.MergeFrom(other.Ball);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: spsvList_.AddEntriesFrom(input, _repeated_spsvList_codec); break;
          case 18: {
            if (ball_ == null) Ball = new global::Msg.EasyPos();
            input.ReadMessage(Ball);
            break;
          }
        }
      }
    }
  }

  public sealed partial class SoccerPlayerSimpleView : pb::IMessage<SoccerPlayerSimpleView> {
    private static readonly pb::MessageParser<SoccerPlayerSimpleView> _parser = new pb::MessageParser<SoccerPlayerSimpleView>(() => new SoccerPlayerSimpleView());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerPlayerSimpleView() { }

    public SoccerPlayerSimpleView(SoccerPlayerSimpleView other) : this() {
      uid_ = other.uid_;
      position_ = other.position_ != null ? other.position_.Clone() : null;
      actionStatus_ = other.actionStatus_;
      performanceStatus_ = other.performanceStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerPlayerSimpleView Clone() {
      return new SoccerPlayerSimpleView(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int PositionFieldNumber = 2;
    private global::Msg.EasyPos position_;
    public const int ActionStatusFieldNumber = 3;
    private int actionStatus_;
    public const int PerformanceStatusFieldNumber = 4;
    private int performanceStatus_;

    public override bool Equals(object other) {
      return Equals(other as SoccerPlayerSimpleView);
    }

    public bool Equals(SoccerPlayerSimpleView other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (ActionStatus != other.ActionStatus) return false;
      if (PerformanceStatus != other.PerformanceStatus) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (ActionStatus != 0) hash ^= ActionStatus.GetHashCode();
      if (PerformanceStatus != 0) hash ^= PerformanceStatus.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (position_ != null) { output.WriteRawTag(18); output.WriteMessage(Position); }
      if (ActionStatus != 0) { output.WriteRawTag(24); output.WriteInt32(ActionStatus); }
      if (PerformanceStatus != 0) { output.WriteRawTag(32); output.WriteInt32(PerformanceStatus); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (position_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      if (ActionStatus != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionStatus);
      if (PerformanceStatus != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PerformanceStatus);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerPlayerSimpleView other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.position_ != null) {
        if (position_ == null) Position = new global::Msg.EasyPos();
        Position.MergeFrom(other.Position);
      }
      if (other.ActionStatus != 0) ActionStatus = other.ActionStatus;
      if (other.PerformanceStatus != 0) PerformanceStatus = other.PerformanceStatus;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: {
            if (position_ == null) Position = new global::Msg.EasyPos();
            input.ReadMessage(Position);
            break;
          }
          case 24: ActionStatus = input.ReadInt32(); break;
          case 32: PerformanceStatus = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class SoccerSpectatorsPush : pb::IMessage<SoccerSpectatorsPush> {
    private static readonly pb::MessageParser<SoccerSpectatorsPush> _parser = new pb::MessageParser<SoccerSpectatorsPush>(() => new SoccerSpectatorsPush());
    private pb::UnknownFieldSet _unknownFields;

    public SoccerSpectatorsPush() { }

    public SoccerSpectatorsPush(SoccerSpectatorsPush other) : this() {
      spectatorList_ = other.spectatorList_.Clone();
      inc_ = other.inc_.Clone();
      dec_ = other.dec_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoccerSpectatorsPush Clone() {
      return new SoccerSpectatorsPush(this);
    }

    public const int SpectatorListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Msg.Spectator> _repeated_spectatorList_codec = pb::FieldCodec.ForMessage(10, global::Msg.Spectator.Parser);
    private readonly pbc::RepeatedField<global::Msg.Spectator> spectatorList_ = new pbc::RepeatedField<global::Msg.Spectator>();
    public const int IncFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.playerDSV> _repeated_inc_codec = pb::FieldCodec.ForMessage(18, global::Msg.playerDSV.Parser);
    private readonly pbc::RepeatedField<global::Msg.playerDSV> inc_ = new pbc::RepeatedField<global::Msg.playerDSV>();
    public const int DecFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_dec_codec = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> dec_ = new pbc::RepeatedField<string>();

    public override bool Equals(object other) {
      return Equals(other as SoccerSpectatorsPush);
    }

    public bool Equals(SoccerSpectatorsPush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if(!spectatorList_.Equals(other.spectatorList_)) return false;
      if(!inc_.Equals(other.inc_)) return false;
      if(!dec_.Equals(other.dec_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= spectatorList_.GetHashCode();
      hash ^= inc_.GetHashCode();
      hash ^= dec_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      spectatorList_.WriteTo(output, _repeated_spectatorList_codec);
      inc_.WriteTo(output, _repeated_inc_codec);
      dec_.WriteTo(output, _repeated_dec_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      size += spectatorList_.CalculateSize(_repeated_spectatorList_codec);
      size += inc_.CalculateSize(_repeated_inc_codec);
      size += dec_.CalculateSize(_repeated_dec_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SoccerSpectatorsPush other) {
      if (other == null) return;
      spectatorList_.Add(other.spectatorList_);
      inc_.Add(other.inc_);
      dec_.Add(other.dec_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: spectatorList_.AddEntriesFrom(input, _repeated_spectatorList_codec); break;
          case 18: inc_.AddEntriesFrom(input, _repeated_inc_codec); break;
          case 26: dec_.AddEntriesFrom(input, _repeated_dec_codec); break;
        }
      }
    }
  }

  public sealed partial class Spectator : pb::IMessage<Spectator> {
    private static readonly pb::MessageParser<Spectator> _parser = new pb::MessageParser<Spectator>(() => new Spectator());
    private pb::UnknownFieldSet _unknownFields;

    public Spectator() { }

    public Spectator(Spectator other) : this() {
      uid_ = other.uid_;
      position_ = other.position_ != null ? other.position_.Clone() : null;
      actionStatus_ = other.actionStatus_;
      performanceStatus_ = other.performanceStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Spectator Clone() {
      return new Spectator(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int PositionFieldNumber = 2;
    private global::Msg.EasyPos position_;
    public const int ActionStatusFieldNumber = 3;
    private int actionStatus_;
    public const int PerformanceStatusFieldNumber = 4;
    private int performanceStatus_;

    public override bool Equals(object other) {
      return Equals(other as Spectator);
    }

    public bool Equals(Spectator other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (ActionStatus != other.ActionStatus) return false;
      if (PerformanceStatus != other.PerformanceStatus) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (ActionStatus != 0) hash ^= ActionStatus.GetHashCode();
      if (PerformanceStatus != 0) hash ^= PerformanceStatus.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (position_ != null) { output.WriteRawTag(18); output.WriteMessage(Position); }
      if (ActionStatus != 0) { output.WriteRawTag(24); output.WriteInt32(ActionStatus); }
      if (PerformanceStatus != 0) { output.WriteRawTag(32); output.WriteInt32(PerformanceStatus); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (position_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      if (ActionStatus != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionStatus);
      if (PerformanceStatus != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(PerformanceStatus);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(Spectator other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.position_ != null) {
        if (position_ == null) Position = new global::Msg.EasyPos();
        Position.MergeFrom(other.Position);
      }
      if (other.ActionStatus != 0) ActionStatus = other.ActionStatus;
      if (other.PerformanceStatus != 0) PerformanceStatus = other.PerformanceStatus;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: {
            if (position_ == null) Position = new global::Msg.EasyPos();
            input.ReadMessage(Position);
            break;
          }
          case 24: ActionStatus = input.ReadInt32(); break;
          case 32: PerformanceStatus = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class SendBubbleReq : pb::IMessage<SendBubbleReq> {
    private static readonly pb::MessageParser<SendBubbleReq> _parser = new pb::MessageParser<SendBubbleReq>(() => new SendBubbleReq());
    private pb::UnknownFieldSet _unknownFields;

    public SendBubbleReq() { }

    public SendBubbleReq(SendBubbleReq other) : this() {
      uid_ = other.uid_;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SendBubbleReq Clone() {
      return new SendBubbleReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ContentFieldNumber = 2;
    private string content_ = "";

    public override bool Equals(object other) {
      return Equals(other as SendBubbleReq);
    }

    public bool Equals(SendBubbleReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Content.Length != 0) { output.WriteRawTag(18); output.WriteString(Content); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Content.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SendBubbleReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Content.Length != 0) Content = other.Content;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Content = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class SendBubbleResp : pb::IMessage<SendBubbleResp> {
    private static readonly pb::MessageParser<SendBubbleResp> _parser = new pb::MessageParser<SendBubbleResp>(() => new SendBubbleResp());
    private pb::UnknownFieldSet _unknownFields;

    public SendBubbleResp() { }

    public SendBubbleResp(SendBubbleResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SendBubbleResp Clone() {
      return new SendBubbleResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as SendBubbleResp);
    }

    public bool Equals(SendBubbleResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(SendBubbleResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class BubblePush : pb::IMessage<BubblePush> {
    private static readonly pb::MessageParser<BubblePush> _parser = new pb::MessageParser<BubblePush>(() => new BubblePush());
    private pb::UnknownFieldSet _unknownFields;

    public BubblePush() { }

    public BubblePush(BubblePush other) : this() {
      uid_ = other.uid_;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public BubblePush Clone() {
      return new BubblePush(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ContentFieldNumber = 2;
    private string content_ = "";

    public override bool Equals(object other) {
      return Equals(other as BubblePush);
    }

    public bool Equals(BubblePush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Content.Length != 0) { output.WriteRawTag(18); output.WriteString(Content); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Content.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(BubblePush other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Content.Length != 0) Content = other.Content;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Content = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class LeaveMeAloneReq : pb::IMessage<LeaveMeAloneReq> {
    private static readonly pb::MessageParser<LeaveMeAloneReq> _parser = new pb::MessageParser<LeaveMeAloneReq>(() => new LeaveMeAloneReq());
    private pb::UnknownFieldSet _unknownFields;

    public LeaveMeAloneReq() { }

    public LeaveMeAloneReq(LeaveMeAloneReq other) : this() {
      uid_ = other.uid_;
      open_ = other.open_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public LeaveMeAloneReq Clone() {
      return new LeaveMeAloneReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int OpenFieldNumber = 2;
    private bool open_;

    public override bool Equals(object other) {
      return Equals(other as LeaveMeAloneReq);
    }

    public bool Equals(LeaveMeAloneReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Open != other.Open) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Open != false) hash ^= Open.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Open != false) { output.WriteRawTag(16); output.WriteBool(Open); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Open != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(LeaveMeAloneReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Open != false) Open = other.Open;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: Open = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class LeaveMeAloneResp : pb::IMessage<LeaveMeAloneResp> {
    private static readonly pb::MessageParser<LeaveMeAloneResp> _parser = new pb::MessageParser<LeaveMeAloneResp>(() => new LeaveMeAloneResp());
    private pb::UnknownFieldSet _unknownFields;

    public LeaveMeAloneResp() { }

    public LeaveMeAloneResp(LeaveMeAloneResp other) : this() {
      code_ = other.code_;
      open_ = other.open_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public LeaveMeAloneResp Clone() {
      return new LeaveMeAloneResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int OpenFieldNumber = 2;
    private bool open_;

    public override bool Equals(object other) {
      return Equals(other as LeaveMeAloneResp);
    }

    public bool Equals(LeaveMeAloneResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Open != other.Open) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Open != false) hash ^= Open.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Open != false) { output.WriteRawTag(16); output.WriteBool(Open); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Open != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(LeaveMeAloneResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Open != false) Open = other.Open;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 16: Open = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class LeaveMeAlonePush : pb::IMessage<LeaveMeAlonePush> {
    private static readonly pb::MessageParser<LeaveMeAlonePush> _parser = new pb::MessageParser<LeaveMeAlonePush>(() => new LeaveMeAlonePush());
    private pb::UnknownFieldSet _unknownFields;

    public LeaveMeAlonePush() { }

    public LeaveMeAlonePush(LeaveMeAlonePush other) : this() {
      uid_ = other.uid_;
      open_ = other.open_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public LeaveMeAlonePush Clone() {
      return new LeaveMeAlonePush(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int OpenFieldNumber = 2;
    private bool open_;

    public override bool Equals(object other) {
      return Equals(other as LeaveMeAlonePush);
    }

    public bool Equals(LeaveMeAlonePush other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Open != other.Open) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Open != false) hash ^= Open.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Open != false) { output.WriteRawTag(16); output.WriteBool(Open); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Open != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(LeaveMeAlonePush other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Open != false) Open = other.Open;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: Open = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class AgoraTokenReq : pb::IMessage<AgoraTokenReq> {
    private static readonly pb::MessageParser<AgoraTokenReq> _parser = new pb::MessageParser<AgoraTokenReq>(() => new AgoraTokenReq());
    private pb::UnknownFieldSet _unknownFields;

    public AgoraTokenReq() { }

    public AgoraTokenReq(AgoraTokenReq other) : this() {
      uid_ = other.uid_;
      roomid_ = other.roomid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AgoraTokenReq Clone() {
      return new AgoraTokenReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int RoomidFieldNumber = 2;
    private string roomid_ = "";

    public override bool Equals(object other) {
      return Equals(other as AgoraTokenReq);
    }

    public bool Equals(AgoraTokenReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Roomid != other.Roomid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Roomid.Length != 0) hash ^= Roomid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Roomid.Length != 0) { output.WriteRawTag(18); output.WriteString(Roomid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Roomid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Roomid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(AgoraTokenReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Roomid.Length != 0) Roomid = other.Roomid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Roomid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class AgoraTokenResp : pb::IMessage<AgoraTokenResp> {
    private static readonly pb::MessageParser<AgoraTokenResp> _parser = new pb::MessageParser<AgoraTokenResp>(() => new AgoraTokenResp());
    private pb::UnknownFieldSet _unknownFields;

    public AgoraTokenResp() { }

    public AgoraTokenResp(AgoraTokenResp other) : this() {
      code_ = other.code_;
      agoratoken_ = other.agoratoken_;
      roomid_ = other.roomid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AgoraTokenResp Clone() {
      return new AgoraTokenResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int AgoratokenFieldNumber = 2;
    private string agoratoken_ = "";
    public const int RoomidFieldNumber = 3;
    private string roomid_ = "";

    public override bool Equals(object other) {
      return Equals(other as AgoraTokenResp);
    }

    public bool Equals(AgoraTokenResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Agoratoken != other.Agoratoken) return false;
      if (Roomid != other.Roomid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Agoratoken.Length != 0) hash ^= Agoratoken.GetHashCode();
      if (Roomid.Length != 0) hash ^= Roomid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Agoratoken.Length != 0) { output.WriteRawTag(18); output.WriteString(Agoratoken); }
      if (Roomid.Length != 0) { output.WriteRawTag(26); output.WriteString(Roomid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Agoratoken.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Agoratoken);
      if (Roomid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Roomid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(AgoraTokenResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Agoratoken.Length != 0) Agoratoken = other.Agoratoken;
      if (other.Roomid.Length != 0) Roomid = other.Roomid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: Agoratoken = input.ReadString(); break;
          case 26: Roomid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class ReportForBanReq : pb::IMessage<ReportForBanReq> {
    private static readonly pb::MessageParser<ReportForBanReq> _parser = new pb::MessageParser<ReportForBanReq>(() => new ReportForBanReq());
    private pb::UnknownFieldSet _unknownFields;

    public ReportForBanReq() { }

    public ReportForBanReq(ReportForBanReq other) : this() {
      uid_ = other.uid_;
      banuid_ = other.banuid_;
      banreason_ = other.banreason_;
      evidencestr_ = other.evidencestr_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ReportForBanReq Clone() {
      return new ReportForBanReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int BanuidFieldNumber = 2;
    private string banuid_ = "";
    public const int BanreasonFieldNumber = 3;
    private string banreason_ = "";
    public const int EvidencestrFieldNumber = 4;
    private string evidencestr_ = "";

    public override bool Equals(object other) {
      return Equals(other as ReportForBanReq);
    }

    public bool Equals(ReportForBanReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Banuid != other.Banuid) return false;
      if (Banreason != other.Banreason) return false;
      if (Evidencestr != other.Evidencestr) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Banuid.Length != 0) hash ^= Banuid.GetHashCode();
      if (Banreason.Length != 0) hash ^= Banreason.GetHashCode();
      if (Evidencestr.Length != 0) hash ^= Evidencestr.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Banuid.Length != 0) { output.WriteRawTag(18); output.WriteString(Banuid); }
      if (Banreason.Length != 0) { output.WriteRawTag(26); output.WriteString(Banreason); }
      if (Evidencestr.Length != 0) { output.WriteRawTag(34); output.WriteString(Evidencestr); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Banuid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Banuid);
      if (Banreason.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Banreason);
      if (Evidencestr.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Evidencestr);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(ReportForBanReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Banuid.Length != 0) Banuid = other.Banuid;
      if (other.Banreason.Length != 0) Banreason = other.Banreason;
      if (other.Evidencestr.Length != 0) Evidencestr = other.Evidencestr;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Banuid = input.ReadString(); break;
          case 26: Banreason = input.ReadString(); break;
          case 34: Evidencestr = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class ReportForBanResp : pb::IMessage<ReportForBanResp> {
    private static readonly pb::MessageParser<ReportForBanResp> _parser = new pb::MessageParser<ReportForBanResp>(() => new ReportForBanResp());
    private pb::UnknownFieldSet _unknownFields;

    public ReportForBanResp() { }

    public ReportForBanResp(ReportForBanResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ReportForBanResp Clone() {
      return new ReportForBanResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as ReportForBanResp);
    }

    public bool Equals(ReportForBanResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(ReportForBanResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class StarsReq : pb::IMessage<StarsReq> {
    private static readonly pb::MessageParser<StarsReq> _parser = new pb::MessageParser<StarsReq>(() => new StarsReq());
    private pb::UnknownFieldSet _unknownFields;

    public StarsReq() { }

    public StarsReq(StarsReq other) : this() {
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarsReq Clone() {
      return new StarsReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";

    public override bool Equals(object other) {
      return Equals(other as StarsReq);
    }

    public bool Equals(StarsReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarsReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class StarResp : pb::IMessage<StarResp> {
    private static readonly pb::MessageParser<StarResp> _parser = new pb::MessageParser<StarResp>(() => new StarResp());
    private pb::UnknownFieldSet _unknownFields;

    public StarResp() { }

    public StarResp(StarResp other) : this() {
      code_ = other.code_;
      allstars_ = other.allstars_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarResp Clone() {
      return new StarResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int AllstarsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.StarDSV> _repeated_allstars_codec = pb::FieldCodec.ForMessage(18, global::Msg.StarDSV.Parser);
    private readonly pbc::RepeatedField<global::Msg.StarDSV> allstars_ = new pbc::RepeatedField<global::Msg.StarDSV>();

    public override bool Equals(object other) {
      return Equals(other as StarResp);
    }

    public bool Equals(StarResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if(!allstars_.Equals(other.allstars_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= allstars_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      allstars_.WriteTo(output, _repeated_allstars_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      size += allstars_.CalculateSize(_repeated_allstars_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      allstars_.Add(other.allstars_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: allstars_.AddEntriesFrom(input, _repeated_allstars_codec); break;
        }
      }
    }
  }

  public sealed partial class StarDSV : pb::IMessage<StarDSV> {
    private static readonly pb::MessageParser<StarDSV> _parser = new pb::MessageParser<StarDSV>(() => new StarDSV());
    private pb::UnknownFieldSet _unknownFields;

    public StarDSV() { }

    public StarDSV(StarDSV other) : this() {
      uid_ = other.uid_;
      base_ = other.base_ != null ? other.base_.Clone() : null;
      followNums_ = other.followNums_;
      fbio_ = other.fbio_;
      location_ = other.location_ != null ? other.location_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarDSV Clone() {
      return new StarDSV(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int BaseFieldNumber = 2;
    private global::Msg.basePlayer base_;
    public const int FollowNumsFieldNumber = 3;
    private int followNums_;
    public const int FbioFieldNumber = 4;
    private string fbio_ = "";
    public const int LocationFieldNumber = 5;
    private global::Msg.location location_;

    public override bool Equals(object other) {
      return Equals(other as StarDSV);
    }

    public bool Equals(StarDSV other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (!object.Equals(Base, other.Base)) return false;
      if (FollowNums != other.FollowNums) return false;
      if (Fbio != other.Fbio) return false;
      if (!object.Equals(Location, other.Location)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (base_ != null) hash ^= Base.GetHashCode();
      if (FollowNums != 0) hash ^= FollowNums.GetHashCode();
      if (Fbio.Length != 0) hash ^= Fbio.GetHashCode();
      if (location_ != null) hash ^= Location.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (base_ != null) { output.WriteRawTag(18); output.WriteMessage(Base); }
      if (FollowNums != 0) { output.WriteRawTag(24); output.WriteInt32(FollowNums); }
      if (Fbio.Length != 0) { output.WriteRawTag(34); output.WriteString(Fbio); }
      if (location_ != null) { output.WriteRawTag(42); output.WriteMessage(Location); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (base_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Base);
      if (FollowNums != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(FollowNums);
      if (Fbio.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Fbio);
      if (location_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarDSV other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.base_ != null) {
        if (base_ == null) Base = new global::Msg.basePlayer();
        Base.MergeFrom(other.Base);
      }
      if (other.FollowNums != 0) FollowNums = other.FollowNums;
      if (other.Fbio.Length != 0) Fbio = other.Fbio;
      if (other.location_ != null) {
        if (location_ == null) Location = new global::Msg.location();
        Location.MergeFrom(other.Location);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: {
            if (base_ == null) Base = new global::Msg.basePlayer();
            input.ReadMessage(Base);
            break;
          }
          case 24: FollowNums = input.ReadInt32(); break;
          case 34: Fbio = input.ReadString(); break;
          case 42: {
            if (location_ == null) Location = new global::Msg.location();
            input.ReadMessage(Location);
            break;
          }
        }
      }
    }
  }

  public sealed partial class DeleteAccountReq : pb::IMessage<DeleteAccountReq> {
    private static readonly pb::MessageParser<DeleteAccountReq> _parser = new pb::MessageParser<DeleteAccountReq>(() => new DeleteAccountReq());
    private pb::UnknownFieldSet _unknownFields;

    public DeleteAccountReq() { }

    public DeleteAccountReq(DeleteAccountReq other) : this() {
      uid_ = other.uid_;
      reason_ = other.reason_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public DeleteAccountReq Clone() {
      return new DeleteAccountReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ReasonFieldNumber = 2;
    private string reason_ = "";

    public override bool Equals(object other) {
      return Equals(other as DeleteAccountReq);
    }

    public bool Equals(DeleteAccountReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Reason != other.Reason) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Reason.Length != 0) { output.WriteRawTag(18); output.WriteString(Reason); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Reason.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(DeleteAccountReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Reason.Length != 0) Reason = other.Reason;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Reason = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class DeleteAccountResp : pb::IMessage<DeleteAccountResp> {
    private static readonly pb::MessageParser<DeleteAccountResp> _parser = new pb::MessageParser<DeleteAccountResp>(() => new DeleteAccountResp());
    private pb::UnknownFieldSet _unknownFields;

    public DeleteAccountResp() { }

    public DeleteAccountResp(DeleteAccountResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public DeleteAccountResp Clone() {
      return new DeleteAccountResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as DeleteAccountResp);
    }

    public bool Equals(DeleteAccountResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(DeleteAccountResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class StarFeelingReq : pb::IMessage<StarFeelingReq> {
    private static readonly pb::MessageParser<StarFeelingReq> _parser = new pb::MessageParser<StarFeelingReq>(() => new StarFeelingReq());
    private pb::UnknownFieldSet _unknownFields;

    public StarFeelingReq() { }

    public StarFeelingReq(StarFeelingReq other) : this() {
      uid_ = other.uid_;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarFeelingReq Clone() {
      return new StarFeelingReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int ContentFieldNumber = 2;
    private string content_ = "";

    public override bool Equals(object other) {
      return Equals(other as StarFeelingReq);
    }

    public bool Equals(StarFeelingReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Content.Length != 0) { output.WriteRawTag(18); output.WriteString(Content); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Content.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarFeelingReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Content.Length != 0) Content = other.Content;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Content = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class StarFeelingResp : pb::IMessage<StarFeelingResp> {
    private static readonly pb::MessageParser<StarFeelingResp> _parser = new pb::MessageParser<StarFeelingResp>(() => new StarFeelingResp());
    private pb::UnknownFieldSet _unknownFields;

    public StarFeelingResp() { }

    public StarFeelingResp(StarFeelingResp other) : this() {
      code_ = other.code_;
      singleMes_ = other.singleMes_ != null ? other.singleMes_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarFeelingResp Clone() {
      return new StarFeelingResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int SingleMesFieldNumber = 2;
    private global::Msg.hgMes singleMes_;

    public override bool Equals(object other) {
      return Equals(other as StarFeelingResp);
    }

    public bool Equals(StarFeelingResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (!object.Equals(SingleMes, other.SingleMes)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (singleMes_ != null) hash ^= SingleMes.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (singleMes_ != null) { output.WriteRawTag(18); output.WriteMessage(SingleMes); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (singleMes_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(SingleMes);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarFeelingResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.singleMes_ != null) {
        if (singleMes_ == null) SingleMes = new global::Msg.hgMes();
        SingleMes.MergeFrom(other.SingleMes);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: {
            if (singleMes_ == null) SingleMes = new global::Msg.hgMes();
            input.ReadMessage(SingleMes);
            break;
          }
        }
      }
    }
  }

  public sealed partial class StarFeelingListReq : pb::IMessage<StarFeelingListReq> {
    private static readonly pb::MessageParser<StarFeelingListReq> _parser = new pb::MessageParser<StarFeelingListReq>(() => new StarFeelingListReq());
    private pb::UnknownFieldSet _unknownFields;

    public StarFeelingListReq() { }

    public StarFeelingListReq(StarFeelingListReq other) : this() {
      uid_ = other.uid_;
      starid_ = other.starid_;
      lastindex_ = other.lastindex_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarFeelingListReq Clone() {
      return new StarFeelingListReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int StaridFieldNumber = 2;
    private string starid_ = "";
    public const int LastindexFieldNumber = 3;
    private long lastindex_;

    public override bool Equals(object other) {
      return Equals(other as StarFeelingListReq);
    }

    public bool Equals(StarFeelingListReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Starid != other.Starid) return false;
      if (Lastindex != other.Lastindex) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Starid.Length != 0) hash ^= Starid.GetHashCode();
      if (Lastindex != 0L) hash ^= Lastindex.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Starid.Length != 0) { output.WriteRawTag(18); output.WriteString(Starid); }
      if (Lastindex != 0L) { output.WriteRawTag(24); output.WriteInt64(Lastindex); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Starid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Starid);
      if (Lastindex != 0L) size += 1 + pb::CodedOutputStream.ComputeInt64Size(Lastindex);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarFeelingListReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Starid.Length != 0) Starid = other.Starid;
      if (other.Lastindex != 0L) Lastindex = other.Lastindex;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Starid = input.ReadString(); break;
          case 24: Lastindex = input.ReadInt64(); break;
        }
      }
    }
  }

  public sealed partial class StarFeelingListResp : pb::IMessage<StarFeelingListResp> {
    private static readonly pb::MessageParser<StarFeelingListResp> _parser = new pb::MessageParser<StarFeelingListResp>(() => new StarFeelingListResp());
    private pb::UnknownFieldSet _unknownFields;

    public StarFeelingListResp() { }

    public StarFeelingListResp(StarFeelingListResp other) : this() {
      code_ = other.code_;
      feelingList_ = other.feelingList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarFeelingListResp Clone() {
      return new StarFeelingListResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int FeelingListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.hgMes> _repeated_feelingList_codec = pb::FieldCodec.ForMessage(18, global::Msg.hgMes.Parser);
    private readonly pbc::RepeatedField<global::Msg.hgMes> feelingList_ = new pbc::RepeatedField<global::Msg.hgMes>();

    public override bool Equals(object other) {
      return Equals(other as StarFeelingListResp);
    }

    public bool Equals(StarFeelingListResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if(!feelingList_.Equals(other.feelingList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      hash ^= feelingList_.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      feelingList_.WriteTo(output, _repeated_feelingList_codec);
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      size += feelingList_.CalculateSize(_repeated_feelingList_codec);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarFeelingListResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      feelingList_.Add(other.feelingList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 18: feelingList_.AddEntriesFrom(input, _repeated_feelingList_codec); break;
        }
      }
    }
  }

  public sealed partial class StarFollowReq : pb::IMessage<StarFollowReq> {
    private static readonly pb::MessageParser<StarFollowReq> _parser = new pb::MessageParser<StarFollowReq>(() => new StarFollowReq());
    private pb::UnknownFieldSet _unknownFields;

    public StarFollowReq() { }

    public StarFollowReq(StarFollowReq other) : this() {
      uid_ = other.uid_;
      starid_ = other.starid_;
      follow_ = other.follow_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarFollowReq Clone() {
      return new StarFollowReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int StaridFieldNumber = 2;
    private string starid_ = "";
    public const int FollowFieldNumber = 3;
    private bool follow_;

    public override bool Equals(object other) {
      return Equals(other as StarFollowReq);
    }

    public bool Equals(StarFollowReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Starid != other.Starid) return false;
      if (Follow != other.Follow) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Starid.Length != 0) hash ^= Starid.GetHashCode();
      if (Follow != false) hash ^= Follow.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Starid.Length != 0) { output.WriteRawTag(18); output.WriteString(Starid); }
      if (Follow != false) { output.WriteRawTag(24); output.WriteBool(Follow); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Starid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Starid);
      if (Follow != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarFollowReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Starid.Length != 0) Starid = other.Starid;
      if (other.Follow != false) Follow = other.Follow;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Starid = input.ReadString(); break;
          case 24: Follow = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class StarFollowResp : pb::IMessage<StarFollowResp> {
    private static readonly pb::MessageParser<StarFollowResp> _parser = new pb::MessageParser<StarFollowResp>(() => new StarFollowResp());
    private pb::UnknownFieldSet _unknownFields;

    public StarFollowResp() { }

    public StarFollowResp(StarFollowResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarFollowResp Clone() {
      return new StarFollowResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as StarFollowResp);
    }

    public bool Equals(StarFollowResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarFollowResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class StarFeelingDelReq : pb::IMessage<StarFeelingDelReq> {
    private static readonly pb::MessageParser<StarFeelingDelReq> _parser = new pb::MessageParser<StarFeelingDelReq>(() => new StarFeelingDelReq());
    private pb::UnknownFieldSet _unknownFields;

    public StarFeelingDelReq() { }

    public StarFeelingDelReq(StarFeelingDelReq other) : this() {
      uid_ = other.uid_;
      mid_ = other.mid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarFeelingDelReq Clone() {
      return new StarFeelingDelReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int MidFieldNumber = 2;
    private string mid_ = "";

    public override bool Equals(object other) {
      return Equals(other as StarFeelingDelReq);
    }

    public bool Equals(StarFeelingDelReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Mid != other.Mid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Mid.Length != 0) hash ^= Mid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Mid.Length != 0) { output.WriteRawTag(18); output.WriteString(Mid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Mid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Mid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarFeelingDelReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Mid.Length != 0) Mid = other.Mid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Mid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class StarFeelingDelResp : pb::IMessage<StarFeelingDelResp> {
    private static readonly pb::MessageParser<StarFeelingDelResp> _parser = new pb::MessageParser<StarFeelingDelResp>(() => new StarFeelingDelResp());
    private pb::UnknownFieldSet _unknownFields;

    public StarFeelingDelResp() { }

    public StarFeelingDelResp(StarFeelingDelResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public StarFeelingDelResp Clone() {
      return new StarFeelingDelResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as StarFeelingDelResp);
    }

    public bool Equals(StarFeelingDelResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(StarFeelingDelResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class LikeStarFeelingReq : pb::IMessage<LikeStarFeelingReq> {
    private static readonly pb::MessageParser<LikeStarFeelingReq> _parser = new pb::MessageParser<LikeStarFeelingReq>(() => new LikeStarFeelingReq());
    private pb::UnknownFieldSet _unknownFields;

    public LikeStarFeelingReq() { }

    public LikeStarFeelingReq(LikeStarFeelingReq other) : this() {
      uid_ = other.uid_;
      mid_ = other.mid_;
      sid_ = other.sid_;
      like_ = other.like_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public LikeStarFeelingReq Clone() {
      return new LikeStarFeelingReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int MidFieldNumber = 2;
    private string mid_ = "";
    public const int SidFieldNumber = 3;
    private string sid_ = "";
    public const int LikeFieldNumber = 4;
    private bool like_;

    public override bool Equals(object other) {
      return Equals(other as LikeStarFeelingReq);
    }

    public bool Equals(LikeStarFeelingReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Mid != other.Mid) return false;
      if (Sid != other.Sid) return false;
      if (Like != other.Like) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Mid.Length != 0) hash ^= Mid.GetHashCode();
      if (Sid.Length != 0) hash ^= Sid.GetHashCode();
      if (Like != false) hash ^= Like.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Mid.Length != 0) { output.WriteRawTag(18); output.WriteString(Mid); }
      if (Sid.Length != 0) { output.WriteRawTag(26); output.WriteString(Sid); }
      if (Like != false) { output.WriteRawTag(32); output.WriteBool(Like); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Mid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Mid);
      if (Sid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Sid);
      if (Like != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(LikeStarFeelingReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Mid.Length != 0) Mid = other.Mid;
      if (other.Sid.Length != 0) Sid = other.Sid;
      if (other.Like != false) Like = other.Like;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Mid = input.ReadString(); break;
          case 26: Sid = input.ReadString(); break;
          case 32: Like = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class LikeStarFeelingResp : pb::IMessage<LikeStarFeelingResp> {
    private static readonly pb::MessageParser<LikeStarFeelingResp> _parser = new pb::MessageParser<LikeStarFeelingResp>(() => new LikeStarFeelingResp());
    private pb::UnknownFieldSet _unknownFields;

    public LikeStarFeelingResp() { }

    public LikeStarFeelingResp(LikeStarFeelingResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public LikeStarFeelingResp Clone() {
      return new LikeStarFeelingResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as LikeStarFeelingResp);
    }

    public bool Equals(LikeStarFeelingResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(LikeStarFeelingResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
        }
      }
    }
  }

  public sealed partial class CheckFollowReq : pb::IMessage<CheckFollowReq> {
    private static readonly pb::MessageParser<CheckFollowReq> _parser = new pb::MessageParser<CheckFollowReq>(() => new CheckFollowReq());
    private pb::UnknownFieldSet _unknownFields;

    public CheckFollowReq() { }

    public CheckFollowReq(CheckFollowReq other) : this() {
      uid_ = other.uid_;
      starid_ = other.starid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CheckFollowReq Clone() {
      return new CheckFollowReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int StaridFieldNumber = 2;
    private string starid_ = "";

    public override bool Equals(object other) {
      return Equals(other as CheckFollowReq);
    }

    public bool Equals(CheckFollowReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Starid != other.Starid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Starid.Length != 0) hash ^= Starid.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Starid.Length != 0) { output.WriteRawTag(18); output.WriteString(Starid); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Starid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Starid);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(CheckFollowReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Starid.Length != 0) Starid = other.Starid;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 18: Starid = input.ReadString(); break;
        }
      }
    }
  }

  public sealed partial class CheckFollowResp : pb::IMessage<CheckFollowResp> {
    private static readonly pb::MessageParser<CheckFollowResp> _parser = new pb::MessageParser<CheckFollowResp>(() => new CheckFollowResp());
    private pb::UnknownFieldSet _unknownFields;

    public CheckFollowResp() { }

    public CheckFollowResp(CheckFollowResp other) : this() {
      code_ = other.code_;
      follow_ = other.follow_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CheckFollowResp Clone() {
      return new CheckFollowResp(this);
    }

    public const int CodeFieldNumber = 1;
    private int code_;
    public const int FollowFieldNumber = 2;
    private bool follow_;

    public override bool Equals(object other) {
      return Equals(other as CheckFollowResp);
    }

    public bool Equals(CheckFollowResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      if (Follow != other.Follow) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Follow != false) hash ^= Follow.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(8); output.WriteInt32(Code); }
      if (Follow != false) { output.WriteRawTag(16); output.WriteBool(Follow); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (Follow != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(CheckFollowResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      if (other.Follow != false) Follow = other.Follow;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 8: Code = input.ReadInt32(); break;
          case 16: Follow = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class BanOpenMcReq : pb::IMessage<BanOpenMcReq> {
    private static readonly pb::MessageParser<BanOpenMcReq> _parser = new pb::MessageParser<BanOpenMcReq>(() => new BanOpenMcReq());
    private pb::UnknownFieldSet _unknownFields;

    public BanOpenMcReq() { }

    public BanOpenMcReq(BanOpenMcReq other) : this() {
      uid_ = other.uid_;
      block_ = other.block_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public BanOpenMcReq Clone() {
      return new BanOpenMcReq(this);
    }

    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public const int BlockFieldNumber = 2;
    private bool block_;

    public override bool Equals(object other) {
      return Equals(other as BanOpenMcReq);
    }

    public bool Equals(BanOpenMcReq other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Uid != other.Uid) return false;
      if (Block != other.Block) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Block != false) hash ^= Block.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) { output.WriteRawTag(10); output.WriteString(Uid); }
      if (Block != false) { output.WriteRawTag(16); output.WriteBool(Block); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      if (Block != false) size += 1 + 1;
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(BanOpenMcReq other) {
      if (other == null) return;
      if (other.Uid.Length != 0) Uid = other.Uid;
      if (other.Block != false) Block = other.Block;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 10: Uid = input.ReadString(); break;
          case 16: Block = input.ReadBool(); break;
        }
      }
    }
  }

  public sealed partial class BanOpenMcResp : pb::IMessage<BanOpenMcResp> {
    private static readonly pb::MessageParser<BanOpenMcResp> _parser = new pb::MessageParser<BanOpenMcResp>(() => new BanOpenMcResp());
    private pb::UnknownFieldSet _unknownFields;

    public BanOpenMcResp() { }

    public BanOpenMcResp(BanOpenMcResp other) : this() {
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public BanOpenMcResp Clone() {
      return new BanOpenMcResp(this);
    }

    public const int CodeFieldNumber = 2;
    private int code_;

    public override bool Equals(object other) {
      return Equals(other as BanOpenMcResp);
    }

    public bool Equals(BanOpenMcResp other) {
      if (ReferenceEquals(other, null)) return false;
      if (ReferenceEquals(other, this)) return true;
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Code != 0) hash ^= Code.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Code != 0) { output.WriteRawTag(16); output.WriteInt32(Code); }
      if (_unknownFields != null) _unknownFields.WriteTo(output);
    }

    public int CalculateSize() {
      int size = 0;
      if (Code != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      if (_unknownFields != null) size += _unknownFields.CalculateSize();
      return size;
    }

    public void MergeFrom(BanOpenMcResp other) {
      if (other == null) return;
      if (other.Code != 0) Code = other.Code;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input); break;
          case 16: Code = input.ReadInt32(); break;
        }
      }
    }
  }

}
