// Jobs 1 and 12: getting, cloning, deleting and disposing signal configurations.
using System;
using NationalInstruments.RFmx.BTMX;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace RFmxBTMXTests
{
    /// <summary>
    /// Signal configuration objects are cached per name, recreated when the device has lost the
    /// signal, and ended by delete or dispose.
    /// </summary>
    public class SignalConfigurationTests
    {
        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void DefaultAndNamedConfigurationsAreKeptPerName(string path)
        {
            using RFmxInstrMX session = Device.Open(path);
            RFmxBTMX defaultSignal = session.GetBTSignalConfiguration();
            RFmxBTMX named = session.GetBTSignalConfiguration("port1");

            // The default configuration has an empty name, while a named one keeps its name
            // without any prefix.
            Assert.Equal("", defaultSignal.SignalConfigurationName);
            Assert.Equal("port1", named.SignalConfigurationName);
            // Repeated gets return the same cached instance. "Default@BT" reaches the default
            // signal, and a "SIGNAL::" prefix is stripped; the lower-case "signal::" is also
            // accepted in the clone test below.
            Assert.Same(defaultSignal, session.GetBTSignalConfiguration());
            Assert.Same(defaultSignal, session.GetBTSignalConfiguration("Default@BT"));
            Assert.Same(named, session.GetBTSignalConfiguration("port1"));
            Assert.Same(named, session.GetBTSignalConfiguration("SIGNAL::port1"));
            // Any non-negative status counts as success here. The signal must exist and report
            // personality 1024.
            Assert.True(session.Impl.CheckIfSignalExists("port1", out bool exists, out int personality) >= 0);
            Assert.True(exists);
            Assert.Equal(1024, personality);
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void ConfigurationsWhoseSignalWasDeletedOnTheDeviceAreCreatedAgain(string path)
        {
            // A fresh resource name lets the test open a second session on the same device, whose
            // deletions the first session then sees, without colliding with other tests.
            string resource = "BT-" + Guid.NewGuid().ToString("N");
            using RFmxInstrMX session = Device.Open(path, resource);
            using RFmxInstrMX sameDevice = Device.Open(path, resource);
            RFmxBTMX named = session.GetBTSignalConfiguration("gone");
            RFmxBTMX defaultSignal = session.GetBTSignalConfiguration();

            // The deletions go through the second session, so the first session's cached objects
            // are left unaware of them.
            sameDevice.GetBTSignalConfiguration("gone").DeleteSignalConfiguration();
            sameDevice.GetBTSignalConfiguration().DeleteSignalConfiguration();
            Assert.True(session.Impl.CheckIfSignalExists("gone", out bool exists, out _) >= 0);
            Assert.False(exists);

            // Getting the configurations again after the device deletion still returns the cached
            // instances. The next set succeeds and recreates the signal, as the later existence
            // check of "default@BT" shows.
            Assert.Same(named, session.GetBTSignalConfiguration("gone"));
            Assert.Same(defaultSignal, session.GetBTSignalConfiguration());
            Assert.Equal(0, named.SetCenterFrequency("", 2.48e9));
            Assert.Equal(0, defaultSignal.SetCenterFrequency("", 2.40e9));
            Assert.True(session.Impl.CheckIfSignalExists("default@BT", out exists, out _) >= 0);
            Assert.True(exists);
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void ACallThatFindsItsSignalDeletedDropsTheConfiguration(string path)
        {
            string resource = "BT-" + Guid.NewGuid().ToString("N");
            using RFmxInstrMX session = Device.Open(path, resource);
            using RFmxInstrMX sameDevice = Device.Open(path, resource);
            RFmxBTMX named = session.GetBTSignalConfiguration("dropped");
            sameDevice.GetBTSignalConfiguration("dropped").DeleteSignalConfiguration();

            // Unlike the previous test, the first call goes to the stale object without a get in
            // between, so it throws. The session then drops that configuration, and the next get
            // builds a new instance that works.
            Assert.Throws<RFmxException>(() => named.SetCenterFrequency("", 2.4e9));

            RFmxBTMX again = session.GetBTSignalConfiguration("dropped");
            Assert.NotSame(named, again);
            Assert.Equal(0, again.SetCenterFrequency("", 2.4e9));
        }

        [Theory]
        [MemberData(nameof(Device.Paths), MemberType = typeof(Device))]
        public void CloneCopiesTheSignalAndDeleteAndDisposeEndIt(string path)
        {
            string resource = "BT-" + Guid.NewGuid().ToString("N");
            using RFmxInstrMX session = Device.Open(path, resource);
            using RFmxInstrMX sameDevice = Device.Open(path, resource);
            RFmxBTMX original = session.GetBTSignalConfiguration("original");
            original.SetCenterFrequency("", 2.426e9);

            // "signal::copy" yields a clone named "copy" that is registered in the session and
            // carries the original's center frequency.
            Assert.Equal(0, original.CloneSignalConfiguration("signal::copy", out RFmxBTMX copy));
            Assert.Equal("copy", copy.SignalConfigurationName);
            Assert.Same(copy, session.GetBTSignalConfiguration("copy"));
            copy.GetCenterFrequency("", out double centerFrequency);
            Assert.Equal(2.426e9, centerFrequency);

            // Delete disposes the object and removes the device signal. Later calls on the object
            // throw ObjectDisposedException, and a get returns a new instance.
            Assert.Equal(0, copy.DeleteSignalConfiguration());
            Assert.True(copy.IsDisposed);
            session.Impl.CheckIfSignalExists("copy", out bool exists, out _);
            Assert.False(exists);
            Assert.Throws<ObjectDisposedException>(() => copy.SetCenterFrequency("", 1.0));
            Assert.NotSame(copy, session.GetBTSignalConfiguration("copy"));

            // Disposing a named configuration also removes its device signal, and its measurement
            // sub-objects throw after the dispose.
            original.Dispose();
            Assert.Throws<ObjectDisposedException>(() => original.Txp.Configuration.SetAveragingCount("", 3));
            session.Impl.CheckIfSignalExists("original", out exists, out _);
            Assert.False(exists);

            RFmxBTMX deletedElsewhere = session.GetBTSignalConfiguration("elsewhere");
            sameDevice.GetBTSignalConfiguration("elsewhere").DeleteSignalConfiguration();
            // Dispose still completes when the device signal is already gone.
            deletedElsewhere.Dispose();
            Assert.True(deletedElsewhere.IsDisposed);

            RFmxBTMX defaultSignal = session.GetBTSignalConfiguration();
            // Disposing the default configuration ends the object, but the device's default signal
            // stays, and the next get returns a new instance.
            defaultSignal.Dispose();
            Assert.True(defaultSignal.IsDisposed);
            session.Impl.CheckIfSignalExists("default@BT", out exists, out _);
            Assert.True(exists);
            Assert.NotSame(defaultSignal, session.GetBTSignalConfiguration());
        }
    }
}
