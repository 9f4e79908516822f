using System;
using OpenNETCF.Bluetooth;
using OpenNETCF.Bluetooth.Widcomm;

namespace BluetoothExample
{
    /// <summary>
    /// Finds the Bluetooth devices in range, then connects to and disconnects from each serial
    /// port (SPP) device, printing what happens.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            DeviceCollection devices = new DeviceCollection();
            devices.DeviceDetected += d => Console.WriteLine("detected {0} {1} {2}", d.Name, BitConverter.ToString(d.Address), d.DeviceType);
            devices.DeviceLost += d => Console.WriteLine("lost {0}", d.Name);
            devices.OnError += error => Console.WriteLine("error {0}", error);
            devices.Refresh(true);
            foreach (Device device in devices)
            {
                if (device.DeviceType != DeviceType.SPP) continue;
                Console.WriteLine("connect {0}: {1}", device.Name, device.Connect(10000));
                Console.WriteLine("disconnect {0}: {1}", device.Name, device.Disconnect(10000));
            }
        }
    }
}
