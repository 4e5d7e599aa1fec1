/*
 * Defines protocol message types on Google.Protobuf, with names ending mostly in Req, Resp or
 * Push, plus shared records that other messages nest. ReleaseReflection decodes one embedded
 * base64 file descriptor in its static constructor and registers every message class against it
 * through a table of CLR types, parsers and property names. Each message class finds its own
 * descriptor by a fixed index into ReleaseReflection.Descriptor.MessageTypes, so three orders must
 * agree: the messages inside the descriptor, the entries of the type table, and the index
 * hard-coded in each class. String setters reject null, while scalar and nested-message setters
 * store the value as given. Repeated and map fields expose only a getter, so callers fill the
 * existing collection instead of replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  /// <summary>
  /// Holds the one FileDescriptor that every message class below reads. The class is static, so its
  /// only state is the private descriptor field, which the static constructor fills.
  /// </summary>
  public static class ReleaseReflection {

    #region Descriptor
    /// <summary>
    /// Every message's static Descriptor getter goes through here. The first read triggers the
    /// static constructor, and the runtime runs it exactly once, so all message classes see the
    /// same FileDescriptor instance.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and never reassigned afterwards. No caller can
    /// see it unset, because reading Descriptor forces type initialization to finish first.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Works in two steps: decode the embedded base64 text into bytes, then pass the bytes and the
    /// CLR type table to FileDescriptor.FromGeneratedCode. If either step throws, type
    /// initialization fails, and every later use of ReleaseReflection, and so of any message
    /// Descriptor, throws TypeInitializationException.
    /// </summary>
    static ReleaseReflection() {
      // The pieces are joined before decoding, so where the text is split between pieces does not
      // matter; only the joined text counts. Its total length must be a multiple of four or
      // Convert.FromBase64String throws FormatException. Every four characters yield three bytes,
      // so a 60-character piece contributes 45 bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1yZWxlYXNlLnByb3RvEgNtc2ciKQoIY29ubnJlc3ASDAoEc2lnbhgBIAEo",
            "CRIPCgdub3dUaW1lGAIgASgDIhQKBHBpbmcSDAoEc2lnbhgBIAEoCSIUCgRw",
            "b25nEgwKBGNvZGUYASABKAUiNgoIZ3Vlc3RSZXESDAoEc2lnbhgBIAEoCRIP",
            "CgdhY2NvdW50GAIgASgJEgsKA3B3ZBgDIAEoCSJYCglndWVzdFJlc3ASDAoE",
            "Y29kZRgBIAEoBRIPCgdhY2NvdW50GAIgASgJEgsKA3B3ZBgDIAEoCRILCgN1",
            "aWQYBCABKAkSEgoKbmVlZENyZWF0ZRgFIAEoCCJPCg9jcmVhdGVQbGF5ZXJS",
            "ZXESCwoDdWlkGAEgASgJEhAKCG5pY2tuYW1lGAIgASgJEg0KBW1vZGVsGAMg",
            "ASgFEg4KBmdlbmRlchgEIAEoBSIgChBjcmVhdGVQbGF5ZXJSZXNwEgwKBGNv",
            "ZGUYASABKAUiIgoTZ2V0UGxheWVyRGV0YWlsc1JlcRILCgN1aWQYASABKAki",
            "RQoUZ2V0UGxheWVyRGV0YWlsc1Jlc3ASDAoEY29kZRgBIAEoBRIfCgZwbGF5",
            "ZXIYAiABKAsyDy5tc2cuYmFzZVBsYXllciK3AQoKYmFzZVBsYXllchILCgN1",
            "aWQYASABKAkSEAoIbmlja25hbWUYAiABKAkSDgoGZ2VuZGVyGAMgASgFEg0K",
            "BW1vZGVsGAQgASgFEg4KBm5hdGl2ZRgFIAEoBRIOCgZpZGNhcmQYBiABKAUS",
            "HQoHZW1vdGlvbhgHIAEoCzIMLm1zZy5lbW90aW9uEgsKA2JpbxgIIAEoCRIP",
            "Cgd2b2ljZWlkGAkgASgFEg4KBmlzc3RhchgKIAEoCCIpCgdlbW90aW9uEg0K",
            "BWVtb2ppGAEgASgJEg8KB2NvbnRlbnQYAiABKAkiLQoOcGhvbmVOdW1iZXJS",
            "ZXESDAoEc2lnbhgBIAEoCRINCgVwaG9uZRgCIAEoCSIyCg9waG9uZU51bWJl",
            "clJlc3ASDAoEY29kZRgBIAEoBRIRCgl0aW1lU3RhbXAYAiABKAUiRwoNdmVy",
            "aWZ5Q29kZVJlcRIMCgRzaWduGAEgASgJEgwKBGNvZGUYAiABKAkSDQoFcGhv",
            "bmUYAyABKAkSCwoDcmlkGAQgASgJIk4KDnZlcmlmeUNvZGVSZXNxEgwKBGNv",
            "ZGUYASABKAUSCwoDdWlkGAIgASgJEhIKCm5lZWRDcmVhdGUYAyABKAgSDQoF",
            "dG9rZW4YBCABKAkiOAoMcmVjb25uZWN0UmVxEgwKBHNpZ24YASABKAkSDQoF",
            "dG9rZW4YAiABKAkSCwoDcmlkGAMgASgJIj4KDXJlY29ubmVjdFJlc3ASDAoE",
            "Y29kZRgBIAEoBRILCgN1aWQYAiABKAkSEgoKbmVlZENyZWF0ZRgDIAEoCCJC",
            "Cg1lbnRlclNjZW5lUmVxEgsKA3VpZBgBIAEoCRISCgpzY2VuZUluZGV4GAIg",
            "ASgJEhAKCGV4dHJhVWlkGAMgASgJIh4KDmVudGVyU2NlbmVSZXNwEgwKBGNv",
            "ZGUYASABKAUiPQoJU2NlbmVQdXNoEiIKCnBsYXllckxpc3QYASADKAsyDi5t",
            "c2cucGxheWVyRFNWEgwKBGtpbmQYAiABKAUitwEKCXBsYXllckRTVhIdCgRi",
            "YXNlGAEgASgLMg8ubXNnLmJhc2VQbGF5ZXISDAoEcG9zWBgCIAEoBRIMCgRw",
            "b3NZGAMgASgFEgwKBHBvc1oYBCABKAUSEAoIcm90YXRpb24YBSABKAUSEwoL",
            "c2NlbmVTdGF0dXMYBiABKAUSFAoMYWN0aW9uU3RhdHVzGAcgASgFEgsKA2xt",
            "YRgIIAEoCBIXCgN0YWcYCSABKAsyCi5tc2cubGFiZWwiFQoFbGFiZWwSDAoE",
            "c3RhchgBIAEoCCIzCgZwb3NSZXESCwoDdWlkGAEgASgJEhwKBmFsbHBvcxgC",
            "IAMoCzIMLm1zZy5FYXN5UG9zIk8KB3Bvc1Jlc3ASDAoEY29kZRgBIAEoBRIi",
            "CgppbmNQbGF5ZXJzGAIgAygLMg4ubXNnLnBsYXllckRTVhISCgpkZWNQbGF5",
            "ZXJzGAMgAygJIjQKB3Bvc1B1c2gSCwoDdWlkGAEgASgJEhwKBmFsbHBvcxgC",
            "IAMoCzIMLm1zZy5FYXN5UG9zIi4KCXN0YXR1c1JlcRILCgN1aWQYASABKAkS",
            "FAoMYWN0aW9uU3RhdHVzGAIgASgFIhoKCnN0YXR1c1Jlc3ASDAoEY29kZRgB",
            "IAEoBSIvCgpzdGF0dXNQdXNoEgsKA3VpZBgBIAEoCRIUCgxhY3Rpb25TdGF0",
            "dXMYAiABKAUiSwoOcm9vbUNvbm5lY3RSZXESCwoDdWlkGAEgASgJEgwKBHBv",
            "c1gYAiABKAUSDAoEcG9zWRgDIAEoBRIQCghyb3RhdGlvbhgEIAEoBSIfCg9y",
            "b29tQ29ubmVjdFJlc3ASDAoEY29kZRgBIAEoBSJnCgxyb29tSW5mb1B1c2gS",
            "DgoGcm9vbWlkGAEgASgJEh0KB21lbWJlcnMYAiADKAsyDC5tc2cucG9zUHVz",
            "aBIUCgxjaGFuZ2VNZW1iZXIYAyABKAkSEgoKY2hhbmdlVHlwZRgEIAEoBSJO",
            "ChFyb29tRGlzY29ubmVjdFJlcRILCgN1aWQYASABKAkSDAoEcG9zWBgCIAEo",
            "BRIMCgRwb3NZGAMgASgFEhAKCHJvdGF0aW9uGAQgASgFIiIKEnJvb21EaXNj",
            "b25uZWN0UmVzcBIMCgRjb2RlGAEgASgFIkwKDXRhbGtJblJvb21SZXESCwoD",
            "dWlkGAEgASgJEg4KBnJvb21pZBgCIAEoCRIPCgdjb250ZW50GAMgASgJEg0K",
            "BW1zZ2lkGAQgASgJIi0KDnRhbGtJblJvb21SZXNwEgwKBGNvZGUYASABKAUS",
            "DQoFbXNnaWQYAiABKAkiTwoOdGFsa0luUm9vbVB1c2gSCwoDdWlkGAEgASgJ",
            "Eg8KB2NvbnRlbnQYAiABKAkSEAoIbmlja25hbWUYAyABKAkSDQoFbW9kZWwY",
            "BCABKAUiKwoKZm9sbG93VVJlcRILCgN1aWQYASABKAkSEAoIdGFyZ2V0SWQY",
            "AiABKAkiGwoLZm9sbG93VVJlc3ASDAoEY29kZRgBIAEoBSIwCgtmb2xsb3dV",
            "UHVzaBIPCgdhcHBseUlkGAEgASgJEhAKCG9yaWdpbklkGAIgASgJIj4KD2Zv",
            "bGxvd1VBcHBseVJlcRILCgN1aWQYASABKAkSDwoHYXBwbHlJZBgCIAEoCRIN",
            "CgVhcHBseRgDIAEoCCIgChBmb2xsb3dVQXBwbHlSZXNwEgwKBGNvZGUYASAB",
            "KAUiPgoQZm9sbG93VUFwcGx5UHVzaBIqCg9uZXdSZWxhdGlvbkxpc3QYASAD",
            "KAsyES5tc2cuZnJpZW5kUGxheWVyIq4BCgxmcmllbmRQbGF5ZXISHQoEYmFz",
            "ZRgBIAEoCzIPLm1zZy5iYXNlUGxheWVyEg0KBWFsaWFzGAIgASgJEg8KB3Rh",
            "Z05hbWUYAyABKAkSEAoIcmVsYXRpb24YBCABKAUSEwoLYnJ0aW1lc3RhbXAY",
            "BSABKAMSHwoIbG9jYXRpb24YBiABKAsyDS5tc2cubG9jYXRpb24SFwoDdGFn",
            "GAcgASgLMgoubXNnLmxhYmVsIksKCGxvY2F0aW9uEg4KBm9ubGluZRgBIAEo",
            "CBIPCgdzY2VuZWlkGAIgASgJEh4KA3NwZBgDIAEoCzIRLm1zZy5zcGFjZURl",
            "dGFpbHMiMgoMc3BhY2VEZXRhaWxzEg8KB3NwYWNlSWQYASABKAkSEQoJc3Bh",
            "Y2VOYW1lGAIgASgJIh4KD2dldE15RnJpZW5kc1JlcRILCgN1aWQYASABKAki",
            "RwoQZ2V0TXlGcmllbmRzUmVzcBIMCgRjb2RlGAEgASgFEiUKCmZyaWVuZExp",
            "c3QYAiADKAsyES5tc2cuZnJpZW5kUGxheWVyIj4KDHVuZm9sbG93VVJlcRIL",
            "CgN1aWQYASABKAkSEAoIdGFyZ2V0SWQYAiABKAkSDwoHc2VyaW91cxgDIAEo",
            "CCIdCg11bmZvbGxvd1VSZXNwEgwKBGNvZGUYASABKAUiSgoKbm90aWNlUHVz",
            "aBISCgpub3RpY2VUeXBlGAEgASgFEhEKCXRyaWdnZXJJZBgCIAEoCRIVCg10",
            "cmlnZ2VyU3RyaW5nGAMgASgJIjsKDGVtb0NoYW5nZVJlcRILCgN1aWQYASAB",
            "KAkSDQoFZW1vamkYAiABKAkSDwoHY29udGVudBgDIAEoCSIdCg1lbW9DaGFu",
            "Z2VSZXNwEgwKBGNvZGUYASABKAUiOwoNZW1vQ2hhbmdlUHVzaBILCgN1aWQY",
            "ASABKAkSHQoHZW1vdGlvbhgCIAEoCzIMLm1zZy5lbW90aW9uIiwKC2dldEhv",
            "dXNlUmVxEgsKA3VpZBgBIAEoCRIQCgh0YXJnZXRJZBgCIAEoCSJACgxnZXRI",
            "b3VzZVJlc3ASDAoEY29kZRgBIAEoBRIiCgpwbGF5ZXJMaXN0GAIgAygLMg4u",
            "bXNnLnBsYXllckRTViIvChJnZXRNZXNzYWdlQm9hcmRSZXESCwoDdWlkGAEg",
            "ASgJEgwKBHBhZ2UYAiABKAUiUgoTZ2V0TWVzc2FnZUJvYXJkUmVzcBIMCgRj",
            "b2RlGAEgASgFEhsKB21lc0xpc3QYAiADKAsyCi5tc2cuaGdNZXMSEAoIbmV4",
            "dFBhZ2UYAyABKAUikAEKBWhnTWVzEg0KBW1lc0lkGAEgASgJEhIKCm1lc0Nv",
            "bnRlbnQYAiABKAkSEwoLbWVzTGlrZXNOdW0YAyABKAUSEAoIbWVzQ3JlYXQY",
            "BCABKAMSHwoGYXV0aG9yGAUgASgLMg8ubXNnLmJhc2VQbGF5ZXISDgoGaXNM",
            "aWtlGAYgASgIEgwKBHBhZ2UYByABKAUiMAoQY3JlYXRlTWVzc2FnZVJlcRIL",
            "CgN1aWQYASABKAkSDwoHY29udGVudBgCIAEoCSJAChFjcmVhdGVNZXNzYWdl",
            "UmVzcBIMCgRjb2RlGAEgASgFEh0KCXNpbmdsZU1lcxgCIAEoCzIKLm1zZy5o",
            "Z01lcyJICg5tZXNzYWdlTGlrZVJlcRILCgN1aWQYASABKAkSDQoFbWVzSWQY",
            "AiABKAkSDAoEcGFnZRgDIAEoAxIMCgRsaWtlGAQgASgIIi4KD21lc3NhZ2VM",
            "aWtlUmVzcBIMCgRjb2RlGAEgASgFEg0KBW1lc0lkGAIgASgJIjkKDWRlbE1l",
            "c3NhZ2VSZXESCwoDdWlkGAEgASgJEg0KBW1lc0lkGAIgASgJEgwKBHBhZ2UY",
            "AyABKAMiHgoOZGVsTWVzc2FnZVJlc3ASDAoEY29kZRgBIAEoBSIcCg1zY2Vu",
            "ZVJlYWR5UmVxEgsKA3VpZBgBIAEoCSJWCg5zY2VuZVJlYWR5UmVzcBIMCgRj",
            "b2RlGAEgASgFEhEKCXNjZW5lTmFtZRgCIAEoCRISCgpzY2VuZUluZGV4GAMg",
            "ASgJEg8KB2V4dHJhSWQYBCABKAkigQEKE21vZGlmeUJhc2VQbGF5ZXJSZXES",
            "CwoDdWlkGAEgASgJEjAKBGl0ZW0YAiADKAsyIi5tc2cubW9kaWZ5QmFzZVBs",
            "YXllclJlcS5JdGVtRW50cnkaKwoJSXRlbUVudHJ5EgsKA2tleRgBIAEoCRIN",
            "CgV2YWx1ZRgCIAEoCToCOAEiJAoUbW9kaWZ5QmFzZVBsYXllclJlc3ASDAoE",
            "Y29kZRgBIAEoBSIvCg9zY2VuZURldGFpbHNSZXESCwoDdWlkGAEgASgJEg8K",
            "B3NjZW5laWQYAiABKAkiNAoQc2NlbmVEZXRhaWxzUmVzcBIMCgRjb2RlGAEg",
            "ASgFEhIKCnNjZW5lQ291bnQYAiABKAUiKQoLY2hhbmdlQkdSZXESCwoDdWlk",
            "GAEgASgJEg0KBWxlYXZlGAIgASgIIhwKDGNoYW5nZUJHUmVzcBIMCgRjb2Rl",
            "GAEgASgFIisKDWV2ZW50VHJhY2tSZXESCwoDdWlkGAEgASgJEg0KBWluZGV4",
            "GAIgASgJIh4KDmV2ZW50VHJhY2tSZXNwEgwKBGNvZGUYASABKAUiRAoKU2Vy",
            "dmVyUHVzaBIPCgd0aW1lTm93GAEgASgDEhAKCHJlc2V0Tm93GAIgASgIEhMK",
            "C3N1cGVyQ2xpZW50GAMgASgIIjgKCU9wZW5NQ1JlcRILCgN1aWQYASABKAkS",
            "DAoEd2FudBgCIAEoCBIQCghtZW1iZXJJRBgDIAEoBSJWCgpPcGVuTUNSZXNw",
            "EgwKBGNvZGUYASABKAUSDAoEcG9zWBgCIAEoBRIMCgRwb3NZGAMgASgFEhAK",
            "CG1lbWJlcklEGAQgASgFEgwKBHdhbnQYBSABKAgidgoKT3Blbk1DUHVzaBId",
            "CgRiYXNlGAEgASgLMg8ubXNnLmJhc2VQbGF5ZXISDAoEcG9zWBgCIAEoBRIM",
            "CgRwb3NZGAMgASgFEg8KB29uU3RhZ2UYBCABKAgSCwoDbWlkGAUgASgFEg8K",
            "B21jYmxvY2sYBiABKAgiagoPT3Blbk1DUmVhZHlQdXNoEgsKA21pZBgBIAEo",
            "CRIiCgphbmNob3JMaXN0GAIgAygLMg4ubXNnLnBsYXllckRTVhIVCg1hbmNo",
            "b3JNaWRMaXN0GAMgAygFEg8KB21jYmxvY2sYBCABKAgiJwoKT3Blbk1hcFJl",
            "cRILCgN1aWQYASABKAkSDAoEb3BlbhgCIAEoCCJECgtPcGVuTWFwUmVzcBIM",
            "CgRjb2RlGAEgASgFEgwKBG9wZW4YAiABKAgSGQoDYWxsGAMgAygLMgwubXNn",
            "LkVhc3lQb3MiKwoLT3Blbk1hcFB1c2gSHAoGc2luZ2xlGAEgASgLMgwubXNn",
            "LkVhc3lQb3MiUgoHRWFzeVBvcxILCgN1aWQYASABKAkSDAoEcG9zWBgCIAEo",
            "BRIMCgRwb3NZGAMgASgFEgwKBHBvc1oYBCABKAUSEAoIcm90YXRpb24YBSAB",
            "KAUiKQoJUmVwb3J0UmVxEgsKA3VpZBgBIAEoCRIPCgdjb250ZW50GAIgASgJ",
            "IhoKClJlcG9ydFJlc3ASDAoEY29kZRgBIAEoBSIwChNFbnRlck9wZW5NY1Jh",
            "bmdlUmVxEgsKA3VpZBgBIAEoCRIMCgRtY2lkGAIgASgJIiQKFEVudGVyT3Bl",
            "bk1jUmFuZ2VSZXNwEgwKBGNvZGUYASABKAUiIgoTUXVpdFNvY2Nlckdyb3Vu",
            "ZFJlcRILCgN1aWQYASABKAkiUgoUUXVpdFNvY2Nlckdyb3VuZFJlc3ASDAoE",
            "Y29kZRgBIAEoBRIQCghncm91bmRpZBgCIAEoCRIMCgRwb3NYGAMgASgFEgwK",
            "BHBvc1kYBCABKAUiMAoURW50ZXJTb2NjZXJHcm91bmRSZXESCwoDdWlkGAEg",
            "ASgJEgsKA3JlZBgCIAEoCCJ3ChVFbnRlclNvY2Nlckdyb3VuZFJlc3ASDAoE",
            "Y29kZRgBIAEoBRIQCghncm91bmRpZBgDIAEoCRIMCgRwb3NYGAQgASgFEgwK",
            "BHBvc1kYBSABKAUSIgoKc3BlY3RhdG9ycxgGIAMoCzIOLm1zZy5wbGF5ZXJE",
            "U1YiRQoQU29jY2VyR3JvdW5kUHVzaBINCgVJbmRleBgBIAEoBRIiCgdwbGF5",
            "ZXJzGAIgAygLMhEubXNnLlNvY2NlclBsYXllciI9CgxTb2NjZXJQbGF5ZXIS",
            "HgoGcGxheWVyGAEgASgLMg4ubXNnLnBsYXllckRTVhINCgVpc3JlZBgCIAEo",
            "CCI5Cg1Tb2NjZXJNb3ZlUmVxEgsKA3VpZBgBIAEoCRIbCgJzbRgCIAEoCzIP",
            "Lm1zZy5Tb2NjZXJNb3ZlIh4KDlNvY2Nlck1vdmVSZXNwEgwKBGNvZGUYASAB",
            "KAUiOgoKU29jY2VyTW92ZRIMCgRwb3NYGAEgASgFEgwKBHBvc1kYAiABKAUS",
            "EAoIcm90YXRpb24YAyABKAUiPAoOU29jY2VyTW92ZVB1c2gSHAoDc21zGAEg",
            "AygLMg8ubXNnLlNvY2Nlck1vdmUSDAoEcGlkcxgCIAMoCSJdCgxTb2NjZXJI",
            "aXRSZXESCwoDdWlkGAEgASgJEh4KBnRyYWlscxgCIAMoCzIOLm1zZy5CYWxs",
            "VHJhaWwSIAoIaGl0cG9pbnQYAyABKAsyDi5tc2cuQmFsbFRyYWlsIh0KDVNv",
            "Y2NlckhpdFJlc3ASDAoEY29kZRgBIAEoBSJACg5Tb2NjZXJCYWxsUHVzaBIe",
            "CgZ0cmFpbHMYASADKAsyDi5tc2cuQmFsbFRyYWlsEg4KBmZyYW1lcxgCIAMo",
            "BSIrCglCYWxsVHJhaWwSDgoGdHJhaWxYGAEgASgFEg4KBnRyYWlsWRgCIAEo",
            "BSIdCg5Tb2NjZXJHb2FsUHVzaBILCgNyZWQYASABKAgiLQoPRW50ZXJTR1Jh",
            "bmdlUmVxEgsKA3VpZBgBIAEoCRINCgVlbnRlchgCIAEoCCIgChBFbnRlclNH",
            "UmFuZ2VSZXNwEgwKBGNvZGUYASABKAUiXAoPU29jY2VyTWF0Y2hQdXNoEi0K",
            "CHNwc3ZMaXN0GAEgAygLMhsubXNnLlNvY2NlclBsYXllclNpbXBsZVZpZXcS",
            "GgoEYmFsbBgCIAEoCzIMLm1zZy5FYXN5UG9zInYKFlNvY2NlclBsYXllclNp",
            "bXBsZVZpZXcSCwoDdWlkGAEgASgJEh4KCHBvc2l0aW9uGAIgASgLMgwubXNn",
            "LkVhc3lQb3MSFAoMYWN0aW9uU3RhdHVzGAMgASgFEhkKEXBlcmZvcm1hbmNl",
            "U3RhdHVzGAQgASgFImcKFFNvY2NlclNwZWN0YXRvcnNQdXNoEiUKDXNwZWN0",
            "YXRvckxpc3QYASADKAsyDi5tc2cuU3BlY3RhdG9yEhsKA2luYxgCIAMoCzIO",
            "Lm1zZy5wbGF5ZXJEU1YSCwoDZGVjGAMgAygJImkKCVNwZWN0YXRvchILCgN1",
            "aWQYASABKAkSHgoIcG9zaXRpb24YAiABKAsyDC5tc2cuRWFzeVBvcxIUCgxh",
            "Y3Rpb25TdGF0dXMYAyABKAUSGQoRcGVyZm9ybWFuY2VTdGF0dXMYBCABKAUi",
            "LQoNU2VuZEJ1YmJsZVJlcRILCgN1aWQYASABKAkSDwoHY29udGVudBgCIAEo",
            "CSIeCg5TZW5kQnViYmxlUmVzcBIMCgRjb2RlGAEgASgFIioKCkJ1YmJsZVB1",
            "c2gSCwoDdWlkGAEgASgJEg8KB2NvbnRlbnQYAiABKAkiLAoPTGVhdmVNZUFs",
            "b25lUmVxEgsKA3VpZBgBIAEoCRIMCgRvcGVuGAIgASgIIi4KEExlYXZlTWVB",
            "bG9uZVJlc3ASDAoEY29kZRgBIAEoBRIMCgRvcGVuGAIgASgIIi0KEExlYXZl",
            "TWVBbG9uZVB1c2gSCwoDdWlkGAEgASgJEgwKBG9wZW4YAiABKAgiLAoNQWdv",
            "cmFUb2tlblJlcRILCgN1aWQYASABKAkSDgoGcm9vbWlkGAIgASgJIkIKDkFn",
            "b3JhVG9rZW5SZXNwEgwKBGNvZGUYASABKAUSEgoKYWdvcmF0b2tlbhgCIAEo",
            "CRIOCgZyb29taWQYAyABKAkiVgoPUmVwb3J0Rm9yQmFuUmVxEgsKA3VpZBgB",
            "IAEoCRIOCgZiYW51aWQYAiABKAkSEQoJYmFucmVhc29uGAMgASgJEhMKC2V2",
            "aWRlbmNlc3RyGAQgASgJIiAKEFJlcG9ydEZvckJhblJlc3ASDAoEY29kZRgB",
            "IAEoBSIXCghTdGFyc1JlcRILCgN1aWQYASABKAkiOAoIU3RhclJlc3ASDAoE",
            "Y29kZRgBIAEoBRIeCghhbGxzdGFycxgCIAMoCzIMLm1zZy5TdGFyRFNWIngK",
            "B1N0YXJEU1YSCwoDdWlkGAEgASgJEh0KBGJhc2UYAiABKAsyDy5tc2cuYmFz",
            "ZVBsYXllchISCgpmb2xsb3dOdW1zGAMgASgFEgwKBGZiaW8YBCABKAkSHwoI",
            "bG9jYXRpb24YBSABKAsyDS5tc2cubG9jYXRpb24iLwoQRGVsZXRlQWNjb3Vu",
            "dFJlcRILCgN1aWQYASABKAkSDgoGcmVhc29uGAIgASgJIiEKEURlbGV0ZUFj",
            "Y291bnRSZXNwEgwKBGNvZGUYASABKAUiLgoOU3RhckZlZWxpbmdSZXESCwoD",
            "dWlkGAEgASgJEg8KB2NvbnRlbnQYAiABKAkiPgoPU3RhckZlZWxpbmdSZXNw",
            "EgwKBGNvZGUYASABKAUSHQoJc2luZ2xlTWVzGAIgASgLMgoubXNnLmhnTWVz",
            "IkQKElN0YXJGZWVsaW5nTGlzdFJlcRILCgN1aWQYASABKAkSDgoGc3Rhcmlk",
            "GAIgASgJEhEKCWxhc3RpbmRleBgDIAEoAyJEChNTdGFyRmVlbGluZ0xpc3RS",
            "ZXNwEgwKBGNvZGUYASABKAUSHwoLZmVlbGluZ0xpc3QYAiADKAsyCi5tc2cu",
            "aGdNZXMiPAoNU3RhckZvbGxvd1JlcRILCgN1aWQYASABKAkSDgoGc3Rhcmlk",
            "GAIgASgJEg4KBmZvbGxvdxgDIAEoCCIeCg5TdGFyRm9sbG93UmVzcBIMCgRj",
            "b2RlGAEgASgFIi0KEVN0YXJGZWVsaW5nRGVsUmVxEgsKA3VpZBgBIAEoCRIL",
            "CgNtaWQYAiABKAkiIgoSU3RhckZlZWxpbmdEZWxSZXNwEgwKBGNvZGUYASAB",
            "KAUiSQoSTGlrZVN0YXJGZWVsaW5nUmVxEgsKA3VpZBgBIAEoCRILCgNtaWQY",
            "AiABKAkSCwoDc2lkGAMgASgJEgwKBGxpa2UYBCABKAgiIwoTTGlrZVN0YXJG",
            "ZWVsaW5nUmVzcBIMCgRjb2RlGAEgASgFIi0KDkNoZWNrRm9sbG93UmVxEgsK",
            "A3VpZBgBIAEoCRIOCgZzdGFyaWQYAiABKAkiLwoPQ2hlY2tGb2xsb3dSZXNw",
            "EgwKBGNvZGUYASABKAUSDgoGZm9sbG93GAIgASgIIioKDEJhbk9wZW5NY1Jl",
            "cRILCgN1aWQYASABKAkSDQoFYmxvY2sYAiABKAgiHQoNQmFuT3Blbk1jUmVz",
            "cBIMCgRjb2RlGAIgASgFQg5aDC4vbXNnLWdvO21zZ2IGcHJvdG8z"));
      // The empty dependency array means every nested reference, such as playerDSV.Base pointing
      // at basePlayer, must resolve inside this one descriptor. The outer GeneratedClrTypeInfo
      // passes null for file-level enums and extensions. Its list pairs each message, in
      // descriptor order, with its CLR type, its parser and its property names. Those names must
      // match the C# properties exactly, or building the descriptor fails. The one non-null
      // nested-type array, on modifyBasePlayerReq, holds a single null slot for its map entry
      // type, which has no CLR class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.connresp), global::Msg.connresp.Parser, new[]{ "Sign", "NowTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.ping), global::Msg.ping.Parser, new[]{ "Sign" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.pong), global::Msg.pong.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.guestReq), global::Msg.guestReq.Parser, new[]{ "Sign", "Account", "Pwd" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.guestResp), global::Msg.guestResp.Parser, new[]{ "Code", "Account", "Pwd", "Uid", "NeedCreate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.createPlayerReq), global::Msg.createPlayerReq.Parser, new[]{ "Uid", "Nickname", "Model", "Gender" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.createPlayerResp), global::Msg.createPlayerResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.getPlayerDetailsReq), global::Msg.getPlayerDetailsReq.Parser, new[]{ "Uid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.getPlayerDetailsResp), global::Msg.getPlayerDetailsResp.Parser, new[]{ "Code", "Player" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.basePlayer), global::Msg.basePlayer.Parser, new[]{ "Uid", "Nickname", "Gender", "Model", "Native", "Idcard", "Emotion", "Bio", "Voiceid", "Isstar" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.emotion), global::Msg.emotion.Parser, new[]{ "Emoji", "Content" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.phoneNumberReq), global::Msg.phoneNumberReq.Parser, new[]{ "Sign", "Phone" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.phoneNumberResp), global::Msg.phoneNumberResp.Parser, new[]{ "Code", "TimeStamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.verifyCodeReq), global::Msg.verifyCodeReq.Parser, new[]{ "Sign", "Code", "Phone", "Rid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.verifyCodeResq), global::Msg.verifyCodeResq.Parser, new[]{ "Code", "Uid", "NeedCreate", "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.reconnectReq), global::Msg.reconnectReq.Parser, new[]{ "Sign", "Token", "Rid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.reconnectResp), global::Msg.reconnectResp.Parser, new[]{ "Code", "Uid", "NeedCreate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.enterSceneReq), global::Msg.enterSceneReq.Parser, new[]{ "Uid", "SceneIndex", "ExtraUid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.enterSceneResp), global::Msg.enterSceneResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.ScenePush), global::Msg.ScenePush.Parser, new[]{ "PlayerList", "Kind" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.playerDSV), global::Msg.playerDSV.Parser, new[]{ "Base", "PosX", "PosY", "PosZ", "Rotation", "SceneStatus", "ActionStatus", "Lma", "Tag" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.label), global::Msg.label.Parser, new[]{ "Star" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.posReq), global::Msg.posReq.Parser, new[]{ "Uid", "Allpos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.posResp), global::Msg.posResp.Parser, new[]{ "Code", "IncPlayers", "DecPlayers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.posPush), global::Msg.posPush.Parser, new[]{ "Uid", "Allpos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.statusReq), global::Msg.statusReq.Parser, new[]{ "Uid", "ActionStatus" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.statusResp), global::Msg.statusResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.statusPush), global::Msg.statusPush.Parser, new[]{ "Uid", "ActionStatus" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.roomConnectReq), global::Msg.roomConnectReq.Parser, new[]{ "Uid", "PosX", "PosY", "Rotation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.roomConnectResp), global::Msg.roomConnectResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.roomInfoPush), global::Msg.roomInfoPush.Parser, new[]{ "Roomid", "Members", "ChangeMember", "ChangeType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.roomDisconnectReq), global::Msg.roomDisconnectReq.Parser, new[]{ "Uid", "PosX", "PosY", "Rotation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.roomDisconnectResp), global::Msg.roomDisconnectResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.talkInRoomReq), global::Msg.talkInRoomReq.Parser, new[]{ "Uid", "Roomid", "Content", "Msgid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.talkInRoomResp), global::Msg.talkInRoomResp.Parser, new[]{ "Code", "Msgid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.talkInRoomPush), global::Msg.talkInRoomPush.Parser, new[]{ "Uid", "Content", "Nickname", "Model" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.followUReq), global::Msg.followUReq.Parser, new[]{ "Uid", "TargetId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.followUResp), global::Msg.followUResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.followUPush), global::Msg.followUPush.Parser, new[]{ "ApplyId", "OriginId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.followUApplyReq), global::Msg.followUApplyReq.Parser, new[]{ "Uid", "ApplyId", "Apply" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.followUApplyResp), global::Msg.followUApplyResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.followUApplyPush), global::Msg.followUApplyPush.Parser, new[]{ "NewRelationList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.friendPlayer), global::Msg.friendPlayer.Parser, new[]{ "Base", "Alias", "TagName", "Relation", "Brtimestamp", "Location", "Tag" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.location), global::Msg.location.Parser, new[]{ "Online", "Sceneid", "Spd" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.spaceDetails), global::Msg.spaceDetails.Parser, new[]{ "SpaceId", "SpaceName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.getMyFriendsReq), global::Msg.getMyFriendsReq.Parser, new[]{ "Uid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.getMyFriendsResp), global::Msg.getMyFriendsResp.Parser, new[]{ "Code", "FriendList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.unfollowUReq), global::Msg.unfollowUReq.Parser, new[]{ "Uid", "TargetId", "Serious" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.unfollowUResp), global::Msg.unfollowUResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.noticePush), global::Msg.noticePush.Parser, new[]{ "NoticeType", "TriggerId", "TriggerString" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.emoChangeReq), global::Msg.emoChangeReq.Parser, new[]{ "Uid", "Emoji", "Content" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.emoChangeResp), global::Msg.emoChangeResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.emoChangePush), global::Msg.emoChangePush.Parser, new[]{ "Uid", "Emotion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.getHouseReq), global::Msg.getHouseReq.Parser, new[]{ "Uid", "TargetId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.getHouseResp), global::Msg.getHouseResp.Parser, new[]{ "Code", "PlayerList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.getMessageBoardReq), global::Msg.getMessageBoardReq.Parser, new[]{ "Uid", "Page" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.getMessageBoardResp), global::Msg.getMessageBoardResp.Parser, new[]{ "Code", "MesList", "NextPage" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.hgMes), global::Msg.hgMes.Parser, new[]{ "MesId", "MesContent", "MesLikesNum", "MesCreat", "Author", "IsLike", "Page" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.createMessageReq), global::Msg.createMessageReq.Parser, new[]{ "Uid", "Content" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.createMessageResp), global::Msg.createMessageResp.Parser, new[]{ "Code", "SingleMes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.messageLikeReq), global::Msg.messageLikeReq.Parser, new[]{ "Uid", "MesId", "Page", "Like" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.messageLikeResp), global::Msg.messageLikeResp.Parser, new[]{ "Code", "MesId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.delMessageReq), global::Msg.delMessageReq.Parser, new[]{ "Uid", "MesId", "Page" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.delMessageResp), global::Msg.delMessageResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.sceneReadyReq), global::Msg.sceneReadyReq.Parser, new[]{ "Uid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.sceneReadyResp), global::Msg.sceneReadyResp.Parser, new[]{ "Code", "SceneName", "SceneIndex", "ExtraId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.modifyBasePlayerReq), global::Msg.modifyBasePlayerReq.Parser, new[]{ "Uid", "Item" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.modifyBasePlayerResp), global::Msg.modifyBasePlayerResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.sceneDetailsReq), global::Msg.sceneDetailsReq.Parser, new[]{ "Uid", "Sceneid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.sceneDetailsResp), global::Msg.sceneDetailsResp.Parser, new[]{ "Code", "SceneCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.changeBGReq), global::Msg.changeBGReq.Parser, new[]{ "Uid", "Leave" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.changeBGResp), global::Msg.changeBGResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.eventTrackReq), global::Msg.eventTrackReq.Parser, new[]{ "Uid", "Index" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.eventTrackResp), global::Msg.eventTrackResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.ServerPush), global::Msg.ServerPush.Parser, new[]{ "TimeNow", "ResetNow", "SuperClient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.OpenMCReq), global::Msg.OpenMCReq.Parser, new[]{ "Uid", "Want", "MemberID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.OpenMCResp), global::Msg.OpenMCResp.Parser, new[]{ "Code", "PosX", "PosY", "MemberID", "Want" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.OpenMCPush), global::Msg.OpenMCPush.Parser, new[]{ "Base", "PosX", "PosY", "OnStage", "Mid", "Mcblock" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.OpenMCReadyPush), global::Msg.OpenMCReadyPush.Parser, new[]{ "Mid", "AnchorList", "AnchorMidList", "Mcblock" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.OpenMapReq), global::Msg.OpenMapReq.Parser, new[]{ "Uid", "Open" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.OpenMapResp), global::Msg.OpenMapResp.Parser, new[]{ "Code", "Open", "All" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.OpenMapPush), global::Msg.OpenMapPush.Parser, new[]{ "Single" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.EasyPos), global::Msg.EasyPos.Parser, new[]{ "Uid", "PosX", "PosY", "PosZ", "Rotation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.ReportReq), global::Msg.ReportReq.Parser, new[]{ "Uid", "Content" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.ReportResp), global::Msg.ReportResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.EnterOpenMcRangeReq), global::Msg.EnterOpenMcRangeReq.Parser, new[]{ "Uid", "Mcid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.EnterOpenMcRangeResp), global::Msg.EnterOpenMcRangeResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.QuitSoccerGroundReq), global::Msg.QuitSoccerGroundReq.Parser, new[]{ "Uid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.QuitSoccerGroundResp), global::Msg.QuitSoccerGroundResp.Parser, new[]{ "Code", "Groundid", "PosX", "PosY" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.EnterSoccerGroundReq), global::Msg.EnterSoccerGroundReq.Parser, new[]{ "Uid", "Red" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.EnterSoccerGroundResp), global::Msg.EnterSoccerGroundResp.Parser, new[]{ "Code", "Groundid", "PosX", "PosY", "Spectators" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerGroundPush), global::Msg.SoccerGroundPush.Parser, new[]{ "Index", "Players" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerPlayer), global::Msg.SoccerPlayer.Parser, new[]{ "Player", "Isred" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerMoveReq), global::Msg.SoccerMoveReq.Parser, new[]{ "Uid", "Sm" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerMoveResp), global::Msg.SoccerMoveResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerMove), global::Msg.SoccerMove.Parser, new[]{ "PosX", "PosY", "Rotation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerMovePush), global::Msg.SoccerMovePush.Parser, new[]{ "Sms", "Pids" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerHitReq), global::Msg.SoccerHitReq.Parser, new[]{ "Uid", "Trails", "Hitpoint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerHitResp), global::Msg.SoccerHitResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerBallPush), global::Msg.SoccerBallPush.Parser, new[]{ "Trails", "Frames" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.BallTrail), global::Msg.BallTrail.Parser, new[]{ "TrailX", "TrailY" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerGoalPush), global::Msg.SoccerGoalPush.Parser, new[]{ "Red" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.EnterSGRangeReq), global::Msg.EnterSGRangeReq.Parser, new[]{ "Uid", "Enter" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.EnterSGRangeResp), global::Msg.EnterSGRangeResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerMatchPush), global::Msg.SoccerMatchPush.Parser, new[]{ "SpsvList", "Ball" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerPlayerSimpleView), global::Msg.SoccerPlayerSimpleView.Parser, new[]{ "Uid", "Position", "ActionStatus", "PerformanceStatus" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SoccerSpectatorsPush), global::Msg.SoccerSpectatorsPush.Parser, new[]{ "SpectatorList", "Inc", "Dec" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.Spectator), global::Msg.Spectator.Parser, new[]{ "Uid", "Position", "ActionStatus", "PerformanceStatus" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SendBubbleReq), global::Msg.SendBubbleReq.Parser, new[]{ "Uid", "Content" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.SendBubbleResp), global::Msg.SendBubbleResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.BubblePush), global::Msg.BubblePush.Parser, new[]{ "Uid", "Content" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.LeaveMeAloneReq), global::Msg.LeaveMeAloneReq.Parser, new[]{ "Uid", "Open" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.LeaveMeAloneResp), global::Msg.LeaveMeAloneResp.Parser, new[]{ "Code", "Open" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.LeaveMeAlonePush), global::Msg.LeaveMeAlonePush.Parser, new[]{ "Uid", "Open" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.AgoraTokenReq), global::Msg.AgoraTokenReq.Parser, new[]{ "Uid", "Roomid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.AgoraTokenResp), global::Msg.AgoraTokenResp.Parser, new[]{ "Code", "Agoratoken", "Roomid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.ReportForBanReq), global::Msg.ReportForBanReq.Parser, new[]{ "Uid", "Banuid", "Banreason", "Evidencestr" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.ReportForBanResp), global::Msg.ReportForBanResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarsReq), global::Msg.StarsReq.Parser, new[]{ "Uid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarResp), global::Msg.StarResp.Parser, new[]{ "Code", "Allstars" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarDSV), global::Msg.StarDSV.Parser, new[]{ "Uid", "Base", "FollowNums", "Fbio", "Location" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.DeleteAccountReq), global::Msg.DeleteAccountReq.Parser, new[]{ "Uid", "Reason" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.DeleteAccountResp), global::Msg.DeleteAccountResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarFeelingReq), global::Msg.StarFeelingReq.Parser, new[]{ "Uid", "Content" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarFeelingResp), global::Msg.StarFeelingResp.Parser, new[]{ "Code", "SingleMes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarFeelingListReq), global::Msg.StarFeelingListReq.Parser, new[]{ "Uid", "Starid", "Lastindex" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarFeelingListResp), global::Msg.StarFeelingListResp.Parser, new[]{ "Code", "FeelingList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarFollowReq), global::Msg.StarFollowReq.Parser, new[]{ "Uid", "Starid", "Follow" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarFollowResp), global::Msg.StarFollowResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarFeelingDelReq), global::Msg.StarFeelingDelReq.Parser, new[]{ "Uid", "Mid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.StarFeelingDelResp), global::Msg.StarFeelingDelResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.LikeStarFeelingReq), global::Msg.LikeStarFeelingReq.Parser, new[]{ "Uid", "Mid", "Sid", "Like" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.LikeStarFeelingResp), global::Msg.LikeStarFeelingResp.Parser, new[]{ "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.CheckFollowReq), global::Msg.CheckFollowReq.Parser, new[]{ "Uid", "Starid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.CheckFollowResp), global::Msg.CheckFollowResp.Parser, new[]{ "Code", "Follow" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.BanOpenMcReq), global::Msg.BanOpenMcReq.Parser, new[]{ "Uid", "Block" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Msg.BanOpenMcResp), global::Msg.BanOpenMcResp.Parser, new[]{ "Code" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class connresp : pb::IMessage<connresp> {
    /// <summary>
    /// Returns the shared parser used to read a connresp from bytes or a stream, as in
    /// connresp.Parser.ParseFrom(bytes). Parsing creates and fills a new message, so callers go
    /// through this instance instead of a constructor.
    /// </summary>
    public static pb::MessageParser<connresp> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 ties connresp to the first entry of ReleaseReflection's type table. Adding a message
    /// ahead of it shifts every later index, and a stale index would quietly return another
    /// message's descriptor instead of failing.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Sends the interface property to the static descriptor. Code that holds a connresp only as
    /// pb::IMessage, such as reflection-based helpers, therefore sees the same metadata as a direct
    /// static lookup.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Sign {
      get { return sign_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null, so Sign cannot be cleared by
        // assigning null. After any successful assignment the getter never returns null.
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// NowTime is a 64-bit long, unlike the int TimeStamp of phoneNumberResp. Copying between the
    /// two needs an explicit cast, and in an unchecked context casting 3000000000 to int wraps to
    /// -1294967296.
    /// </summary>
    public long NowTime {
      get { return nowTime_; }
      set {
        nowTime_ = value;
      }
    }

  }

  public sealed partial class ping : pb::IMessage<ping> {
    /// <summary>
    /// Parser for ping, whose only field is the string Sign. It is used the same way as every other
    /// Parser property here, for example ping.Parser.ParseFrom(bytes).
    /// </summary>
    public static pb::MessageParser<ping> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 follows connresp at 0 and must stay equal to ping's position in the
      // ReleaseReflection type table.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Sign {
      get { return sign_; }
      set {
        // Same null rule as connresp.Sign: null throws. The two Sign properties have the same
        // type, so one can be copied into the other directly.
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class pong : pb::IMessage<pong> {
    /// <summary>
    /// Parser for pong, which carries only an int Code. Nothing in these classes links a pong to
    /// any particular ping.
    /// </summary>
    public static pb::MessageParser<pong> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the shared descriptor; pong sits right after ping in the type table.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Code is a plain int with no range check; any value, negative ones included, is stored as
    /// given.
    /// </summary>
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class guestReq : pb::IMessage<guestReq> {
    /// <summary>
    /// Parser for guestReq, a message of three strings: Sign, Account and Pwd.
    /// </summary>
    public static pb::MessageParser<guestReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3; guestResp, at index 4, must follow it in the type table.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Sign {
      get { return sign_; }
      set {
        // Each of guestReq's three string setters applies the same null check, so building a
        // request with an unset source string fails at assignment, not later at serialization.
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Account {
      get { return account_; }
      set {
        // Account has the same string type as guestResp.Account, so a value can pass straight from
        // one message to the other.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Pwd {
      get { return pwd_; }
      set {
        // Pwd is stored exactly as given; the setter rejects only null and checks neither length
        // nor content.
        pwd_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class guestResp : pb::IMessage<guestResp> {
    /// <summary>
    /// Parser for guestResp, which mixes an int Code, three strings and the bool NeedCreate.
    /// </summary>
    public static pb::MessageParser<guestResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the shared descriptor.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        // Code is an int here, while verifyCodeReq.Code is a string, so values do not pass between
        // the two without conversion.
        code_ = value;
      }
    }

    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Pwd {
      get { return pwd_; }
      set {
        // Pwd echoes the guestReq field of the same name and type; the setter only blocks null.
        pwd_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Uid {
      get { return uid_; }
      set {
        // Uid is a string, as in most messages here. createPlayerReq.Uid and
        // getPlayerDetailsReq.Uid take the same type, so it can be copied into them unchanged.
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool NeedCreate {
      get { return needCreate_; }
      set {
        // A bool with no null state: a message parsed without this field reads false.
        needCreate_ = value;
      }
    }

  }

  public sealed partial class createPlayerReq : pb::IMessage<createPlayerReq> {
    /// <summary>
    /// Parser for createPlayerReq, which carries Uid and Nickname as strings and Model and Gender
    /// as ints.
    /// </summary>
    public static pb::MessageParser<createPlayerReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 5, directly after guestResp.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Nickname {
      get { return nickname_; }
      set {
        // Nickname rejects null; any other string, whatever its length, is accepted unchanged.
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int Model {
      get { return model_; }
      set {
        // Model is an int with no bounds check; the same int type appears in basePlayer.Model and
        // talkInRoomPush.Model, so values copy across directly.
        model_ = value;
      }
    }

    public int Gender {
      get { return gender_; }
      set {
        // Gender is stored as a raw int; nothing here restricts it to particular values.
        gender_ = value;
      }
    }

  }

  public sealed partial class createPlayerResp : pb::IMessage<createPlayerResp> {
    /// <summary>
    /// Parser for createPlayerResp, a single-int reply.
    /// </summary>
    public static pb::MessageParser<createPlayerResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the shared descriptor.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class getPlayerDetailsReq : pb::IMessage<getPlayerDetailsReq> {
    /// <summary>
    /// Parser for getPlayerDetailsReq, which carries only a Uid string.
    /// </summary>
    public static pb::MessageParser<getPlayerDetailsReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7; its reply, getPlayerDetailsResp, is index 8.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        // The null check means an absent id has to be sent as some other string, since null throws
        // ArgumentNullException.
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class getPlayerDetailsResp : pb::IMessage<getPlayerDetailsResp> {
    /// <summary>
    /// Parser for getPlayerDetailsResp, an int Code plus one nested basePlayer.
    /// </summary>
    public static pb::MessageParser<getPlayerDetailsResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the shared descriptor.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>
    /// A nested message, not a collection, so it has a setter.
    /// </summary>
    public global::Msg.basePlayer Player {
      get { return player_; }
      set {
        // Stores the reference with no null check and no copy. Assigning null clears the nested
        // basePlayer, and later edits to the assigned object show through this message.
        player_ = value;
      }
    }

  }

  public sealed partial class basePlayer : pb::IMessage<basePlayer> {
    /// <summary>
    /// Parser for basePlayer, the player record nested by getPlayerDetailsResp.Player,
    /// playerDSV.Base, OpenMCPush.Base, StarDSV.Base and hgMes.Author. Changing its fields changes
    /// what all of those carry.
    /// </summary>
    public static pb::MessageParser<basePlayer> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 9; basePlayer is itself a listed message type, not a private helper, which is how
      // other messages can nest it.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        // Uid rejects null like every other basePlayer string property: Nickname and Bio apply the
        // same check.
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    public int Model {
      get { return model_; }
      set {
        // Model appears here and in createPlayerReq and talkInRoomPush, always as an int, so
        // values move between them without conversion.
        model_ = value;
      }
    }

    public int Native {
      get { return native_; }
      set {
        // Native is an int with no range check, stored as given.
        native_ = value;
      }
    }

    public int Idcard {
      get { return idcard_; }
      set {
        // Idcard is an int, not a string, so any text value must be parsed before it is assigned.
        idcard_ = value;
      }
    }

    public global::Msg.emotion Emotion {
      get { return emotion_; }
      set {
        // Holds a nested emotion reference. Null is accepted and clears it, and the object is
        // stored without a copy.
        emotion_ = value;
      }
    }

    public string Bio {
      get { return bio_; }
      set {
        // Bio rejects null; an unset bio needs some other string value.
        bio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int Voiceid {
      get { return voiceid_; }
      set {
        // Voiceid is a plain int.
        voiceid_ = value;
      }
    }

    public bool Isstar {
      get { return isstar_; }
      set {
        // Isstar is a bool on the player record itself; label.Star is a separate bool carried
        // through playerDSV.Tag, and nothing here keeps the two equal.
        isstar_ = value;
      }
    }

  }

  public sealed partial class emotion : pb::IMessage<emotion> {
    /// <summary>
    /// Parser for emotion, a pair of strings nested by basePlayer.Emotion and
    /// emoChangePush.Emotion. emoChangeReq carries the same two strings flat, so building the
    /// nested form means copying Emoji and Content into a new emotion.
    /// </summary>
    public static pb::MessageParser<emotion> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the shared descriptor.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Emoji {
      get { return emoji_; }
      set {
        // Emoji and Content both reject null, so an emotion can only hold non-null strings once
        // they are assigned.
        emoji_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class phoneNumberReq : pb::IMessage<phoneNumberReq> {
    /// <summary>
    /// Parser for phoneNumberReq, which carries Sign and Phone strings.
    /// </summary>
    public static pb::MessageParser<phoneNumberReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 11.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Sign {
      get { return sign_; }
      set {
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Phone {
      get { return phone_; }
      set {
        // Phone is held as a string and is not parsed or validated here beyond the null check.
        phone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class phoneNumberResp : pb::IMessage<phoneNumberResp> {
    /// <summary>
    /// Parser for phoneNumberResp, which carries two ints, Code and TimeStamp.
    /// </summary>
    public static pb::MessageParser<phoneNumberResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the shared descriptor.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public int TimeStamp {
      get { return timeStamp_; }
      set {
        // TimeStamp is a 32-bit int, unlike the long NowTime, TimeNow and MesCreat elsewhere.
        // Values above 2147483647 do not fit, and an unchecked cast of a larger long wraps around.
        timeStamp_ = value;
      }
    }

  }

  public sealed partial class verifyCodeReq : pb::IMessage<verifyCodeReq> {
    /// <summary>
    /// Parser for verifyCodeReq, which carries four strings: Sign, Code, Phone and Rid.
    /// </summary>
    public static pb::MessageParser<verifyCodeReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 13; verifyCodeResq at index 14 is its paired entry in the table.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Sign {
      get { return sign_; }
      set {
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Code {
      get { return code_; }
      set {
        // Code is a string in this request, while every Resp class here uses an int Code. An int
        // value must be formatted, for example 1234.ToString(), before it is assigned.
        code_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Phone {
      get { return phone_; }
      set {
        phone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Rid {
      get { return rid_; }
      set {
        // Rid rejects null like the other strings of this message; reconnectReq.Rid has the same
        // type, so the value copies directly.
        rid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class verifyCodeResq : pb::IMessage<verifyCodeResq> {
    /// <summary>
    /// Parser for verifyCodeResq, under the name exactly as declared. It carries Code, Uid,
    /// NeedCreate and Token.
    /// </summary>
    public static pb::MessageParser<verifyCodeResq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the shared descriptor.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool NeedCreate {
      get { return needCreate_; }
      set {
        // NeedCreate is a bool, like guestResp.NeedCreate and reconnectResp.NeedCreate, so all
        // three can be read the same way.
        needCreate_ = value;
      }
    }

    public string Token {
      get { return token_; }
      set {
        // Token is a string that rejects null; reconnectReq.Token has the same type, so a token
        // received here can be assigned there unchanged.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class reconnectReq : pb::IMessage<reconnectReq> {
    /// <summary>
    /// Parser for reconnectReq, which carries Sign, Token and Rid strings.
    /// </summary>
    public static pb::MessageParser<reconnectReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 15.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Sign {
      get { return sign_; }
      set {
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Token {
      get { return token_; }
      set {
        // Same null rule as the other strings: assigning null throws immediately.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Rid {
      get { return rid_; }
      set {
        rid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class reconnectResp : pb::IMessage<reconnectResp> {
    /// <summary>
    /// Parser for reconnectResp, which carries Code, Uid and NeedCreate.
    /// </summary>
    public static pb::MessageParser<reconnectResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the shared descriptor.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool NeedCreate {
      get { return needCreate_; }
      set {
        needCreate_ = value;
      }
    }

  }

  public sealed partial class enterSceneReq : pb::IMessage<enterSceneReq> {
    /// <summary>
    /// Parser for enterSceneReq, three strings: Uid, SceneIndex and ExtraUid.
    /// </summary>
    public static pb::MessageParser<enterSceneReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 17.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string SceneIndex {
      get { return sceneIndex_; }
      set {
        // SceneIndex is a string even though its name reads like a number.
        // sceneReadyResp.SceneIndex is also a string, so the two copy directly, but an int scene
        // number must be formatted first.
        sceneIndex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string ExtraUid {
      get { return extraUid_; }
      set {
        // ExtraUid rejects null; every other string is stored unchanged.
        extraUid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class enterSceneResp : pb::IMessage<enterSceneResp> {
    /// <summary>
    /// Parser for enterSceneResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<enterSceneResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 18.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class ScenePush : pb::IMessage<ScenePush> {
    /// <summary>
    /// Parser for ScenePush, which carries a list of playerDSV records and an int Kind.
    /// </summary>
    public static pb::MessageParser<ScenePush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the shared descriptor.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Has no setter: the RepeatedField exists with the message, so callers use Add or AddRange on
    /// it. Adding a null element throws ArgumentNullException.
    /// </summary>
    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.playerDSV> PlayerList {
      get { return playerList_; }
    }

    public int Kind {
      get { return kind_; }
      set {
        // Kind is a raw int; nothing here limits its values.
        kind_ = value;
      }
    }

  }

  public sealed partial class playerDSV : pb::IMessage<playerDSV> {
    /// <summary>
    /// Parser for playerDSV, which wraps a basePlayer and adds position, rotation, two status ints,
    /// the bool Lma and a label Tag. It is the element type of several player lists, such as
    /// ScenePush.PlayerList and posResp.IncPlayers.
    /// </summary>
    public static pb::MessageParser<playerDSV> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 20.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public global::Msg.basePlayer Base {
      get { return base_; }
      set {
        // Stores the basePlayer reference as given; null clears it, and nothing is copied.
        base_ = value;
      }
    }

    public int PosX {
      get { return posX_; }
      set {
        // PosX, PosY, PosZ and Rotation are all ints, so fractional coordinates must be converted
        // to whole numbers before assignment. A C# cast truncates toward zero: 3.9 becomes 3 and
        // -3.9 becomes -3.
        posX_ = value;
      }
    }

    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    public int PosZ {
      get { return posZ_; }
      set {
        posZ_ = value;
      }
    }

    public int Rotation {
      get { return rotation_; }
      set {
        rotation_ = value;
      }
    }

    public int SceneStatus {
      get { return sceneStatus_; }
      set {
        // SceneStatus and ActionStatus are separate ints. statusReq and statusPush carry only
        // ActionStatus, so a status update from them touches only that one field of this record.
        sceneStatus_ = value;
      }
    }

    public int ActionStatus {
      get { return actionStatus_; }
      set {
        actionStatus_ = value;
      }
    }

    public bool Lma {
      get { return lma_; }
      set {
        // Lma is a bool, stored as given.
        lma_ = value;
      }
    }

    public global::Msg.label Tag {
      get { return tag_; }
      set {
        // Holds a nested label. Null is accepted, so readers should check for null before reading
        // Tag.Star.
        tag_ = value;
      }
    }

  }

  public sealed partial class label : pb::IMessage<label> {
    /// <summary>
    /// Parser for label, whose only field is the bool Star. It is nested by playerDSV.Tag and
    /// friendPlayer's Tag.
    /// </summary>
    public static pb::MessageParser<label> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 21.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public bool Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

  }

  public sealed partial class posReq : pb::IMessage<posReq> {
    /// <summary>
    /// Parser for posReq: a Uid plus a list of EasyPos entries.
    /// </summary>
    public static pb::MessageParser<posReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 22.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Read-only collection property: fill it with Add or AddRange. posPush.Allpos has the same
    /// element type, so entries can be passed between them with AddRange.
    /// </summary>
    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.EasyPos> Allpos {
      get { return allpos_; }
    }

  }

  public sealed partial class posResp : pb::IMessage<posResp> {
    /// <summary>
    /// Parser for posResp: an int Code, IncPlayers as full playerDSV records and DecPlayers as
    /// plain strings.
    /// </summary>
    public static pb::MessageParser<posResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 23.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>
    /// Incoming entries arrive as complete playerDSV records, while the outgoing list holds only
    /// strings. A receiver therefore has to match DecPlayers strings against its own records to act
    /// on them.
    /// </summary>
    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.playerDSV> IncPlayers {
      get { return incPlayers_; }
    }

    /// <summary>
    /// A RepeatedField of strings with no setter. Adding a null string throws, and the list itself
    /// does not reject duplicates.
    /// </summary>
    public global::Google.Protobuf.Collections.RepeatedField<string> DecPlayers {
      get { return decPlayers_; }
    }

  }

  public sealed partial class posPush : pb::IMessage<posPush> {
    /// <summary>
    /// Parser for posPush, which has the same two fields as posReq: Uid and Allpos. Turning one
    /// into the other takes one Uid assignment plus Allpos.AddRange.
    /// </summary>
    public static pb::MessageParser<posPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 24; roomInfoPush.Members nests this type.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[24]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.EasyPos> Allpos {
      get { return allpos_; }
    }

  }

  public sealed partial class statusReq : pb::IMessage<statusReq> {
    /// <summary>
    /// Parser for statusReq, a Uid and an int ActionStatus.
    /// </summary>
    public static pb::MessageParser<statusReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 25.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[25]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int ActionStatus {
      get { return actionStatus_; }
      set {
        // ActionStatus is stored as a raw int with no range check.
        actionStatus_ = value;
      }
    }

  }

  public sealed partial class statusResp : pb::IMessage<statusResp> {
    /// <summary>
    /// Parser for statusResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<statusResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 26.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[26]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class statusPush : pb::IMessage<statusPush> {
    /// <summary>
    /// Parser for statusPush, which has the same two fields as statusReq, so a push can be built by
    /// copying Uid and ActionStatus one to one.
    /// </summary>
    public static pb::MessageParser<statusPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 27.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[27]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int ActionStatus {
      get { return actionStatus_; }
      set {
        actionStatus_ = value;
      }
    }

  }

  public sealed partial class roomConnectReq : pb::IMessage<roomConnectReq> {
    /// <summary>
    /// Parser for roomConnectReq: Uid plus PosX, PosY and Rotation. Unlike EasyPos it has no PosZ.
    /// </summary>
    public static pb::MessageParser<roomConnectReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 28.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[28]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int PosX {
      get { return posX_; }
      set {
        // PosX, PosY and Rotation are ints, as in playerDSV, so values copy directly between the
        // two. PosZ has nowhere to go here.
        posX_ = value;
      }
    }

    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    public int Rotation {
      get { return rotation_; }
      set {
        rotation_ = value;
      }
    }

  }

  public sealed partial class roomConnectResp : pb::IMessage<roomConnectResp> {
    /// <summary>
    /// Parser for roomConnectResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<roomConnectResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 29.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[29]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class roomInfoPush : pb::IMessage<roomInfoPush> {
    /// <summary>
    /// Parser for roomInfoPush: a Roomid, a list of posPush members, and a single ChangeMember
    /// string with an int ChangeType.
    /// </summary>
    public static pb::MessageParser<roomInfoPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 30.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[30]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Roomid {
      get { return roomid_; }
      set {
        roomid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Has no setter, so members are added with Add or AddRange. Each element is a whole posPush
    /// with its own Allpos list, so one roomInfoPush can hold nested lists two levels deep.
    /// </summary>
    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.posPush> Members {
      get { return members_; }
    }

    public string ChangeMember {
      get { return changeMember_; }
      set {
        // ChangeMember holds one string, so a message can name only one changed member even though
        // Members may list many.
        changeMember_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int ChangeType {
      get { return changeType_; }
      set {
        // ChangeType is a raw int.
        changeType_ = value;
      }
    }

  }

  public sealed partial class roomDisconnectReq : pb::IMessage<roomDisconnectReq> {
    /// <summary>
    /// Parser for roomDisconnectReq, which has exactly roomConnectReq's fields: Uid, PosX, PosY and
    /// Rotation.
    /// </summary>
    public static pb::MessageParser<roomDisconnectReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 31.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    public int Rotation {
      get { return rotation_; }
      set {
        rotation_ = value;
      }
    }

  }

  public sealed partial class roomDisconnectResp : pb::IMessage<roomDisconnectResp> {
    /// <summary>
    /// Parser for roomDisconnectResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<roomDisconnectResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 32.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[32]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class talkInRoomReq : pb::IMessage<talkInRoomReq> {
    /// <summary>
    /// Parser for talkInRoomReq: Uid, Roomid, Content and Msgid, all strings.
    /// </summary>
    public static pb::MessageParser<talkInRoomReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 33.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[33]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Roomid {
      get { return roomid_; }
      set {
        roomid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Content {
      get { return content_; }
      set {
        // Content is stored unchanged once it passes the null check; no length limit is applied
        // here.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Msgid {
      get { return msgid_; }
      set {
        // talkInRoomResp has a Msgid string of the same type, but nothing in these classes fills
        // one from the other.
        msgid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class talkInRoomResp : pb::IMessage<talkInRoomResp> {
    /// <summary>
    /// Parser for talkInRoomResp: an int Code and a Msgid string.
    /// </summary>
    public static pb::MessageParser<talkInRoomResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 34.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[34]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public string Msgid {
      get { return msgid_; }
      set {
        msgid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class talkInRoomPush : pb::IMessage<talkInRoomPush> {
    /// <summary>
    /// Parser for talkInRoomPush. It carries Nickname and Model as flat fields instead of a nested
    /// basePlayer, so a sender copies them out of a player record one by one.
    /// </summary>
    public static pb::MessageParser<talkInRoomPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 35.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[35]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int Model {
      get { return model_; }
      set {
        // Model is an int, the same type as basePlayer.Model.
        model_ = value;
      }
    }

  }

  public sealed partial class followUReq : pb::IMessage<followUReq> {
    /// <summary>
    /// Parser for followUReq: Uid and TargetId strings.
    /// </summary>
    public static pb::MessageParser<followUReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 36.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[36]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string TargetId {
      get { return targetId_; }
      set {
        // TargetId rejects null, like every string setter in these classes.
        targetId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class followUResp : pb::IMessage<followUResp> {
    /// <summary>
    /// Parser for followUResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<followUResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 37.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[37]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class followUPush : pb::IMessage<followUPush> {
    /// <summary>
    /// Parser for followUPush: ApplyId and OriginId strings.
    /// </summary>
    public static pb::MessageParser<followUPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 38.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[38]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string ApplyId {
      get { return applyId_; }
      set {
        applyId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string OriginId {
      get { return originId_; }
      set {
        originId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class followUApplyReq : pb::IMessage<followUApplyReq> {
    /// <summary>
    /// Parser for followUApplyReq: Uid, ApplyId and the bool Apply.
    /// </summary>
    public static pb::MessageParser<followUApplyReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 39.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[39]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string ApplyId {
      get { return applyId_; }
      set {
        applyId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Apply {
      get { return apply_; }
      set {
        // Apply is a plain bool; a message parsed without it reads false.
        apply_ = value;
      }
    }

  }

  public sealed partial class followUApplyResp : pb::IMessage<followUApplyResp> {
    /// <summary>
    /// Parser for followUApplyResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<followUApplyResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 40.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[40]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class followUApplyPush : pb::IMessage<followUApplyPush> {
    /// <summary>
    /// Parser for followUApplyPush, whose only field is a list of friendPlayer records.
    /// </summary>
    public static pb::MessageParser<followUApplyPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 41. The four message types after it take indexes 42 to 45, which is why
      // getMyFriendsResp reads index 46.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[41]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A collection with no setter: add friendPlayer items to it and do not try to replace it.
    /// getMyFriendsResp.FriendList has the same element type, so AddRange moves entries between
    /// them.
    /// </summary>
    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.friendPlayer> NewRelationList {
      get { return newRelationList_; }
    }

  }

  public sealed partial class friendPlayer : pb::IMessage<friendPlayer> {
  }

  public sealed partial class location : pb::IMessage<location> {
  }

  public sealed partial class spaceDetails : pb::IMessage<spaceDetails> {
  }

  public sealed partial class getMyFriendsReq : pb::IMessage<getMyFriendsReq> {
  }

  public sealed partial class getMyFriendsResp : pb::IMessage<getMyFriendsResp> {
    /// <summary>
    /// Parser for getMyFriendsResp: an int Code and a friendPlayer list.
    /// </summary>
    public static pb::MessageParser<getMyFriendsResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 46. friendPlayer, location, spaceDetails and getMyFriendsReq fill indexes 42 to 45
      // in the type table.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[46]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>
    /// Filled in place with Add or AddRange; adding a null friendPlayer throws
    /// ArgumentNullException.
    /// </summary>
    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.friendPlayer> FriendList {
      get { return friendList_; }
    }

  }

  public sealed partial class unfollowUReq : pb::IMessage<unfollowUReq> {
    /// <summary>
    /// Parser for unfollowUReq: Uid, TargetId and the bool Serious.
    /// </summary>
    public static pb::MessageParser<unfollowUReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 47.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[47]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string TargetId {
      get { return targetId_; }
      set {
        targetId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Serious {
      get { return serious_; }
      set {
        // Serious is a bool, stored as given.
        serious_ = value;
      }
    }

  }

  public sealed partial class unfollowUResp : pb::IMessage<unfollowUResp> {
    /// <summary>
    /// Parser for unfollowUResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<unfollowUResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 48.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[48]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class noticePush : pb::IMessage<noticePush> {
    /// <summary>
    /// Parser for noticePush: an int NoticeType plus TriggerId and TriggerString.
    /// </summary>
    public static pb::MessageParser<noticePush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 49.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[49]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int NoticeType {
      get { return noticeType_; }
      set {
        // NoticeType is a raw int; nothing here ties particular values to the contents of the two
        // trigger strings.
        noticeType_ = value;
      }
    }

    public string TriggerId {
      get { return triggerId_; }
      set {
        triggerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string TriggerString {
      get { return triggerString_; }
      set {
        // TriggerString rejects null, like TriggerId just above it.
        triggerString_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class emoChangeReq : pb::IMessage<emoChangeReq> {
    /// <summary>
    /// Parser for emoChangeReq: Uid with the flat Emoji and Content strings, which are the two
    /// fields of emotion.
    /// </summary>
    public static pb::MessageParser<emoChangeReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 50.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[50]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Emoji {
      get { return emoji_; }
      set {
        emoji_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Content {
      get { return content_; }
      set {
        // Content here and emotion.Content have the same type, so a request's pair can be copied
        // straight into a new emotion for emoChangePush.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class emoChangeResp : pb::IMessage<emoChangeResp> {
    /// <summary>
    /// Parser for emoChangeResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<emoChangeResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 51.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[51]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class emoChangePush : pb::IMessage<emoChangePush> {
    /// <summary>
    /// Parser for emoChangePush: a Uid and a nested emotion.
    /// </summary>
    public static pb::MessageParser<emoChangePush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 52.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[52]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Msg.emotion Emotion {
      get { return emotion_; }
      set {
        // Stores the emotion reference without a copy or null check, so sharing one emotion object
        // between this push and a basePlayer means edits to it show in both.
        emotion_ = value;
      }
    }

  }

  public sealed partial class getHouseReq : pb::IMessage<getHouseReq> {
    /// <summary>
    /// Parser for getHouseReq: Uid and TargetId strings.
    /// </summary>
    public static pb::MessageParser<getHouseReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 53.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[53]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string TargetId {
      get { return targetId_; }
      set {
        targetId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class getHouseResp : pb::IMessage<getHouseResp> {
    /// <summary>
    /// Parser for getHouseResp: an int Code and a list of playerDSV.
    /// </summary>
    public static pb::MessageParser<getHouseResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 54.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[54]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>
    /// Getter-only list of playerDSV, filled in place; ScenePush.PlayerList has the same element
    /// type.
    /// </summary>
    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.playerDSV> PlayerList {
      get { return playerList_; }
    }

  }

  public sealed partial class getMessageBoardReq : pb::IMessage<getMessageBoardReq> {
    /// <summary>
    /// Parser for getMessageBoardReq: a Uid and an int Page.
    /// </summary>
    public static pb::MessageParser<getMessageBoardReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 55.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[55]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int Page {
      get { return page_; }
      set {
        // Page is an int here, but a long in messageLikeReq and delMessageReq, so values moving
        // between them need a cast.
        page_ = value;
      }
    }

  }

  public sealed partial class getMessageBoardResp : pb::IMessage<getMessageBoardResp> {
    /// <summary>
    /// Parser for getMessageBoardResp: Code, a list of hgMes and an int NextPage.
    /// </summary>
    public static pb::MessageParser<getMessageBoardResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 56.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[56]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.hgMes> MesList {
      // Entries are added to the existing RepeatedField. Each hgMes also has its own Page int,
      // which nothing here keeps equal to the request's Page.
      get { return mesList_; }
    }

    public int NextPage {
      get { return nextPage_; }
      set {
        // NextPage is an int, the same type as getMessageBoardReq.Page, so a reply's NextPage can
        // be fed into the next request without conversion.
        nextPage_ = value;
      }
    }

  }

  public sealed partial class hgMes : pb::IMessage<hgMes> {
    /// <summary>
    /// Parser for hgMes, the message record nested by getMessageBoardResp, createMessageResp,
    /// StarFeelingResp and StarFeelingListResp.
    /// </summary>
    public static pb::MessageParser<hgMes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 57.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[57]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string MesId {
      get { return mesId_; }
      set {
        mesId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string MesContent {
      get { return mesContent_; }
      set {
        // MesContent rejects null; MesId applies the same check.
        mesContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int MesLikesNum {
      get { return mesLikesNum_; }
      set {
        // MesLikesNum is a plain int; nothing here clamps it at zero.
        mesLikesNum_ = value;
      }
    }

    public long MesCreat {
      get { return mesCreat_; }
      set {
        // MesCreat is a long, so any 64-bit value fits without truncation.
        mesCreat_ = value;
      }
    }

    public global::Msg.basePlayer Author {
      get { return author_; }
      set {
        // Author holds a basePlayer reference, stored as given; null is allowed and clears it.
        author_ = value;
      }
    }

    public bool IsLike {
      get { return isLike_; }
      set {
        isLike_ = value;
      }
    }

    public int Page {
      get { return page_; }
      set {
        // Page is an int, unlike the long Page of messageLikeReq and delMessageReq.
        page_ = value;
      }
    }

  }

  public sealed partial class createMessageReq : pb::IMessage<createMessageReq> {
    /// <summary>
    /// Parser for createMessageReq: Uid and Content strings.
    /// </summary>
    public static pb::MessageParser<createMessageReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 58.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[58]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class createMessageResp : pb::IMessage<createMessageResp> {
    /// <summary>
    /// Parser for createMessageResp: an int Code and one nested hgMes.
    /// </summary>
    public static pb::MessageParser<createMessageResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 59.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[59]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public global::Msg.hgMes SingleMes {
      get { return singleMes_; }
      set {
        // Stores the hgMes reference; null clears it. StarFeelingResp.SingleMes has the same type
        // and the same setter behavior.
        singleMes_ = value;
      }
    }

  }

  public sealed partial class messageLikeReq : pb::IMessage<messageLikeReq> {
    /// <summary>
    /// Parser for messageLikeReq: Uid, MesId, a long Page and the bool Like.
    /// </summary>
    public static pb::MessageParser<messageLikeReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 60.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[60]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string MesId {
      get { return mesId_; }
      set {
        mesId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public long Page {
      get { return page_; }
      set {
        // Page is a long here, while hgMes.Page and getMessageBoardReq.Page are ints. Copying int
        // to long widens without loss; going from long to int needs an explicit cast, and an
        // unchecked cast of 3000000000 becomes -1294967296.
        page_ = value;
      }
    }

    public bool Like {
      get { return like_; }
      set {
        // Like is a bool, stored as given.
        like_ = value;
      }
    }

  }

  public sealed partial class messageLikeResp : pb::IMessage<messageLikeResp> {
    /// <summary>
    /// Parser for messageLikeResp: an int Code and the MesId string.
    /// </summary>
    public static pb::MessageParser<messageLikeResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 61.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[61]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public string MesId {
      get { return mesId_; }
      set {
        mesId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class delMessageReq : pb::IMessage<delMessageReq> {
    /// <summary>
    /// Parser for delMessageReq: Uid, MesId and a long Page.
    /// </summary>
    public static pb::MessageParser<delMessageReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 62.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[62]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string MesId {
      get { return mesId_; }
      set {
        mesId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public long Page {
      get { return page_; }
      set {
        // A long, matching messageLikeReq.Page, so the two copy directly.
        page_ = value;
      }
    }

  }

  public sealed partial class delMessageResp : pb::IMessage<delMessageResp> {
    /// <summary>
    /// Parser for delMessageResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<delMessageResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 63.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[63]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class sceneReadyReq : pb::IMessage<sceneReadyReq> {
    /// <summary>
    /// Parser for sceneReadyReq, a Uid only.
    /// </summary>
    public static pb::MessageParser<sceneReadyReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 64.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[64]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class sceneReadyResp : pb::IMessage<sceneReadyResp> {
    /// <summary>
    /// Parser for sceneReadyResp: Code, SceneName, SceneIndex and ExtraId.
    /// </summary>
    public static pb::MessageParser<sceneReadyResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 65.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[65]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public string SceneName {
      get { return sceneName_; }
      set {
        sceneName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string SceneIndex {
      get { return sceneIndex_; }
      set {
        // SceneIndex is a string, as in enterSceneReq, so the two copy directly.
        sceneIndex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string ExtraId {
      get { return extraId_; }
      set {
        extraId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class modifyBasePlayerReq : pb::IMessage<modifyBasePlayerReq> {
    /// <summary>
    /// Parser for modifyBasePlayerReq: a Uid and a string-to-string map. In ReleaseReflection this
    /// is the only type with a nested-type entry, a single null slot for the map's entry type.
    /// </summary>
    public static pb::MessageParser<modifyBasePlayerReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 66.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[66]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Getter-only MapField filled in place. Add("a","1") followed by Add("a","2") throws
    /// ArgumentException, while Item["a"] = "2" replaces the value. Null keys and null values are
    /// rejected.
    /// </summary>
    public global::Google.Protobuf.Collections.MapField<string, string> Item {
      get { return item_; }
    }

  }

  public sealed partial class modifyBasePlayerResp : pb::IMessage<modifyBasePlayerResp> {
    /// <summary>
    /// Parser for modifyBasePlayerResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<modifyBasePlayerResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 67.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[67]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class sceneDetailsReq : pb::IMessage<sceneDetailsReq> {
    /// <summary>
    /// Parser for sceneDetailsReq: Uid and Sceneid strings.
    /// </summary>
    public static pb::MessageParser<sceneDetailsReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 68.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[68]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Sceneid {
      get { return sceneid_; }
      set {
        sceneid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class sceneDetailsResp : pb::IMessage<sceneDetailsResp> {
    /// <summary>
    /// Parser for sceneDetailsResp: Code and an int SceneCount.
    /// </summary>
    public static pb::MessageParser<sceneDetailsResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 69.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[69]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public int SceneCount {
      get { return sceneCount_; }
      set {
        // SceneCount is a plain int with no lower bound.
        sceneCount_ = value;
      }
    }

  }

  public sealed partial class changeBGReq : pb::IMessage<changeBGReq> {
    /// <summary>
    /// Parser for changeBGReq: a Uid and the bool Leave.
    /// </summary>
    public static pb::MessageParser<changeBGReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 70.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[70]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Leave {
      get { return leave_; }
      set {
        leave_ = value;
      }
    }

  }

  public sealed partial class changeBGResp : pb::IMessage<changeBGResp> {
    /// <summary>
    /// Parser for changeBGResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<changeBGResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 71.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[71]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class eventTrackReq : pb::IMessage<eventTrackReq> {
    /// <summary>
    /// Parser for eventTrackReq: Uid and an Index string.
    /// </summary>
    public static pb::MessageParser<eventTrackReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 72.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[72]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Index {
      get { return index_; }
      set {
        // Index is a string here, while SoccerGroundPush.Index is an int.
        index_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class eventTrackResp : pb::IMessage<eventTrackResp> {
    /// <summary>
    /// Parser for eventTrackResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<eventTrackResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 73.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[73]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class ServerPush : pb::IMessage<ServerPush> {
    /// <summary>
    /// Parser for ServerPush: a long TimeNow and the bools ResetNow and SuperClient.
    /// </summary>
    public static pb::MessageParser<ServerPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 74.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[74]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public long TimeNow {
      get { return timeNow_; }
      set {
        // A long, like connresp.NowTime, so the two copy without a cast.
        timeNow_ = value;
      }
    }

    public bool ResetNow {
      get { return resetNow_; }
      set {
        resetNow_ = value;
      }
    }

    public bool SuperClient {
      get { return superClient_; }
      set {
        // SuperClient is a bool, stored as given.
        superClient_ = value;
      }
    }

  }

  public sealed partial class OpenMCReq : pb::IMessage<OpenMCReq> {
    /// <summary>
    /// Parser for OpenMCReq: Uid, the bool Want and the int MemberID.
    /// </summary>
    public static pb::MessageParser<OpenMCReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 75.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[75]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Want {
      get { return want_; }
      set {
        want_ = value;
      }
    }

    public int MemberID {
      get { return memberID_; }
      set {
        // MemberID is an int; OpenMCResp.MemberID is an int as well.
        memberID_ = value;
      }
    }

  }

  public sealed partial class OpenMCResp : pb::IMessage<OpenMCResp> {
    /// <summary>
    /// Parser for OpenMCResp. It repeats the request's Want and MemberID and adds Code, PosX and
    /// PosY.
    /// </summary>
    public static pb::MessageParser<OpenMCResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 76.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[76]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    public int MemberID {
      get { return memberID_; }
      set {
        memberID_ = value;
      }
    }

    public bool Want {
      get { return want_; }
      set {
        // Want has the same bool type as OpenMCReq.Want; nothing here copies one into the other.
        want_ = value;
      }
    }

  }

  public sealed partial class OpenMCPush : pb::IMessage<OpenMCPush> {
    /// <summary>
    /// Parser for OpenMCPush: a nested basePlayer, PosX, PosY, OnStage, an int Mid and the bool
    /// Mcblock.
    /// </summary>
    public static pb::MessageParser<OpenMCPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 77.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[77]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public global::Msg.basePlayer Base {
      get { return base_; }
      set {
        // Stores the basePlayer reference as given; null is accepted.
        base_ = value;
      }
    }

    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    public bool OnStage {
      get { return onStage_; }
      set {
        onStage_ = value;
      }
    }

    public int Mid {
      get { return mid_; }
      set {
        // Mid is an int here but a string in OpenMCReadyPush, so carrying one into the other needs
        // formatting or parsing.
        mid_ = value;
      }
    }

    public bool Mcblock {
      get { return mcblock_; }
      set {
        mcblock_ = value;
      }
    }

  }

  public sealed partial class OpenMCReadyPush : pb::IMessage<OpenMCReadyPush> {
    /// <summary>
    /// Parser for OpenMCReadyPush: a string Mid, a playerDSV list, an int list and the bool
    /// Mcblock.
    /// </summary>
    public static pb::MessageParser<OpenMCReadyPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 78.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[78]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Mid {
      get { return mid_; }
      set {
        // Mid is a string that rejects null, unlike the int Mid of OpenMCPush.
        mid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.playerDSV> AnchorList {
      // Getter-only list of playerDSV, filled in place.
      get { return anchorList_; }
    }

    public global::Google.Protobuf.Collections.RepeatedField<int> AnchorMidList {
      // Ints are added to the existing collection. The message does not tie entries here to
      // positions in AnchorList; any pairing by index is left to the code that fills both lists.
      get { return anchorMidList_; }
    }

    public bool Mcblock {
      get { return mcblock_; }
      set {
        mcblock_ = value;
      }
    }

  }

  public sealed partial class OpenMapReq : pb::IMessage<OpenMapReq> {
    /// <summary>
    /// Parser for OpenMapReq: a Uid and the bool Open.
    /// </summary>
    public static pb::MessageParser<OpenMapReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 79.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[79]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Open {
      get { return open_; }
      set {
        open_ = value;
      }
    }

  }

  public sealed partial class OpenMapResp : pb::IMessage<OpenMapResp> {
    /// <summary>
    /// Parser for OpenMapResp: Code, Open and a list of EasyPos named All.
    /// </summary>
    public static pb::MessageParser<OpenMapResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 80.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[80]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public bool Open {
      get { return open_; }
      set {
        open_ = value;
      }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.EasyPos> All {
      // Filled in place; it holds the same EasyPos element type as posReq.Allpos and
      // OpenMapPush.Single.
      get { return all_; }
    }

  }

  public sealed partial class OpenMapPush : pb::IMessage<OpenMapPush> {
    /// <summary>
    /// Parser for OpenMapPush, a single nested EasyPos.
    /// </summary>
    public static pb::MessageParser<OpenMapPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 81.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[81]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public global::Msg.EasyPos Single {
      get { return single_; }
      set {
        // Stores the EasyPos reference; null clears it.
        single_ = value;
      }
    }

  }

  public sealed partial class EasyPos : pb::IMessage<EasyPos> {
    /// <summary>
    /// Parser for EasyPos: Uid plus int PosX, PosY, PosZ and Rotation. It is nested by posReq,
    /// posPush, OpenMapResp, OpenMapPush, SoccerMatchPush, SoccerPlayerSimpleView and Spectator.
    /// </summary>
    public static pb::MessageParser<EasyPos> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 82.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[82]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int PosX {
      get { return posX_; }
      set {
        // Coordinates are ints, so fractional positions are truncated toward zero when cast: 12.7
        // becomes 12.
        posX_ = value;
      }
    }

    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    public int PosZ {
      get { return posZ_; }
      set {
        // PosZ exists here and in playerDSV, but not in roomConnectReq or SoccerMove.
        posZ_ = value;
      }
    }

    public int Rotation {
      get { return rotation_; }
      set {
        rotation_ = value;
      }
    }

  }

  public sealed partial class ReportReq : pb::IMessage<ReportReq> {
    /// <summary>
    /// Parser for ReportReq: Uid and Content strings.
    /// </summary>
    public static pb::MessageParser<ReportReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 83.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[83]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class ReportResp : pb::IMessage<ReportResp> {
    /// <summary>
    /// Parser for ReportResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<ReportResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 84.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[84]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class EnterOpenMcRangeReq : pb::IMessage<EnterOpenMcRangeReq> {
    /// <summary>
    /// Parser for EnterOpenMcRangeReq: Uid and Mcid strings.
    /// </summary>
    public static pb::MessageParser<EnterOpenMcRangeReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 85.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[85]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Mcid {
      get { return mcid_; }
      set {
        mcid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class EnterOpenMcRangeResp : pb::IMessage<EnterOpenMcRangeResp> {
    /// <summary>
    /// Parser for EnterOpenMcRangeResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<EnterOpenMcRangeResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 86.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[86]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class QuitSoccerGroundReq : pb::IMessage<QuitSoccerGroundReq> {
    /// <summary>
    /// Parser for QuitSoccerGroundReq, a Uid only.
    /// </summary>
    public static pb::MessageParser<QuitSoccerGroundReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 87.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[87]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class QuitSoccerGroundResp : pb::IMessage<QuitSoccerGroundResp> {
    /// <summary>
    /// Parser for QuitSoccerGroundResp: Code, a Groundid string, PosX and PosY.
    /// </summary>
    public static pb::MessageParser<QuitSoccerGroundResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 88.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[88]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public string Groundid {
      get { return groundid_; }
      set {
        // Groundid rejects null; EnterSoccerGroundResp.Groundid has the same type.
        groundid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

  }

  public sealed partial class EnterSoccerGroundReq : pb::IMessage<EnterSoccerGroundReq> {
    /// <summary>
    /// Parser for EnterSoccerGroundReq: a Uid and the bool Red.
    /// </summary>
    public static pb::MessageParser<EnterSoccerGroundReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 89.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[89]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Red {
      get { return red_; }
      set {
        // Red is a bool, like SoccerPlayer.Isred and SoccerGoalPush.Red.
        red_ = value;
      }
    }

  }

  public sealed partial class EnterSoccerGroundResp : pb::IMessage<EnterSoccerGroundResp> {
    /// <summary>
    /// Parser for EnterSoccerGroundResp: Code, Groundid, PosX, PosY and a playerDSV list of
    /// spectators.
    /// </summary>
    public static pb::MessageParser<EnterSoccerGroundResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 90.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[90]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public string Groundid {
      get { return groundid_; }
      set {
        groundid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.playerDSV> Spectators {
      // Filled in place. SoccerSpectatorsPush.Inc holds the same element type, so entries can move
      // between them with AddRange.
      get { return spectators_; }
    }

  }

  public sealed partial class SoccerGroundPush : pb::IMessage<SoccerGroundPush> {
    /// <summary>
    /// Parser for SoccerGroundPush: an int Index and a list of SoccerPlayer.
    /// </summary>
    public static pb::MessageParser<SoccerGroundPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 91.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[91]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Index {
      get { return index_; }
      set {
        // Index is an int here, unlike the string Index of eventTrackReq.
        index_ = value;
      }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.SoccerPlayer> Players {
      // Getter-only list; each SoccerPlayer wraps a playerDSV and the bool Isred.
      get { return players_; }
    }

  }

  public sealed partial class SoccerPlayer : pb::IMessage<SoccerPlayer> {
    /// <summary>
    /// Parser for SoccerPlayer: a nested playerDSV and the bool Isred.
    /// </summary>
    public static pb::MessageParser<SoccerPlayer> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 92.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[92]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public global::Msg.playerDSV Player {
      get { return player_; }
      set {
        // Stores the playerDSV reference without a copy; null is allowed.
        player_ = value;
      }
    }

    public bool Isred {
      get { return isred_; }
      set {
        isred_ = value;
      }
    }

  }

  public sealed partial class SoccerMoveReq : pb::IMessage<SoccerMoveReq> {
    /// <summary>
    /// Parser for SoccerMoveReq: a Uid and one nested SoccerMove named Sm.
    /// </summary>
    public static pb::MessageParser<SoccerMoveReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 93.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[93]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Msg.SoccerMove Sm {
      get { return sm_; }
      set {
        // Sm holds a SoccerMove reference; null is accepted, so readers should check it before
        // reading Sm.PosX.
        sm_ = value;
      }
    }

  }

  public sealed partial class SoccerMoveResp : pb::IMessage<SoccerMoveResp> {
    /// <summary>
    /// Parser for SoccerMoveResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<SoccerMoveResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 94.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[94]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class SoccerMove : pb::IMessage<SoccerMove> {
    /// <summary>
    /// Parser for SoccerMove: PosX, PosY and Rotation ints, with no Uid. Who moved comes from the
    /// message that nests it.
    /// </summary>
    public static pb::MessageParser<SoccerMove> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 95.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[95]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    public int Rotation {
      get { return rotation_; }
      set {
        // Rotation is an int, the same type as playerDSV.Rotation and EasyPos.Rotation.
        rotation_ = value;
      }
    }

  }

  public sealed partial class SoccerMovePush : pb::IMessage<SoccerMovePush> {
    /// <summary>
    /// Parser for SoccerMovePush: a list of SoccerMove and a list of strings.
    /// </summary>
    public static pb::MessageParser<SoccerMovePush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 96.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[96]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.SoccerMove> Sms {
      // Filled in place. The message does not link entries here to entries in Pids; any pairing by
      // index depends on the code that fills both lists in the same order.
      get { return sms_; }
    }

    public global::Google.Protobuf.Collections.RepeatedField<string> Pids {
      // Getter-only string list; adding null throws, and duplicates are allowed.
      get { return pids_; }
    }

  }

  public sealed partial class SoccerHitReq : pb::IMessage<SoccerHitReq> {
    /// <summary>
    /// Parser for SoccerHitReq: a Uid, a list of BallTrail and one BallTrail named Hitpoint.
    /// </summary>
    public static pb::MessageParser<SoccerHitReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 97.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[97]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.BallTrail> Trails {
      // Getter-only list of BallTrail points, kept in the order they were added.
      get { return trails_; }
    }

    public global::Msg.BallTrail Hitpoint {
      get { return hitpoint_; }
      set {
        // Hitpoint is a separate BallTrail reference, not one of the entries in Trails; null
        // clears it.
        hitpoint_ = value;
      }
    }

  }

  public sealed partial class SoccerHitResp : pb::IMessage<SoccerHitResp> {
    /// <summary>
    /// Parser for SoccerHitResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<SoccerHitResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 98.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[98]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class SoccerBallPush : pb::IMessage<SoccerBallPush> {
    /// <summary>
    /// Parser for SoccerBallPush: a BallTrail list and an int list named Frames.
    /// </summary>
    public static pb::MessageParser<SoccerBallPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 99.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[99]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.BallTrail> Trails {
      get { return trails_; }
    }

    public global::Google.Protobuf.Collections.RepeatedField<int> Frames {
      // The int list is filled in place. Its length is not tied to Trails.Count by anything in
      // this class.
      get { return frames_; }
    }

  }

  public sealed partial class BallTrail : pb::IMessage<BallTrail> {
    /// <summary>
    /// Parser for BallTrail, just TrailX and TrailY ints.
    /// </summary>
    public static pb::MessageParser<BallTrail> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 100.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[100]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int TrailX {
      get { return trailX_; }
      set {
        trailX_ = value;
      }
    }

    public int TrailY {
      get { return trailY_; }
      set {
        // Both coordinates are ints, so a fractional point such as 4.5 must be converted, becoming
        // 4 under a C# cast.
        trailY_ = value;
      }
    }

  }

  public sealed partial class SoccerGoalPush : pb::IMessage<SoccerGoalPush> {
    /// <summary>
    /// Parser for SoccerGoalPush, a single bool Red.
    /// </summary>
    public static pb::MessageParser<SoccerGoalPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 101.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[101]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public bool Red {
      get { return red_; }
      set {
        red_ = value;
      }
    }

  }

  public sealed partial class EnterSGRangeReq : pb::IMessage<EnterSGRangeReq> {
    /// <summary>
    /// Parser for EnterSGRangeReq: a Uid and the bool Enter.
    /// </summary>
    public static pb::MessageParser<EnterSGRangeReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 102.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[102]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Enter {
      get { return enter_; }
      set {
        enter_ = value;
      }
    }

  }

  public sealed partial class EnterSGRangeResp : pb::IMessage<EnterSGRangeResp> {
    /// <summary>
    /// Parser for EnterSGRangeResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<EnterSGRangeResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 103.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[103]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class SoccerMatchPush : pb::IMessage<SoccerMatchPush> {
    /// <summary>
    /// Parser for SoccerMatchPush: a list of SoccerPlayerSimpleView and one EasyPos named Ball.
    /// </summary>
    public static pb::MessageParser<SoccerMatchPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 104.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[104]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.SoccerPlayerSimpleView> SpsvList {
      // Getter-only; add views to it rather than replacing it.
      get { return spsvList_; }
    }

    public global::Msg.EasyPos Ball {
      get { return ball_; }
      set {
        // Ball reuses EasyPos, so it also carries a Uid string and PosZ alongside the coordinates.
        ball_ = value;
      }
    }

  }

  public sealed partial class SoccerPlayerSimpleView : pb::IMessage<SoccerPlayerSimpleView> {
    /// <summary>
    /// Parser for SoccerPlayerSimpleView: Uid, an EasyPos Position, ActionStatus and
    /// PerformanceStatus. Spectator has the same four fields but is a distinct type, so one cannot
    /// be assigned to the other; copying is done field by field.
    /// </summary>
    public static pb::MessageParser<SoccerPlayerSimpleView> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 105.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[105]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Msg.EasyPos Position {
      get { return position_; }
      set {
        // Position holds an EasyPos reference; null is allowed, and the EasyPos carries its own
        // Uid besides this message's Uid.
        position_ = value;
      }
    }

    public int ActionStatus {
      get { return actionStatus_; }
      set {
        actionStatus_ = value;
      }
    }

    public int PerformanceStatus {
      get { return performanceStatus_; }
      set {
        performanceStatus_ = value;
      }
    }

  }

  public sealed partial class SoccerSpectatorsPush : pb::IMessage<SoccerSpectatorsPush> {
    /// <summary>
    /// Parser for SoccerSpectatorsPush: a Spectator list, Inc as playerDSV records and Dec as
    /// strings.
    /// </summary>
    public static pb::MessageParser<SoccerSpectatorsPush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 106.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[106]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.Spectator> SpectatorList {
      get { return spectatorList_; }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.playerDSV> Inc {
      // Inc holds full playerDSV records while Dec holds only strings, the same split as posResp's
      // IncPlayers and DecPlayers.
      get { return inc_; }
    }

    public global::Google.Protobuf.Collections.RepeatedField<string> Dec {
      get { return dec_; }
    }

  }

  public sealed partial class Spectator : pb::IMessage<Spectator> {
    /// <summary>
    /// Parser for Spectator, which has the same shape as SoccerPlayerSimpleView.
    /// </summary>
    public static pb::MessageParser<Spectator> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 107.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[107]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Msg.EasyPos Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    public int ActionStatus {
      get { return actionStatus_; }
      set {
        actionStatus_ = value;
      }
    }

    public int PerformanceStatus {
      get { return performanceStatus_; }
      set {
        performanceStatus_ = value;
      }
    }

  }

  public sealed partial class SendBubbleReq : pb::IMessage<SendBubbleReq> {
    /// <summary>
    /// Parser for SendBubbleReq: Uid and Content strings.
    /// </summary>
    public static pb::MessageParser<SendBubbleReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 108.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[108]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class SendBubbleResp : pb::IMessage<SendBubbleResp> {
    /// <summary>
    /// Parser for SendBubbleResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<SendBubbleResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 109.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[109]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class BubblePush : pb::IMessage<BubblePush> {
    /// <summary>
    /// Parser for BubblePush, which has the same Uid and Content pair as SendBubbleReq, so a push
    /// can be built by copying both strings.
    /// </summary>
    public static pb::MessageParser<BubblePush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 110.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[110]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class LeaveMeAloneReq : pb::IMessage<LeaveMeAloneReq> {
    /// <summary>
    /// Parser for LeaveMeAloneReq: a Uid and the bool Open.
    /// </summary>
    public static pb::MessageParser<LeaveMeAloneReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 111.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[111]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Open {
      get { return open_; }
      set {
        open_ = value;
      }
    }

  }

  public sealed partial class LeaveMeAloneResp : pb::IMessage<LeaveMeAloneResp> {
    /// <summary>
    /// Parser for LeaveMeAloneResp: Code and the bool Open.
    /// </summary>
    public static pb::MessageParser<LeaveMeAloneResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 112.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[112]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public bool Open {
      get { return open_; }
      set {
        open_ = value;
      }
    }

  }

  public sealed partial class LeaveMeAlonePush : pb::IMessage<LeaveMeAlonePush> {
    /// <summary>
    /// Parser for LeaveMeAlonePush: a Uid and Open, the same fields as the request.
    /// </summary>
    public static pb::MessageParser<LeaveMeAlonePush> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 113.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[113]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Open {
      get { return open_; }
      set {
        open_ = value;
      }
    }

  }

  public sealed partial class AgoraTokenReq : pb::IMessage<AgoraTokenReq> {
    /// <summary>
    /// Parser for AgoraTokenReq: Uid and Roomid strings.
    /// </summary>
    public static pb::MessageParser<AgoraTokenReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 114.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[114]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Roomid {
      get { return roomid_; }
      set {
        roomid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class AgoraTokenResp : pb::IMessage<AgoraTokenResp> {
    /// <summary>
    /// Parser for AgoraTokenResp: Code, Agoratoken and Roomid.
    /// </summary>
    public static pb::MessageParser<AgoraTokenResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 115.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[115]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public string Agoratoken {
      get { return agoratoken_; }
      set {
        // Agoratoken is stored exactly as given; the setter checks only for null.
        agoratoken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Roomid {
      get { return roomid_; }
      set {
        roomid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class ReportForBanReq : pb::IMessage<ReportForBanReq> {
    /// <summary>
    /// Parser for ReportForBanReq: Uid, Banuid, Banreason and Evidencestr, all strings.
    /// </summary>
    public static pb::MessageParser<ReportForBanReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 116.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[116]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Banuid {
      get { return banuid_; }
      set {
        banuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Banreason {
      get { return banreason_; }
      set {
        banreason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Evidencestr {
      get { return evidencestr_; }
      set {
        // Evidencestr rejects null but has no length limit here.
        evidencestr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class ReportForBanResp : pb::IMessage<ReportForBanResp> {
    /// <summary>
    /// Parser for ReportForBanResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<ReportForBanResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 117.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[117]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class StarsReq : pb::IMessage<StarsReq> {
    /// <summary>
    /// Parser for StarsReq, a Uid only. Its reply type is named StarResp, without the s.
    /// </summary>
    public static pb::MessageParser<StarsReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 118.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[118]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class StarResp : pb::IMessage<StarResp> {
    /// <summary>
    /// Parser for StarResp: Code and a StarDSV list named Allstars.
    /// </summary>
    public static pb::MessageParser<StarResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 119.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[119]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.StarDSV> Allstars {
      // Getter-only list of StarDSV, filled with Add or AddRange.
      get { return allstars_; }
    }

  }

  public sealed partial class StarDSV : pb::IMessage<StarDSV> {
    /// <summary>
    /// Parser for StarDSV: a Uid, a nested basePlayer, FollowNums, Fbio and a nested location.
    /// </summary>
    public static pb::MessageParser<StarDSV> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 120.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[120]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        // This Uid sits beside Base, which carries its own Uid; nothing in these setters keeps the
        // two equal.
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Msg.basePlayer Base {
      get { return base_; }
      set {
        base_ = value;
      }
    }

    public int FollowNums {
      get { return followNums_; }
      set {
        // FollowNums is a plain int, stored as given.
        followNums_ = value;
      }
    }

    public string Fbio {
      get { return fbio_; }
      set {
        fbio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Msg.location Location {
      get { return location_; }
      set {
        // Location holds a location reference; null is accepted and clears it.
        location_ = value;
      }
    }

  }

  public sealed partial class DeleteAccountReq : pb::IMessage<DeleteAccountReq> {
    /// <summary>
    /// Parser for DeleteAccountReq: Uid and Reason strings.
    /// </summary>
    public static pb::MessageParser<DeleteAccountReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 121.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[121]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Reason {
      get { return reason_; }
      set {
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class DeleteAccountResp : pb::IMessage<DeleteAccountResp> {
    /// <summary>
    /// Parser for DeleteAccountResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<DeleteAccountResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 122.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[122]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class StarFeelingReq : pb::IMessage<StarFeelingReq> {
    /// <summary>
    /// Parser for StarFeelingReq: Uid and Content, the same shape as createMessageReq.
    /// </summary>
    public static pb::MessageParser<StarFeelingReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 123.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[123]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class StarFeelingResp : pb::IMessage<StarFeelingResp> {
    /// <summary>
    /// Parser for StarFeelingResp: Code and one hgMes, the same shape as createMessageResp.
    /// </summary>
    public static pb::MessageParser<StarFeelingResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 124.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[124]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public global::Msg.hgMes SingleMes {
      get { return singleMes_; }
      set {
        singleMes_ = value;
      }
    }

  }

  public sealed partial class StarFeelingListReq : pb::IMessage<StarFeelingListReq> {
    /// <summary>
    /// Parser for StarFeelingListReq: Uid, Starid and a long Lastindex.
    /// </summary>
    public static pb::MessageParser<StarFeelingListReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 125.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[125]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Starid {
      get { return starid_; }
      set {
        starid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public long Lastindex {
      get { return lastindex_; }
      set {
        // Lastindex is a long, so any 64-bit value fits; an int index widens into it without a
        // cast.
        lastindex_ = value;
      }
    }

  }

  public sealed partial class StarFeelingListResp : pb::IMessage<StarFeelingListResp> {
    /// <summary>
    /// Parser for StarFeelingListResp: Code and a list of hgMes.
    /// </summary>
    public static pb::MessageParser<StarFeelingListResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 126.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[126]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public global::Google.Protobuf.Collections.RepeatedField<global::Msg.hgMes> FeelingList {
      // Getter-only hgMes list, filled in place like getMessageBoardResp.MesList.
      get { return feelingList_; }
    }

  }

  public sealed partial class StarFollowReq : pb::IMessage<StarFollowReq> {
    /// <summary>
    /// Parser for StarFollowReq: Uid, Starid and the bool Follow.
    /// </summary>
    public static pb::MessageParser<StarFollowReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 127.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[127]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Starid {
      get { return starid_; }
      set {
        starid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Follow {
      get { return follow_; }
      set {
        follow_ = value;
      }
    }

  }

  public sealed partial class StarFollowResp : pb::IMessage<StarFollowResp> {
    /// <summary>
    /// Parser for StarFollowResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<StarFollowResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 128.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[128]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class StarFeelingDelReq : pb::IMessage<StarFeelingDelReq> {
    /// <summary>
    /// Parser for StarFeelingDelReq: Uid and a Mid string.
    /// </summary>
    public static pb::MessageParser<StarFeelingDelReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 129.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[129]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Mid {
      get { return mid_; }
      set {
        mid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class StarFeelingDelResp : pb::IMessage<StarFeelingDelResp> {
    /// <summary>
    /// Parser for StarFeelingDelResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<StarFeelingDelResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 130.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[130]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class LikeStarFeelingReq : pb::IMessage<LikeStarFeelingReq> {
    /// <summary>
    /// Parser for LikeStarFeelingReq: Uid, Mid and Sid strings, plus the bool Like.
    /// </summary>
    public static pb::MessageParser<LikeStarFeelingReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 131.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[131]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Mid {
      get { return mid_; }
      set {
        mid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Sid {
      get { return sid_; }
      set {
        sid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Like {
      get { return like_; }
      set {
        // Like is a bool, the same type as messageLikeReq.Like.
        like_ = value;
      }
    }

  }

  public sealed partial class LikeStarFeelingResp : pb::IMessage<LikeStarFeelingResp> {
    /// <summary>
    /// Parser for LikeStarFeelingResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<LikeStarFeelingResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 132.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[132]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  public sealed partial class CheckFollowReq : pb::IMessage<CheckFollowReq> {
    /// <summary>
    /// Parser for CheckFollowReq: Uid and Starid strings.
    /// </summary>
    public static pb::MessageParser<CheckFollowReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 133.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[133]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Starid {
      get { return starid_; }
      set {
        starid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

  }

  public sealed partial class CheckFollowResp : pb::IMessage<CheckFollowResp> {
    /// <summary>
    /// Parser for CheckFollowResp: Code and the bool Follow.
    /// </summary>
    public static pb::MessageParser<CheckFollowResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 134.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[134]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    public bool Follow {
      get { return follow_; }
      set {
        follow_ = value;
      }
    }

  }

  public sealed partial class BanOpenMcReq : pb::IMessage<BanOpenMcReq> {
    /// <summary>
    /// Parser for BanOpenMcReq: a Uid and the bool Block.
    /// </summary>
    public static pb::MessageParser<BanOpenMcReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 135.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[135]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool Block {
      get { return block_; }
      set {
        block_ = value;
      }
    }

  }

  public sealed partial class BanOpenMcResp : pb::IMessage<BanOpenMcResp> {
    /// <summary>
    /// Parser for BanOpenMcResp, a Code-only reply.
    /// </summary>
    public static pb::MessageParser<BanOpenMcResp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 136 is the last entry in the ReleaseReflection type table. A message added at the
      // end of the descriptor would take index 137 and needs a matching entry after this one.
      get { return global::Msg.ReleaseReflection.Descriptor.MessageTypes[136]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

  }

  #endregion

}

#endregion Designer generated code
