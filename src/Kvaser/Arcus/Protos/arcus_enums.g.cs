#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Kvaser.Arcus.Protos {

  /// <summary>Holder for reflection information generated from arcus_enums.proto</summary>
  public static class ArcusEnumsReflection {

    #region Descriptor
    /// <summary>File descriptor for arcus_enums.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ArcusEnumsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFhcmN1c19lbnVtcy5wcm90bxILYXJjdXNwYXJhbXMqRAoPQ2xJbnRlcmZh",
            "Y2VUeXBlEhgKFENMX0lOVEVSRkFDRV9UWVBFX1QxEAASFwoTQ0xfSU5URVJG",
            "QUNFX1RZUEVfVBACKjsKC0NsTGlua1N0YXRlEhYKEkNMX0xJTktfU1RBVEVf",
            "RE9XThAAEhQKEENMX0xJTktfU1RBVEVfVVAQASqSAgoLQ2xMaW5rU3BlZWQS",
            "GQoVQ0xfTElOS19TUEVFRF9JTlZBTElEEAASJAogQ0xfTElOS19TUEVFRF8x",
            "ME1CSVRfSEFMRl9EVVBMRVgQARIkCiBDTF9MSU5LX1NQRUVEXzEwTUJJVF9G",
            "VUxMX0RVUExFWBACEiUKIUNMX0xJTktfU1BFRURfMTAwTUJJVF9IQUxGX0RV",
            "UExFWBAEEiUKIUNMX0xJTktfU1BFRURfMTAwTUJJVF9GVUxMX0RVUExFWBAI",
            "EiYKIkNMX0xJTktfU1BFRURfMTAwME1CSVRfSEFMRl9EVVBMRVgQEBImCiJD",
            "TF9MSU5LX1NQRUVEXzEwMDBNQklUX0ZVTExfRFVQTEVYECAqogEKCkNsTGlu",
            "a1JvbGUSGAoUQ0xfTElOS19ST0xFX0lOVkFMSUQQABIXChNDTF9MSU5LX1JP",
            "TEVfTEVBREVSEAESIQodQ0xfTElOS19ST0xFX0xFQURFUl9QUkVGRVJSRUQQ",
            "AhIZChVDTF9MSU5LX1JPTEVfRk9MTE9XRVIQBBIjCh9DTF9MSU5LX1JPTEVf",
            "Rk9MTE9XRVJfUFJFRkVSUkVEEAgqSwoKQ2xBbmVnTW9kZRIZChVDTF9BTkVH",
            "X01PREVfRElTQUJMRUQQABIiCh5DTF9BTkVHX01PREVfSUVFRV9BTkVHX0VO",
            "QUJMRUQQASqcAQoLQ2xUYzEwU3RhdGUSGAoUQ0xfVEMxMF9TVEFURV9OT1JN",
            "QUwQABIXChNDTF9UQzEwX1NUQVRFX1NMRUVQEAESHgoaQ0xfVEMxMF9TVEFU",
            "RV9TTEVFUF9GQUlMRUQQAhIfChtDTF9UQzEwX1NUQVRFX1NMRUVQX0FCT1JU",
            "RUQQAxIZChVDTF9UQzEwX1NUQVRFX1VOS05PV04QBCpHCg1DbFRjMTBDb21t",
            "YW5kEhkKFUNMX1RDMTBfQ09NTUFORF9TTEVFUBAAEhsKF0NMX1RDMTBfQ09N",
            "TUFORF9XQUtFX1VQEAEqaAoPQ2xIYXJuZXNzU3RhdHVzEhoKFkNMX0hBUk5F",
            "U1NfU1RBVFVTX0dPT0QQABIaChZDTF9IQVJORVNTX1NUQVRVU19PUEVOEAES",
            "HQoZQ0xfSEFSTkVTU19TVEFUVVNfU0hPUlRFRBACKnIKHENsUGFja2V0R2Vu",
            "ZXJhdG9yUGF5bG9hZFNpemUSJwojQ0xfUEFDS0VUX0dFTkVSQVRPUl9QQVlM",
            "T0FEX1NJWkVfNjQQABIpCiVDTF9QQUNLRVRfR0VORVJBVE9SX1BBWUxPQURf",
            "U0laRV8xNTE4EAEq5AEKHENsUGFja2V0R2VuZXJhdG9yUGF5bG9hZFR5cGUS",
            "MgouQ0xfUEFDS0VUX0dFTkVSQVRPUl9QQVlMT0FEX1RZUEVfUFNFVURPX1JB",
            "TkRPTRAAEjAKLENMX1BBQ0tFVF9HRU5FUkFUT1JfUEFZTE9BRF9UWVBFX0FM",
            "VEVSTkFUSU5HEAESLQopQ0xfUEFDS0VUX0dFTkVSQVRPUl9QQVlMT0FEX1RZ",
            "UEVfQUxMX09ORVMQAhIvCitDTF9QQUNLRVRfR0VORVJBVE9SX1BBWUxPQURf",
            "VFlQRV9BTExfWkVST0VTEAMqMwoSQ2xEZXZpY2VDYXBhYmlsaXR5Eh0KGUNM",
            "X0RFVklDRV9DQVBBQklMSVRZX05PTkUQACr4AQoVQ2xJbnRlcmZhY2VDYXBh",
            "YmlsaXR5EiAKHENMX0lOVEVSRkFDRV9DQVBBQklMSVRZX05PTkUQABIgChxD",
            "TF9JTlRFUkZBQ0VfQ0FQQUJJTElUWV9UQzEwEAESHwobQ0xfSU5URVJGQUNF",
            "X0NBUEFCSUxJVFlfRENREAISJgoiQ0xfSU5URVJGQUNFX0NBUEFCSUxJVFlf",
            "Q0FCTEVfVEVTVBAEEiQKIENMX0lOVEVSRkFDRV9DQVBBQklMSVRZX0xPT1BC",
            "QUNLEAgSLAooQ0xfSU5URVJGQUNFX0NBUEFCSUxJVFlfUEFDS0VUX0dFTkVS",
            "QVRPUhAQKr0FCghDbFN0YXR1cxIVChFDTF9TVEFUVVNfU1VDQ0VTUxAAEiUK",
            "IUNMX1NUQVRVU19PUEVSQVRJT05fTk9UX1BFUk1JVFRFRBAKEh4KGkNMX1NU",
            "QVRVU19PUEVSQVRJT05fRkFJTEVEEAsSLworQ0xfU1RBVFVTX09QRVJBVElP",
            "Tl9OT1RfU1VQUE9SVEVEX0JZX0RFVklDRRAMEjIKLkNMX1NUQVRVU19PUEVS",
            "QVRJT05fTk9UX1NVUFBPUlRFRF9CWV9JTlRFUkZBQ0UQDRI4CjRDTF9TVEFU",
            "VVNfT1BFUkFUSU9OX05PVF9TVVBQT1JURURfQllfREVWSUNFX0ZJUk1XQVJF",
            "EA4SIwofQ0xfU1RBVFVTX1VOS05PV05fTkVUV09SS19FUlJPUhBmEh8KG0NM",
            "X1NUQVRVU19VTkFCTEVfVE9fQ09OTkVDVBBnEiAKHENMX1NUQVRVU19TT0NL",
            "RVRfV1JJVEVfRVJST1IQaRIfChtDTF9TVEFUVVNfU09DS0VUX1JFQURfRVJS",
            "T1IQahIeChlDTF9TVEFUVVNfRklMRV9PUEVOX0VSUk9SEJYBEh4KGUNMX1NU",
            "QVRVU19GSUxFX1JFQURfRVJST1IQlwESHgoZQ0xfU1RBVFVTX1RIUkVBRElO",
            "R19FUlJPUhCgARIeChlDTF9TVEFUVVNfTk9UX0lNUExFTUVOVEVEEMgBEh8K",
            "GkNMX1NUQVRVU19CVUZGRVJfVE9PX1NNQUxMEMkBEi0KKENMX1NUQVRVU19E",
            "RVZJQ0VfTk9UX1NVUFBPUlRFRF9CWV9DTElFTlQQzQESHAoXQ0xfU1RBVFVT",
            "X0lOVkFMSURfVVNBR0UQzwESGwoWQ0xfU1RBVFVTX0lOVkFMSURfVVRGOBDQ",
            "ARIgChtDTF9TVEFUVVNfVU5TUEVDSUZJRURfRVJST1IQ6AcqwgIKFkNsRmly",
            "bXdhcmVVcGRhdGVSZXN1bHQSJQohQ0xfRklSTVdBUkVfVVBEQVRFX1JFU1VM",
            "VF9TVUNDRVNTEAASLAooQ0xfRklSTVdBUkVfVVBEQVRFX1JFU1VMVF9UUkFO",
            "U0ZFUl9FUlJPUhABEj0KOUNMX0ZJUk1XQVJFX1VQREFURV9SRVNVTFRfRklS",
            "TVdBUkVfRkFJTEVEX1NJR05BVFVSRV9DSEVDSxACEi4KKkNMX0ZJUk1XQVJF",
            "X1VQREFURV9SRVNVTFRfRklSTVdBUkVfQ09SUlVQVBADEjcKM0NMX0ZJUk1X",
            "QVJFX1VQREFURV9SRVNVTFRfRklSTVdBUkVfRk9SX09USEVSX0RFVklDRRAE",
            "EisKJ0NMX0ZJUk1XQVJFX1VQREFURV9SRVNVTFRfVU5LTk9XTl9FUlJPUhAF",
            "QhaqAhNLdmFzZXIuQXJjdXMuUHJvdG9zYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Kvaser.Arcus.Protos.ClInterfaceType), typeof(global::Kvaser.Arcus.Protos.ClLinkState), typeof(global::Kvaser.Arcus.Protos.ClLinkSpeed), typeof(global::Kvaser.Arcus.Protos.ClLinkRole), typeof(global::Kvaser.Arcus.Protos.ClAnegMode), typeof(global::Kvaser.Arcus.Protos.ClTc10State), typeof(global::Kvaser.Arcus.Protos.ClTc10Command), typeof(global::Kvaser.Arcus.Protos.ClHarnessStatus), typeof(global::Kvaser.Arcus.Protos.ClPacketGeneratorPayloadSize), typeof(global::Kvaser.Arcus.Protos.ClPacketGeneratorPayloadType), typeof(global::Kvaser.Arcus.Protos.ClDeviceCapability), typeof(global::Kvaser.Arcus.Protos.ClInterfaceCapability), typeof(global::Kvaser.Arcus.Protos.ClStatus), typeof(global::Kvaser.Arcus.Protos.ClFirmwareUpdateResult), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
