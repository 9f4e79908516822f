// Stand-in for the Splash.IO.PORTS USB helper library, which no registry serves: only the members
// the forms call. Device paths come from the folder in USB_PRINTER_DIR (default /dev/usb), where
// the USB printer class lists its lp* nodes; the plug and unplug watcher uses WMI where it exists
// and watches nothing where it does not (Mono).
using System;
using System.IO;
using System.Linq;
using System.Management;

namespace Splash.IO.PORTS
{
    /// <summary>One Win32_USBControllerDevice instance: the controller and the device behind it.</summary>
    public struct USBControllerDevice
    {
        public string Antecedent;
        public string Dependent;
    }

    public class USB
    {
        static readonly Guid PrinterClass = new Guid("{28d78fad-5a12-11d1-ae5b-0000f803a8c2}");
        ManagementEventWatcher insertWatcher, removeWatcher;

        /// <summary>The device paths of an interface class, or null when it has none.</summary>
        public static string[] GetDevicePath(Guid setClassGuid, string filter)
        {
            string dir = Environment.GetEnvironmentVariable("USB_PRINTER_DIR") ?? "/dev/usb";
            if (setClassGuid != PrinterClass || !Directory.Exists(dir)) return null;
            string[] paths = Directory.GetFileSystemEntries(dir, "lp*").OrderBy(p => p).ToArray();
            return paths.Length == 0 ? null : paths;
        }

        /// <summary>Watches USB devices being plugged in and out; false where there is no WMI.</summary>
        public bool AddUSBEventWatcher(EventArrivedEventHandler usbInsertHandler, EventArrivedEventHandler usbRemoveHandler, TimeSpan withinInterval)
        {
            try
            {
                insertWatcher = Watch("__InstanceCreationEvent", usbInsertHandler, withinInterval);
                removeWatcher = Watch("__InstanceDeletionEvent", usbRemoveHandler, withinInterval);
                return true;
            }
            catch (Exception e) when (e is NotImplementedException || e is ManagementException || e is PlatformNotSupportedException)
            {
                RemoveUSBEventWatcher();
                return false;
            }
        }

        static ManagementEventWatcher Watch(string eventClass, EventArrivedEventHandler handler, TimeSpan within)
        {
            if (handler == null) return null;
            var watcher = new ManagementEventWatcher(new ManagementScope("root\\CIMV2"),
                new WqlEventQuery(eventClass, within, "TargetInstance ISA 'Win32_USBControllerDevice'"));
            watcher.EventArrived += handler;
            watcher.Start();
            return watcher;
        }

        public void RemoveUSBEventWatcher()
        {
            foreach (var watcher in new[] { insertWatcher, removeWatcher }.Where(w => w != null))
            {
                watcher.Stop();
                watcher.Dispose();
            }
            insertWatcher = removeWatcher = null;
        }

        /// <summary>The controller device that a plug or unplug event names.</summary>
        public static USBControllerDevice[] WhoUSBControllerDevice(EventArrivedEventArgs e)
        {
            var instance = e.NewEvent["TargetInstance"] as ManagementBaseObject;
            if (instance == null || instance.ClassPath.ClassName != "Win32_USBControllerDevice") return new USBControllerDevice[0];
            return new[] { new USBControllerDevice {
                Antecedent = ((string)instance["Antecedent"]).Replace("\"", ""),
                Dependent = ((string)instance["Dependent"]).Replace("\"", "") } };
        }
    }
}
