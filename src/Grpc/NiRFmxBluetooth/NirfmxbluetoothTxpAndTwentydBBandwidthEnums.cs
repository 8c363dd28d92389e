#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace NationalInstruments.Grpc.NiRFmxBluetooth {

  /// <summary>Enum RFmxBluetoothTXPBurstSynchronizationType</summary>
  internal enum TxpBurstSynchronizationType {
    /// <summary>Disables burst synchronization.</summary>
    [pbr::OriginalName("TXP_BURST_SYNCHRONIZATION_TYPE_NONE")] None = 0,
    /// <summary>Uses preamble to synchronize the start of the burst.</summary>
    [pbr::OriginalName("TXP_BURST_SYNCHRONIZATION_TYPE_PREAMBLE")] Preamble = 1,
    /// <summary>Uses the synchronization word to synchronize the start of the burst.</summary>
    [pbr::OriginalName("TXP_BURST_SYNCHRONIZATION_TYPE_SYNC_WORD")] SyncWord = 2,
  }

  /// <summary>Enum RFmxBluetoothTXPAveragingEnabled</summary>
  internal enum TxpAveragingEnabled {
    /// <summary>Disables measurement averaging</summary>
    [pbr::OriginalName("TXP_AVERAGING_ENABLED_FALSE")] False = 0,
    /// <summary>Enables measurement averaging.</summary>
    [pbr::OriginalName("TXP_AVERAGING_ENABLED_TRUE")] True = 1,
  }

  /// <summary>Enum RFmxBluetoothTwentydBBandwidthAveragingEnabled</summary>
  internal enum TwentydBBandwidthAveragingEnabled {
    /// <summary>
    /// Disables averaging for the -20 dB bandwidth measurement.
    /// </summary>
    [pbr::OriginalName("TWENTY_DB_BANDWIDTH_AVERAGING_ENABLED_FALSE")] False = 0,
    /// <summary>Enables averaging for the -20 dB bandwidth measurement.</summary>
    [pbr::OriginalName("TWENTY_DB_BANDWIDTH_AVERAGING_ENABLED_TRUE")] True = 1,
  }

}

#endregion Designer generated code
