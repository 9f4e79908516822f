/*
 * Checks OpenNETCF.Bluetooth's DeviceCollection against a scratch text file named by the
 * BLUETOOTH_DEVICES environment variable, one device per line as comma-separated address, name,
 * code, port and type. Each test writes the file, calls Refresh, BeginWatching or a Device method,
 * and reads the outcome from the collection or from the `heard` list. The event handlers add to
 * that list in the order the events are raised. The variable must be set before DeviceCollection
 * is built and is cleared in Dispose so it does not carry into other tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using OpenNETCF.Bluetooth;
using OpenNETCF.Bluetooth.Widcomm;
using Xunit;

namespace Tests
{
    /// <summary>OpenNETCF.Bluetooth (007) through the BTConnect.exe stand-in and a neighbourhood file.</summary>
    public class BluetoothLibraryTests : IDisposable
    {
        /// <summary>
        /// A fresh scratch directory per test instance means the file does not exist until
        /// Neighbours writes it, which is what NoNeighbourhoodMeansTheRadioIsOff relies on.
        /// </summary>
        readonly string neighbourhood = Path.Combine(Scratch.NewDir(), "bluetooth-devices.txt");
        /// <summary>
        /// Events as "detected Name", "lost Name" or "error X" strings; every handler locks it
        /// because watching can raise events off the test thread.
        /// </summary>
        readonly List<string> heard = new List<string>();
        readonly DeviceCollection devices;

        public BluetoothLibraryTests()
        {
            // Set before the DeviceCollection is created so the collection and the helper it runs
            // see this test's file.
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", neighbourhood);
            devices = new DeviceCollection();
            devices.DeviceDetected += d => { lock (heard) heard.Add("detected " + d.Name); };
            devices.DeviceLost += d => { lock (heard) heard.Add("lost " + d.Name); };
            devices.OnError += e => { lock (heard) heard.Add("error " + e); };
        }

        /// <summary>
        /// Clears the variable so a later test without its own file does not read this one.
        /// </summary>
        public void Dispose() => Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", null);

        /// <summary>
        /// Overwrites the whole file, so a second call replaces the neighbourhood rather than
        /// adding to it.
        /// </summary>
        void Neighbours(params string[] lines) => File.WriteAllLines(neighbourhood, lines);

        [Fact]
        public void RefreshDetectsEachAddressOnce()
        {
            // The third line repeats the first address under another name, yet only two events and
            // two devices are expected, so a repeated address yields one device.
            Neighbours("00:11:22:33:44:55, Printer, 0000, 9101, SPP", "00:11:22:33:44:66, Phone, 1234, 9102, DUN",
                "00:11:22:33:44:55, Printer twin, 0000, 9101, SPP");
            devices.Refresh(true);
            Assert.Equal(2, heard.Count);
            Assert.Single(heard, "detected Phone");
            Assert.Equal(2, devices.Count);
            // The address text is parsed into six bytes in written order, e.g. "00:11:22:33:44:66"
            // becomes { 0x00, 0x11, 0x22, 0x33, 0x44, 0x66 }.
            Assert.Equal(new byte[] { 0, 0x11, 0x22, 0x33, 0x44, 0x66 }, devices.Cast<Device>().Single(d => d.Name == "Phone").Address);
            Assert.Equal(DeviceType.DUN, devices.Cast<Device>().Single(d => d.Name == "Phone").DeviceType);
        }

        [Fact]
        public void DeviceGoneFromTheNeighbourhoodIsLost()
        {
            Neighbours("00:11:22:33:44:55, Printer, 0000, 9101, SPP", "00:11:22:33:44:66, Phone, 1234, 9102, DUN");
            devices.Refresh(true);
            Neighbours("00:11:22:33:44:55, Printer, 0000, 9101, SPP");
            // Cleared so that only the second refresh's events are checked.
            heard.Clear();
            devices.Refresh(true);
            // A device still present is reported as detected again on each refresh, and its event
            // comes before the lost event for the device that left.
            Assert.Equal(new[] { "detected Printer", "lost Phone" }, heard);
            Assert.Equal("Printer", devices[0].Name);
            Assert.Single(devices);
        }

        [Fact]
        public void ConnectAndDisconnectGiveTheHelpersAnswers()
        {
            Neighbours("00:11:22:33:44:55, Printer, 0000, 9101, SPP");
            devices.Refresh(true);
            Device printer = devices[0];
            // Both calls succeed for a device that is in the file.
            Assert.Equal(BTConnectError.NoError, printer.Connect(10000));
            Assert.Equal(BTConnectError.NoError, printer.Disconnect(10000));
            // After the rename Connect returns DeviceNotFound, so the lookup goes by the device's
            // current name.
            printer.Name = "Nobody";
            Assert.Equal(BTConnectError.DeviceNotFound, printer.Connect(10000));
        }

        [Fact]
        public void CollectionGivenTheHelpersFolderSearchesThroughIt()
        {
            // Builds a folder holding a copy of the library and, after the move, the only copy of
            // BTConnect.exe.
            string library = AppDomain.CurrentDomain.BaseDirectory, helper = Scratch.NewDir();
            File.Copy(Path.Combine(library, "OpenNETCF.Bluetooth.dll"), Path.Combine(helper, "OpenNETCF.Bluetooth.dll"));
            // Moved rather than copied so a search that fell back to the base directory would not
            // find it.
            File.Move(Path.Combine(library, "BTConnect.exe"), Path.Combine(helper, "BTConnect.exe"));
            try
            {
                Neighbours("00:11:22:33:44:55, Printer, 0000, 9101, SPP");
                var found = new DeviceCollection(helper);
                found.Refresh(true);
                Assert.Equal("Printer", found[0].Name);
            }
            finally { File.Move(Path.Combine(helper, "BTConnect.exe"), Path.Combine(library, "BTConnect.exe")); }
        }

        [Fact]
        public void NoNeighbourhoodMeansTheRadioIsOff()
        {
            // No Neighbours call, so the file is missing and the only event is an OnError carrying
            // RadioTurnedOff.
            devices.Refresh(true);
            Assert.Equal(new[] { "error RadioTurnedOff" }, heard);
        }

        [Fact]
        public void WatchingReportsDevicesWithoutRefresh()
        {
            Neighbours("00:11:22:33:44:55, Printer, 0000, 9101, SPP");
            devices.BeginWatching();
            // Blocks until the watcher raises its first event; the lock matches the one the
            // handlers take.
            Scratch.WaitFor(() => { lock (heard) return heard.Count > 0; });
            // Stopped before the assertion so no further events can arrive while it runs.
            devices.EndWatching();
            Assert.Equal(new[] { "detected Printer" }, heard);
        }
    }
}
