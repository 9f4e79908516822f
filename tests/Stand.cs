using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// A printer at the far end of a serial line: socat's pseudo-terminal linked as the port name
    /// in a fresh working directory, writing all it gets to printer.out.
    /// </summary>
    sealed class SerialPrinter : IDisposable
    {
        public readonly string Dir = Scratch.NewDir();
        readonly Process socat;
        readonly string oldDir = Environment.CurrentDirectory;

        public SerialPrinter(string port)
        {
            Environment.CurrentDirectory = Dir;
            socat = Process.Start(new ProcessStartInfo("socat",
                "-u pty,raw,echo=0,link=" + port + " CREATE:printer.out") { UseShellExecute = false });
            Scratch.WaitFor(() => Directory.GetFileSystemEntries(Dir, port).Length > 0);
        }

        /// <summary>What the printer has got, once nothing more arrives.</summary>
        public string Received()
        {
            string file = Path.Combine(Dir, "printer.out");
            long size = -1;
            while (size != (size = File.Exists(file) ? new FileInfo(file).Length : 0)) Thread.Sleep(300);
            return File.Exists(file) ? Encoding.UTF8.GetString(File.ReadAllBytes(file)) : "";
        }

        public void Dispose()
        {
            if (!socat.HasExited) socat.Kill();
            Environment.CurrentDirectory = oldDir;
        }
    }

    /// <summary>
    /// The usbprinter stand-in: a USB printer linked as lp0 in a fresh folder, which
    /// USB_PRINTER_DIR names, holding the given settings (NAME=VALUE).
    /// </summary>
    sealed class UsbPrinter : IDisposable
    {
        public readonly string Dir = Scratch.NewDir();
        public string Device => Path.Combine(Dir, "lp0");
        readonly Process device;

        public UsbPrinter(params string[] values)
        {
            Environment.SetEnvironmentVariable("USB_PRINTER_DIR", Dir);
            device = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../native/usbprinter"),
                "print.out " + string.Join(" ", values)) { UseShellExecute = false, WorkingDirectory = Dir });
            Scratch.WaitFor(() => Directory.GetFileSystemEntries(Dir, "lp0").Length > 0);
        }

        /// <summary>The bytes that reached the print file.</summary>
        public byte[] Printed()
        {
            Thread.Sleep(300);
            return File.ReadAllBytes(Path.Combine(Dir, "print.out"));
        }

        public void Dispose()
        {
            if (!device.HasExited) device.Kill();
            device.WaitForExit();
            File.Delete(Device);
        }
    }

    /// <summary>A printer's raw TCP port on 127.0.0.1 (a free one): keeps all it gets.</summary>
    sealed class NetPrinter : IDisposable
    {
        readonly System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        readonly MemoryStream got = new MemoryStream();
        public int Port => ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;

        public NetPrinter()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (var client = listener.AcceptTcpClient())
                        {
                            var stream = client.GetStream();
                            var buffer = new byte[4096];
                            for (int n; (n = stream.Read(buffer, 0, buffer.Length)) > 0;)
                                lock (got) got.Write(buffer, 0, n);
                        }
                    }
                }
                catch (System.Net.Sockets.SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>What the printer has got, once nothing more arrives.</summary>
        public byte[] Received()
        {
            long size = -1;
            while (true)
            {
                Thread.Sleep(300);
                lock (got) if (size == (size = got.Length)) return got.ToArray();
            }
        }

        public void Dispose() => listener.Stop();
    }

    static class Scratch
    {
        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "printers-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void WaitFor(Func<bool> done, int ms = 5000)
        {
            for (int waited = 0; !done() && waited < ms; waited += 50) Thread.Sleep(50);
        }
    }

    /// <summary>Drives a form as a user does: its controls reached through reflection.</summary>
    static class Ui
    {
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(owner);
            }
        }

        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Brings the button's tab page to the front, as a user does, and presses it.</summary>
        public static void Click(object owner, string button)
        {
            var pressed = Get<Button>(owner, button);
            for (Control c = pressed; c != null; c = c.Parent)
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            pressed.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Calls an event handler of the form, as its control does.</summary>
        public static void Invoke(object owner, string handler, params object[] args)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action, answering every message box or other dialog it shows with the given
        /// button, and returns their texts; it waits until as many as expected have shown.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, int expected = 0)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.GetType().FullName.Contains("CommonDialog")).ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
                Pump(() => texts.Count >= expected);
            }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Runs the action, choosing the file in the file dialog it opens. The dialog starts in an
        /// empty folder: Mono's dialog deadlocks when it is closed while making thumbnails.
        /// </summary>
        public static void Choosing(FileDialog dialog, string file, Action action)
        {
            dialog.InitialDirectory = Scratch.NewDir();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            int shown = 0;
            timer.Tick += (s, e) =>
            {
                if (!Get<Form>(dialog, "form").Visible || ++shown < 3) return;
                if (shown > 100) Get<Form>(dialog, "form").DialogResult = DialogResult.Cancel;
                Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        /// <summary>Lets the program run until the condition holds, or for at most the time given.</summary>
        public static void Pump(Func<bool> until, int ms = 20000)
        {
            for (var clock = Stopwatch.StartNew(); !until() && clock.ElapsedMilliseconds < ms;)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
