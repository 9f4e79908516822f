// Stand-in for the Widcomm helper BTConnect.exe that OpenNETCF.Bluetooth starts: it works on the
// Bluetooth neighbourhood file (BLUETOOTH_DEVICES, default bluetooth-devices.txt in the working
// folder), one device a line: address, name, PIN, TCP port, profile type (comma-separated).
//   search=N                    writes every device under HKLM\Software\HighPoint\Devices\<n>
//   dev="NAME" svctype=TYPE     connects to that device's TYPE service
//   dev="NAME" /disconnect      disconnects it
// The exit code is a BTConnectError value; with no neighbourhood file the radio is off.
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using OpenNETCF.Bluetooth;

static class BTConnect
{
    static int Main(string[] args)
    {
        string file = Environment.GetEnvironmentVariable("BLUETOOTH_DEVICES") ?? "bluetooth-devices.txt";
        if (!File.Exists(file)) return (int)BTConnectError.RadioTurnedOff;
        string[][] devices = File.ReadAllLines(file).Select(l => l.Split(',').Select(f => f.Trim()).ToArray())
            .Where(f => f.Length >= 5 && !f[0].StartsWith("#")).ToArray();
        string Arg(string name) => args.Where(a => a.StartsWith(name + "=")).Select(a => a.Substring(name.Length + 1).Trim('"')).FirstOrDefault();

        if (Arg("search") != null)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\HighPoint\Devices"))
            {
                for (int n = 0; n < devices.Length; n++)
                {
                    using (RegistryKey device = key.CreateSubKey(n.ToString()))
                    {
                        device.SetValue("Name", devices[n][1]);
                        device.SetValue("Address", devices[n][0].Split(':').Select(b => Convert.ToByte(b, 16)).ToArray(), RegistryValueKind.Binary);
                        device.SetValue("Type", devices[n][4]);
                    }
                }
            }
            return (int)BTConnectError.NoError;
        }
        string[] found = devices.FirstOrDefault(d => d[1] == Arg("dev"));
        if (Arg("dev") == null) return (int)BTConnectError.SyntaxError;
        if (found == null) return (int)BTConnectError.DeviceNotFound;
        if (args.Contains("/disconnect")) return (int)BTConnectError.NoError;
        return (int)(found[4] == Arg("svctype") ? BTConnectError.NoError : BTConnectError.ServiceNotAvailable);
    }
}
