#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.Arcus.Protos {

  /// <summary>Holder for reflection information generated from arcus_params.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public static class ArcusParamsReflection {

    #region Descriptor
    /// <summary>File descriptor for arcus_params.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor. The runtime guarantees that constructor
      // has finished, once, before this getter runs, so callers never see the unset null value. If
      // construction threw, this access throws TypeInitializationException instead of returning a
      // descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below, and nothing else in this class writes it. It
    /// holds the single descriptor instance shared by every reader of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs exactly once, the first time any static member of this class is touched, and the
    /// runtime serializes that run across threads. Reading ArcusEnumsReflection.Descriptor inside
    /// it triggers that class's own static constructor first, so the dependency is built before
    /// this one. Any exception here, such as malformed Base64 or descriptor bytes that fail to
    /// build, leaves the type permanently unusable for the rest of the process.
    /// </summary>
    static ArcusParamsReflection() {
      // string.Concat joins the chunk lines, in their written order, into one Base64 string before
      // decoding. Splitting into chunks only keeps each source line short; the decoded bytes
      // depend only on the joined text. Convert.FromBase64String throws FormatException if the
      // joined text has invalid characters or a length that is not a multiple of four. Editing,
      // reordering or dropping any chunk therefore breaks decoding or changes the descriptor the
      // library builds.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJhcmN1c19wYXJhbXMucHJvdG8SC2FyY3VzcGFyYW1zGhFhcmN1c19lbnVt",
            "cy5wcm90byJeCglFdGhDb25maWcSEgoKbGlua19zcGVlZBgBIAEoDRIRCgls",
            "aW5rX3JvbGUYAiABKA0SKgoJYW5lZ19tb2RlGAMgASgOMhcuYXJjdXNwYXJh",
            "bXMuQ2xBbmVnTW9kZSIeCgtQaW5nUmVxdWVzdBIPCgdtZXNzYWdlGAEgASgJ",
            "Ih8KDFBpbmdSZXNwb25zZRIPCgdtZXNzYWdlGAEgASgJImAKDkRldmljZUlk",
            "ZW50aXR5EhIKCmRldmljZV9lYW4YASABKAkSFQoNc2VyaWFsX251bWJlchgC",
            "IAEoCRIPCgdlYW5fcmF3GAMgASgEEhIKCnNlcmlhbF9yYXcYBCABKAQiNgoQ",
            "RGV2aWNlSWRlbnRpZmllchILCgNlYW4YASABKAQSFQoNc2VyaWFsX251bWJl",
            "chgCIAEoBCJcChZTY2FuRm9yRGV2aWNlc1Jlc3BvbnNlEhQKDGRldmljZV9j",
            "b3VudBgBIAEoBRIsCgdkZXZpY2VzGAIgAygLMhsuYXJjdXNwYXJhbXMuRGV2",
            "aWNlSWRlbnRpdHkiQAoPRGV2aWNlSWRSZXF1ZXN0Ei0KBmRldmljZRgBIAEo",
            "CzIdLmFyY3VzcGFyYW1zLkRldmljZUlkZW50aWZpZXIiWwoYU2V0RGV2aWNl",
            "Tmlja25hbWVSZXF1ZXN0Ei0KBmRldmljZRgBIAEoCzIdLmFyY3VzcGFyYW1z",
            "LkRldmljZUlkZW50aWZpZXISEAoIbmlja25hbWUYAiABKAkidAobU2V0SW50",
            "ZXJmYWNlTmlja25hbWVSZXF1ZXN0Ei0KBmRldmljZRgBIAEoCzIdLmFyY3Vz",
            "cGFyYW1zLkRldmljZUlkZW50aWZpZXISFAoMaW50ZXJmYWNlX2lkGAIgASgF",
            "EhAKCG5pY2tuYW1lGAMgASgJIo4BCh9TZXRFdGhlcm5ldEludGVyZmFjZU1v",
            "ZGVSZXF1ZXN0Ei0KBmRldmljZRgBIAEoCzIdLmFyY3VzcGFyYW1zLkRldmlj",
            "ZUlkZW50aWZpZXISFAoMaW50ZXJmYWNlX2lkGAIgASgFEiYKBmNvbmZpZxgD",
            "IAEoCzIWLmFyY3VzcGFyYW1zLkV0aENvbmZpZyJrCiRHZXRTdXBwb3J0ZWRF",
            "dGhJbnRlcmZhY2VNb2Rlc1JlcXVlc3QSLQoGZGV2aWNlGAEgASgLMh0uYXJj",
            "dXNwYXJhbXMuRGV2aWNlSWRlbnRpZmllchIUCgxpbnRlcmZhY2VfaWQYAiAB",
            "KAUiTwolR2V0U3VwcG9ydGVkRXRoSW50ZXJmYWNlTW9kZXNSZXNwb25zZRIm",
            "CgZjb25maWcYASABKAsyFi5hcmN1c3BhcmFtcy5FdGhDb25maWciRQoUR2V0",
            "RGV2aWNlSW5mb1JlcXVlc3QSLQoGZGV2aWNlGAEgASgLMh0uYXJjdXNwYXJh",
            "bXMuRGV2aWNlSWRlbnRpZmllciLQAQoVR2V0RGV2aWNlSW5mb1Jlc3BvbnNl",
            "EgwKBG5hbWUYASABKAkSGAoQZmlybXdhcmVfdmVyc2lvbhgCIAEoCRISCgpk",
            "ZXZpY2VfZWFuGAMgASgJEhUKDXNlcmlhbF9udW1iZXIYBCABKAkSGgoSYm9v",
            "dGxvYWRlcl92ZXJzaW9uGAUgASgJEhQKDHBjYl9yZXZpc2lvbhgGIAEoCRIa",
            "ChJtYW51ZmFjdHVyaW5nX2RhdGUYByABKAkSFgoObnVtX2ludGVyZmFjZXMY",
            "CCABKAUiUAofR2V0RGV2aWNlRmlybXdhcmVWZXJzaW9uUmVxdWVzdBItCgZk",
            "ZXZpY2UYASABKAsyHS5hcmN1c3BhcmFtcy5EZXZpY2VJZGVudGlmaWVyIjwK",
            "IEdldERldmljZUZpcm13YXJlVmVyc2lvblJlc3BvbnNlEhgKEGZpcm13YXJl",
            "X3ZlcnNpb24YASABKAkiSQoYR2V0RGV2aWNlTmlja25hbWVSZXF1ZXN0Ei0K",
            "BmRldmljZRgBIAEoCzIdLmFyY3VzcGFyYW1zLkRldmljZUlkZW50aWZpZXIi",
            "LQoZR2V0RGV2aWNlTmlja25hbWVSZXNwb25zZRIQCghuaWNrbmFtZRgBIAEo",
            "CSJFChRHZXREZXZpY2VOYW1lUmVxdWVzdBItCgZkZXZpY2UYASABKAsyHS5h",
            "cmN1c3BhcmFtcy5EZXZpY2VJZGVudGlmaWVyIiUKFUdldERldmljZU5hbWVS",
            "ZXNwb25zZRIMCgRuYW1lGAEgASgJIl4KF0dldEludGVyZmFjZUluZm9SZXF1",
            "ZXN0Ei0KBmRldmljZRgBIAEoCzIdLmFyY3VzcGFyYW1zLkRldmljZUlkZW50",
            "aWZpZXISFAoMaW50ZXJmYWNlX2lkGAIgASgFIscCChhHZXRJbnRlcmZhY2VJ",
            "bmZvUmVzcG9uc2USKgoKZXRoX2NvbmZpZxgBIAEoCzIWLmFyY3VzcGFyYW1z",
            "LkV0aENvbmZpZxIxChFzdXBwb3J0ZWRfY29uZmlncxgCIAEoCzIWLmFyY3Vz",
            "cGFyYW1zLkV0aENvbmZpZxI0Cg5pbnRlcmZhY2VfdHlwZRgDIAEoDjIcLmFy",
            "Y3VzcGFyYW1zLkNsSW50ZXJmYWNlVHlwZRIsCgpsaW5rX3N0YXRlGAQgASgO",
            "MhguYXJjdXNwYXJhbXMuQ2xMaW5rU3RhdGUSNAoSY3VycmVudF9saW5rX3Nw",
            "ZWVkGAUgASgOMhguYXJjdXNwYXJhbXMuQ2xMaW5rU3BlZWQSMgoRY3VycmVu",
            "dF9saW5rX3JvbGUYBiABKA4yFy5hcmN1c3BhcmFtcy5DbExpbmtSb2xlImIK",
            "G0dldEludGVyZmFjZU5pY2tuYW1lUmVxdWVzdBItCgZkZXZpY2UYASABKAsy",
            "HS5hcmN1c3BhcmFtcy5EZXZpY2VJZGVudGlmaWVyEhQKDGludGVyZmFjZV9p",
            "ZBgCIAEoBSIwChxHZXRJbnRlcmZhY2VOaWNrbmFtZVJlc3BvbnNlEhAKCG5p",
            "Y2tuYW1lGAEgASgJIkgKF0dldE51bUludGVyZmFjZXNSZXF1ZXN0Ei0KBmRl",
            "dmljZRgBIAEoCzIdLmFyY3VzcGFyYW1zLkRldmljZUlkZW50aWZpZXIiMgoY",
            "R2V0TnVtSW50ZXJmYWNlc1Jlc3BvbnNlEhYKDm51bV9pbnRlcmZhY2VzGAEg",
            "ASgFIloKE0dldFRjMTBTdGF0ZVJlcXVlc3QSLQoGZGV2aWNlGAEgASgLMh0u",
            "YXJjdXNwYXJhbXMuRGV2aWNlSWRlbnRpZmllchIUCgxpbnRlcmZhY2VfaWQY",
            "AiABKAUiPwoUR2V0VGMxMFN0YXRlUmVzcG9uc2USJwoFc3RhdGUYASABKA4y",
            "GC5hcmN1c3BhcmFtcy5DbFRjMTBTdGF0ZSKKAQoWU2VuZFRjMTBDb21tYW5k",
            "UmVxdWVzdBItCgZkZXZpY2UYASABKAsyHS5hcmN1c3BhcmFtcy5EZXZpY2VJ",
            "ZGVudGlmaWVyEhQKDGludGVyZmFjZV9pZBgCIAEoBRIrCgdjb21tYW5kGAMg",
            "ASgOMhouYXJjdXNwYXJhbXMuQ2xUYzEwQ29tbWFuZCIqChdTZW5kVGMxMENv",
            "bW1hbmRSZXNwb25zZRIPCgdzdWNjZXNzGAEgASgIImAKGVN1YnNjcmliZVRj",
            "MTBTdGF0ZVJlcXVlc3QSLQoGZGV2aWNlGAEgASgLMh0uYXJjdXNwYXJhbXMu",
            "RGV2aWNlSWRlbnRpZmllchIUCgxpbnRlcmZhY2VfaWQYAiABKAUihQEKFVRj",
            "MTBTdGF0ZUNoYW5nZWRFdmVudBItCgZkZXZpY2UYASABKAsyHS5hcmN1c3Bh",
            "cmFtcy5EZXZpY2VJZGVudGlmaWVyEhQKDGludGVyZmFjZV9pZBgCIAEoBRIn",
            "CgVzdGF0ZRgDIAEoDjIYLmFyY3VzcGFyYW1zLkNsVGMxMFN0YXRlIkYKFUlk",
            "ZW50aWZ5RGV2aWNlUmVxdWVzdBItCgZkZXZpY2UYASABKAsyHS5hcmN1c3Bh",
            "cmFtcy5EZXZpY2VJZGVudGlmaWVyIl8KGElkZW50aWZ5SW50ZXJmYWNlUmVx",
            "dWVzdBItCgZkZXZpY2UYASABKAsyHS5hcmN1c3BhcmFtcy5EZXZpY2VJZGVu",
            "dGlmaWVyEhQKDGludGVyZmFjZV9pZBgCIAEoBSJVCg5SZWFkRGNxUmVxdWVz",
            "dBItCgZkZXZpY2UYASABKAsyHS5hcmN1c3BhcmFtcy5EZXZpY2VJZGVudGlm",
            "aWVyEhQKDGludGVyZmFjZV9pZBgCIAEoBSJ4Cg9SZWFkRGNxUmVzcG9uc2US",
            "CwoDc3FpGAEgASgNEg4KBmxvd2VzdBgCIAEoDRIQCghwZWFrX21zZRgDIAEo",
            "DRIWCg5wZWFrX21zZV93b3JzdBgEIAEoDRILCgNtc2UYBSABKA0SEQoJbXNl",
            "X3dvcnN0GAYgASgNIloKE1J1bkNhYmxlVGVzdFJlcXVlc3QSLQoGZGV2aWNl",
            "GAEgASgLMh0uYXJjdXNwYXJhbXMuRGV2aWNlSWRlbnRpZmllchIUCgxpbnRl",
            "cmZhY2VfaWQYAiABKAUiXgoUUnVuQ2FibGVUZXN0UmVzcG9uc2USNAoOaGFy",
            "bmVzc19zdGF0dXMYASABKA4yHC5hcmN1c3BhcmFtcy5DbEhhcm5lc3NTdGF0",
            "dXMSEAoIZGlzdGFuY2UYAiABKA0iagoSU2V0TG9vcGJhY2tSZXF1ZXN0Ei0K",
            "BmRldmljZRgBIAEoCzIdLmFyY3VzcGFyYW1zLkRldmljZUlkZW50aWZpZXIS",
            "FAoMaW50ZXJmYWNlX2lkGAIgASgFEg8KB2VuYWJsZWQYAyABKAgiXgoXR2V0",
            "TG9vcGJhY2tTdGF0ZVJlcXVlc3QSLQoGZGV2aWNlGAEgASgLMh0uYXJjdXNw",
            "YXJhbXMuRGV2aWNlSWRlbnRpZmllchIUCgxpbnRlcmZhY2VfaWQYAiABKAUi",
            "KwoYR2V0TG9vcGJhY2tTdGF0ZVJlc3BvbnNlEg8KB2VuYWJsZWQYASABKAgi",
            "3AEKFVBhY2tldEdlbmVyYXRvckNvbmZpZxI/CgxwYXlsb2FkX3NpemUYASAB",
            "KA4yKS5hcmN1c3BhcmFtcy5DbFBhY2tldEdlbmVyYXRvclBheWxvYWRTaXpl",
            "Ej8KDHBheWxvYWRfdHlwZRgCIAEoDjIpLmFyY3VzcGFyYW1zLkNsUGFja2V0",
            "R2VuZXJhdG9yUGF5bG9hZFR5cGUSHAoUZ2VuZXJhdGVfYmFkX3BhY2tldHMY",
            "AyABKAgSEgoKYnVyc3Rfc2l6ZRgEIAEoDRIPCgdlbmFibGVkGAUgASgIIpoB",
            "Ch9TZXRQYWNrZXRHZW5lcmF0b3JDb25maWdSZXF1ZXN0Ei0KBmRldmljZRgB",
            "IAEoCzIdLmFyY3VzcGFyYW1zLkRldmljZUlkZW50aWZpZXISFAoMaW50ZXJm",
            "YWNlX2lkGAIgASgFEjIKBmNvbmZpZxgDIAEoCzIiLmFyY3VzcGFyYW1zLlBh",
            "Y2tldEdlbmVyYXRvckNvbmZpZyJmCh9HZXRQYWNrZXRHZW5lcmF0b3JDb25m",
            "aWdSZXF1ZXN0Ei0KBmRldmljZRgBIAEoCzIdLmFyY3VzcGFyYW1zLkRldmlj",
            "ZUlkZW50aWZpZXISFAoMaW50ZXJmYWNlX2lkGAIgASgFIlYKIEdldFBhY2tl",
            "dEdlbmVyYXRvckNvbmZpZ1Jlc3BvbnNlEjIKBmNvbmZpZxgBIAEoCzIiLmFy",
            "Y3VzcGFyYW1zLlBhY2tldEdlbmVyYXRvckNvbmZpZyJNChxHZXREZXZpY2VD",
            "YXBhYmlsaXRpZXNSZXF1ZXN0Ei0KBmRldmljZRgBIAEoCzIdLmFyY3VzcGFy",
            "YW1zLkRldmljZUlkZW50aWZpZXIiNQodR2V0RGV2aWNlQ2FwYWJpbGl0aWVz",
            "UmVzcG9uc2USFAoMY2FwYWJpbGl0aWVzGAEgASgEImYKH0dldEludGVyZmFj",
            "ZUNhcGFiaWxpdGllc1JlcXVlc3QSLQoGZGV2aWNlGAEgASgLMh0uYXJjdXNw",
            "YXJhbXMuRGV2aWNlSWRlbnRpZmllchIUCgxpbnRlcmZhY2VfaWQYAiABKAUi",
            "OAogR2V0SW50ZXJmYWNlQ2FwYWJpbGl0aWVzUmVzcG9uc2USFAoMY2FwYWJp",
            "bGl0aWVzGAEgASgEImUKHVVwZGF0ZUZpcm13YXJlRnJvbVBhdGhSZXF1ZXN0",
            "Ei0KBmRldmljZRgBIAEoCzIdLmFyY3VzcGFyYW1zLkRldmljZUlkZW50aWZp",
            "ZXISFQoNZmlybXdhcmVfcGF0aBgCIAEoCSJlCh1VcGRhdGVGaXJtd2FyZUZy",
            "b21CbG9iUmVxdWVzdBItCgZkZXZpY2UYASABKAsyHS5hcmN1c3BhcmFtcy5E",
            "ZXZpY2VJZGVudGlmaWVyEhUKDWZpcm13YXJlX2Jsb2IYAiABKAwiTQoWVXBk",
            "YXRlRmlybXdhcmVSZXNwb25zZRIzCgZyZXN1bHQYASABKA4yIy5hcmN1c3Bh",
            "cmFtcy5DbEZpcm13YXJlVXBkYXRlUmVzdWx0ItICChRBcmN1c0NvbmZpZ0V2",
            "ZW50QXJncxItCgZkZXZpY2UYASABKAsyHS5hcmN1c3BhcmFtcy5EZXZpY2VJ",
            "ZGVudGlmaWVyEkwKG3NldF9kZXZpY2Vfbmlja25hbWVfcmVxdWVzdBgCIAEo",
            "CzIlLmFyY3VzcGFyYW1zLlNldERldmljZU5pY2tuYW1lUmVxdWVzdEgAElIK",
            "HnNldF9pbnRlcmZhY2Vfbmlja25hbWVfcmVxdWVzdBgDIAEoCzIoLmFyY3Vz",
            "cGFyYW1zLlNldEludGVyZmFjZU5pY2tuYW1lUmVxdWVzdEgAElsKI3NldF9l",
            "dGhlcm5ldF9pbnRlcmZhY2VfbW9kZV9yZXF1ZXN0GAQgASgLMiwuYXJjdXNw",
            "YXJhbXMuU2V0RXRoZXJuZXRJbnRlcmZhY2VNb2RlUmVxdWVzdEgAQgwKCmV2",
            "ZW50X2RhdGFCFqoCE0t2YXNlci5BcmN1cy5Qcm90b3NiBnByb3RvMw=="));
      // The first argument is the decoded descriptor bytes. The second lists the files this one
      // depends on; here only the enums descriptor, which must resolve for any type it supplies.
      // The outer GeneratedClrTypeInfo passes null for this file's top-level enums and extensions,
      // then an array of 53 per-message entries. Those entries are matched to the messages in the
      // descriptor by position, so their order must follow the descriptor's message order. Within
      // each entry, the property-name array is matched by position to the message's declared
      // fields. For example, in the SetDeviceNicknameRequest entry the first field binds to Device
      // and the second to Nickname. Every entry supplies its class's static Parser, which the
      // library uses to create instances when parsing through reflection. Every entry except the
      // last passes null for oneofs, nested enums and nested types. ArcusConfigEventArgs alone
      // declares one oneof, named EventData, alongside its four properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Kvaser.Arcus.Protos.ArcusEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.EthConfig), global::Kvaser.Arcus.Protos.EthConfig.Parser, new[]{ "LinkSpeed", "LinkRole", "AnegMode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.PingRequest), global::Kvaser.Arcus.Protos.PingRequest.Parser, new[]{ "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.PingResponse), global::Kvaser.Arcus.Protos.PingResponse.Parser, new[]{ "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.DeviceIdentity), global::Kvaser.Arcus.Protos.DeviceIdentity.Parser, new[]{ "DeviceEan", "SerialNumber", "EanRaw", "SerialRaw" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.DeviceIdentifier), global::Kvaser.Arcus.Protos.DeviceIdentifier.Parser, new[]{ "Ean", "SerialNumber" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.ScanForDevicesResponse), global::Kvaser.Arcus.Protos.ScanForDevicesResponse.Parser, new[]{ "DeviceCount", "Devices" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.DeviceIdRequest), global::Kvaser.Arcus.Protos.DeviceIdRequest.Parser, new[]{ "Device" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.SetDeviceNicknameRequest), global::Kvaser.Arcus.Protos.SetDeviceNicknameRequest.Parser, new[]{ "Device", "Nickname" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.SetInterfaceNicknameRequest), global::Kvaser.Arcus.Protos.SetInterfaceNicknameRequest.Parser, new[]{ "Device", "InterfaceId", "Nickname" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.SetEthernetInterfaceModeRequest), global::Kvaser.Arcus.Protos.SetEthernetInterfaceModeRequest.Parser, new[]{ "Device", "InterfaceId", "Config" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetSupportedEthInterfaceModesRequest), global::Kvaser.Arcus.Protos.GetSupportedEthInterfaceModesRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetSupportedEthInterfaceModesResponse), global::Kvaser.Arcus.Protos.GetSupportedEthInterfaceModesResponse.Parser, new[]{ "Config" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceInfoRequest), global::Kvaser.Arcus.Protos.GetDeviceInfoRequest.Parser, new[]{ "Device" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceInfoResponse), global::Kvaser.Arcus.Protos.GetDeviceInfoResponse.Parser, new[]{ "Name", "FirmwareVersion", "DeviceEan", "SerialNumber", "BootloaderVersion", "PcbRevision", "ManufacturingDate", "NumInterfaces" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceFirmwareVersionRequest), global::Kvaser.Arcus.Protos.GetDeviceFirmwareVersionRequest.Parser, new[]{ "Device" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceFirmwareVersionResponse), global::Kvaser.Arcus.Protos.GetDeviceFirmwareVersionResponse.Parser, new[]{ "FirmwareVersion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceNicknameRequest), global::Kvaser.Arcus.Protos.GetDeviceNicknameRequest.Parser, new[]{ "Device" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceNicknameResponse), global::Kvaser.Arcus.Protos.GetDeviceNicknameResponse.Parser, new[]{ "Nickname" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceNameRequest), global::Kvaser.Arcus.Protos.GetDeviceNameRequest.Parser, new[]{ "Device" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceNameResponse), global::Kvaser.Arcus.Protos.GetDeviceNameResponse.Parser, new[]{ "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetInterfaceInfoRequest), global::Kvaser.Arcus.Protos.GetInterfaceInfoRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetInterfaceInfoResponse), global::Kvaser.Arcus.Protos.GetInterfaceInfoResponse.Parser, new[]{ "EthConfig", "SupportedConfigs", "InterfaceType", "LinkState", "CurrentLinkSpeed", "CurrentLinkRole" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetInterfaceNicknameRequest), global::Kvaser.Arcus.Protos.GetInterfaceNicknameRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetInterfaceNicknameResponse), global::Kvaser.Arcus.Protos.GetInterfaceNicknameResponse.Parser, new[]{ "Nickname" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetNumInterfacesRequest), global::Kvaser.Arcus.Protos.GetNumInterfacesRequest.Parser, new[]{ "Device" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetNumInterfacesResponse), global::Kvaser.Arcus.Protos.GetNumInterfacesResponse.Parser, new[]{ "NumInterfaces" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetTc10StateRequest), global::Kvaser.Arcus.Protos.GetTc10StateRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetTc10StateResponse), global::Kvaser.Arcus.Protos.GetTc10StateResponse.Parser, new[]{ "State" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.SendTc10CommandRequest), global::Kvaser.Arcus.Protos.SendTc10CommandRequest.Parser, new[]{ "Device", "InterfaceId", "Command" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.SendTc10CommandResponse), global::Kvaser.Arcus.Protos.SendTc10CommandResponse.Parser, new[]{ "Success" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.SubscribeTc10StateRequest), global::Kvaser.Arcus.Protos.SubscribeTc10StateRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.Tc10StateChangedEvent), global::Kvaser.Arcus.Protos.Tc10StateChangedEvent.Parser, new[]{ "Device", "InterfaceId", "State" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.IdentifyDeviceRequest), global::Kvaser.Arcus.Protos.IdentifyDeviceRequest.Parser, new[]{ "Device" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.IdentifyInterfaceRequest), global::Kvaser.Arcus.Protos.IdentifyInterfaceRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.ReadDcqRequest), global::Kvaser.Arcus.Protos.ReadDcqRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.ReadDcqResponse), global::Kvaser.Arcus.Protos.ReadDcqResponse.Parser, new[]{ "Sqi", "Lowest", "PeakMse", "PeakMseWorst", "Mse", "MseWorst" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.RunCableTestRequest), global::Kvaser.Arcus.Protos.RunCableTestRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.RunCableTestResponse), global::Kvaser.Arcus.Protos.RunCableTestResponse.Parser, new[]{ "HarnessStatus", "Distance" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.SetLoopbackRequest), global::Kvaser.Arcus.Protos.SetLoopbackRequest.Parser, new[]{ "Device", "InterfaceId", "Enabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetLoopbackStateRequest), global::Kvaser.Arcus.Protos.GetLoopbackStateRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetLoopbackStateResponse), global::Kvaser.Arcus.Protos.GetLoopbackStateResponse.Parser, new[]{ "Enabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.PacketGeneratorConfig), global::Kvaser.Arcus.Protos.PacketGeneratorConfig.Parser, new[]{ "PayloadSize", "PayloadType", "GenerateBadPackets", "BurstSize", "Enabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.SetPacketGeneratorConfigRequest), global::Kvaser.Arcus.Protos.SetPacketGeneratorConfigRequest.Parser, new[]{ "Device", "InterfaceId", "Config" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetPacketGeneratorConfigRequest), global::Kvaser.Arcus.Protos.GetPacketGeneratorConfigRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetPacketGeneratorConfigResponse), global::Kvaser.Arcus.Protos.GetPacketGeneratorConfigResponse.Parser, new[]{ "Config" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceCapabilitiesRequest), global::Kvaser.Arcus.Protos.GetDeviceCapabilitiesRequest.Parser, new[]{ "Device" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetDeviceCapabilitiesResponse), global::Kvaser.Arcus.Protos.GetDeviceCapabilitiesResponse.Parser, new[]{ "Capabilities" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetInterfaceCapabilitiesRequest), global::Kvaser.Arcus.Protos.GetInterfaceCapabilitiesRequest.Parser, new[]{ "Device", "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.GetInterfaceCapabilitiesResponse), global::Kvaser.Arcus.Protos.GetInterfaceCapabilitiesResponse.Parser, new[]{ "Capabilities" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.UpdateFirmwareFromPathRequest), global::Kvaser.Arcus.Protos.UpdateFirmwareFromPathRequest.Parser, new[]{ "Device", "FirmwarePath" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.UpdateFirmwareFromBlobRequest), global::Kvaser.Arcus.Protos.UpdateFirmwareFromBlobRequest.Parser, new[]{ "Device", "FirmwareBlob" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.UpdateFirmwareResponse), global::Kvaser.Arcus.Protos.UpdateFirmwareResponse.Parser, new[]{ "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Kvaser.Arcus.Protos.ArcusConfigEventArgs), global::Kvaser.Arcus.Protos.ArcusConfigEventArgs.Parser, new[]{ "Device", "SetDeviceNicknameRequest", "SetInterfaceNicknameRequest", "SetEthernetInterfaceModeRequest" }, new[]{ "EventData" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
