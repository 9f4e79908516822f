// Stand-in for the Bluetooth radio, in the API of the 32feet library (InTheHand.Net): only the
// members the programs call. The radio reaches the devices of the neighbourhood file
// (BLUETOOTH_DEVICES, default bluetooth-devices.txt in the working folder), one device a line:
// address, name, PIN, TCP port, profile type (comma-separated). Discovery lists them; connecting
// to a device's serial port service checks the PIN and opens its TCP port on 127.0.0.1, where the
// printer's serial service listens.
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;

namespace InTheHand.Net
{
    public sealed class BluetoothAddress
    {
        readonly byte[] bytes;

        BluetoothAddress(byte[] bytes) { this.bytes = bytes; }

        /// <summary>Reads 12 hex digits, with or without ':' between the bytes.</summary>
        public static BluetoothAddress Parse(string address)
        {
            if (address == null) throw new ArgumentNullException(nameof(address));
            string hex = address.Replace(":", "").Trim();
            if (hex.Length != 12) throw new FormatException("Not a Bluetooth address: " + address);
            return new BluetoothAddress(Enumerable.Range(0, 6).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray());
        }

        public override bool Equals(object other) => other is BluetoothAddress a && a.bytes.SequenceEqual(bytes);
        public override int GetHashCode() => ToString().GetHashCode();
        public override string ToString() => string.Join(":", bytes.Select(b => b.ToString("X2")));
    }
}

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        internal string Pin, Profile;
        internal int Port;

        public string DeviceName { get; internal set; }
        public BluetoothAddress DeviceAddress { get; internal set; }
    }

    public class BluetoothClient : IDisposable
    {
        string pin;
        TcpClient link;

        /// <summary>The devices in range; none when there is no neighbourhood file.</summary>
        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            string file = Environment.GetEnvironmentVariable("BLUETOOTH_DEVICES") ?? "bluetooth-devices.txt";
            if (!File.Exists(file)) return new BluetoothDeviceInfo[0];
            return File.ReadAllLines(file).Select(l => l.Split(',').Select(f => f.Trim()).ToArray())
                .Where(f => f.Length >= 5 && !f[0].StartsWith("#"))
                .Select(f => new BluetoothDeviceInfo { DeviceAddress = BluetoothAddress.Parse(f[0]), DeviceName = f[1], Pin = f[2], Port = int.Parse(f[3]), Profile = f[4] })
                .ToArray();
        }

        /// <summary>The PIN offered when pairing with the next device connected to.</summary>
        public void SetPin(string pin) { this.pin = pin; }

        /// <summary>Connects to a service of the device; fails as a refused connection does.</summary>
        public void Connect(BluetoothAddress address, Guid service)
        {
            BluetoothDeviceInfo device = DiscoverDevices().FirstOrDefault(d => d.DeviceAddress.Equals(address));
            if (device == null || service != BluetoothService.SerialPort || device.Profile != "SPP")
                throw new SocketException((int)SocketError.HostNotFound);
            if (device.Pin != pin)
                throw new SocketException((int)SocketError.AccessDenied);
            link = new TcpClient("127.0.0.1", device.Port);
        }

        public NetworkStream GetStream() => link.GetStream();

        public void Close() => Dispose();

        public void Dispose()
        {
            link?.Close();
            link = null;
        }
    }
}
