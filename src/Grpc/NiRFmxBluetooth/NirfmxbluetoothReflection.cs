/*
 * Exposes one protobuf file descriptor read-only, through a static property that returns a private
 * static field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace NationalInstruments.Grpc.NiRFmxBluetooth {

  /// <summary>Holder for reflection information generated from rpc/nirfmxbluetooth/nirfmxbluetooth.proto</summary>
  internal static partial class NirfmxbluetoothReflection {

    #region Descriptor

    /// <summary>
    /// Static, so every caller of the class shares this one descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Getter only, so callers cannot replace the descriptor through this property.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  }
}

#endregion Designer generated code
