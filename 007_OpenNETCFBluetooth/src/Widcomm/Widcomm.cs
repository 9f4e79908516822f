using System;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace OpenNETCF.Bluetooth.Widcomm
{
	/// <summary>
	/// Represents a Discovered Bluetooth Device
	/// </summary>
	public class Device
	{
		/// <summary>
		/// Device friendly name
		/// </summary>
		public string Name;
		/// <summary>
		/// Address bluetooth addresss
		/// </summary>
		public byte[] Address;
		/// <summary>
		/// Type of device
		/// </summary>
		public DeviceType DeviceType;

		private string m_btconnectPath;

		internal Device(string btconnectPath)
		{
			m_btconnectPath = btconnectPath;
		}

		/// <summary>
		/// Attempts to create a connection to the device
		/// </summary>
		/// <remarks>
		/// This method is synchronous and will only return when the connection attempt
		/// succeeds or fails.  Users can use the return value
		/// to determine what verb occurred during the connection attempt
		/// </remarks>
		/// <param name="timeout">Time in ms before the connection attempt will timeout</param>
		/// <returns><see cref="BTConnectError"/></returns>
		public BTConnectError Connect(int timeout)
		{
			// Quotes in the name are escaped so the name stays one quoted argument to the helper;
			// a null name is sent as an empty string.
			Process p = Process.Start(m_btconnectPath, string.Format("dev=\"{0}\" svctype={1}", (this.Name ?? string.Empty).Replace("\"", "\\\""), this.DeviceType));
            
			// When the wait expires the helper is left running and a timeout is reported instead
			// of its exit code.
			p.WaitForExit(timeout);

			if (!p.HasExited)
			{
				return BTConnectError.ConnectionTimeout;
			}

			// The exit code of the helper maps straight onto the enumeration values, so those
			// values must match what the helper returns.
			return (BTConnectError)p.ExitCode;
		}

		/// <summary>
		/// Disconnects the device
		/// </summary>
		/// <param name="timeout">Time in ms before the disconnection attempt will timeout</param>
		/// <returns><see cref="BTConnectError"/></returns>
		public BTConnectError Disconnect(int timeout)
		{
			Process p = Process.Start(m_btconnectPath, string.Format("dev=\"{0}\" /disconnect", (this.Name ?? string.Empty).Replace("\"", "\\\"")));

			p.WaitForExit(timeout);
            
			if (!p.HasExited) 
			{
				return BTConnectError.ConnectionTimeout;
			}

			return (BTConnectError)p.ExitCode;
		}

		internal Device(string  name, byte[] address, DeviceType type)
		{
			Name = name;
			Address = address;
			DeviceType = type;
		}
	}

	/// <summary>
	/// Delegate for bluetooth discovery events
	/// </summary>
	public delegate void BTDeviceDelegate(Device device);
	/// <summary>
	/// Delegate for bluetooth component error events
	/// </summary>
	public delegate void BTErrorDelegate(BTConnectError error);

	/// <summary>
	/// Represents a collection of bluetooth devices
	/// </summary>
	public class DeviceCollection : CollectionBase
	{
		#region Events

		/// <summary>
		/// Fires when a device is discovered
		/// </summary>
		/// <remarks>
		/// This event might fire more than once for the same device.
		/// Use the <see cref="DeviceLost"/> event to properly handle device availability
		/// </remarks>
		public event BTDeviceDelegate DeviceDetected;
		/// <summary>
		/// Fires when a bluetooth component error occurs
		/// </summary>
		public event BTErrorDelegate OnError;
		/// <summary>
		/// Fires when a device is lost from the neighborhood
		/// </summary>
		public event BTDeviceDelegate DeviceLost;
		#endregion
		
		#region fields

		Object m_criticalSection = new object();
		int m_searchTimeout = 10;

		string m_path;
		Thread m_watchThread;
		bool m_stopWatchThread;

		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new collection object
		/// </summary>
		/// <param name="path">Path to BTConnect.exe</param>
		public DeviceCollection(string path)
		{
			// The helper is looked up once here and every device found gets this same path for its
			// connect and disconnect calls.
			m_path = Path.Combine(path, "BTConnect.exe");

			if(!File.Exists(m_path))
			{
				throw new FileNotFoundException("Cannot locate the BTAccess.exe binary");
			}
		}

		/// <summary>
		/// Creates a new bluetooth device collection
		/// </summary>
		public DeviceCollection() : this(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location)) {}
		#endregion

		/// <summary>
		/// Individau <see cref="Device"/> object
		/// </summary>
		public Device this[int index]
		{
			get { return (Device)List[index]; }
			internal set { List[index] = value; }
		}

		/// <summary>
		/// Timeout period in seconds for device discovery
		/// </summary>
		public int SearchTimeout
		{
			get { return m_searchTimeout; }
			set { m_searchTimeout = value; }
		}

		internal int Add(Device device)
		{
			// Devices are kept unique by address; a duplicate returns -1, which callers read as
			// not new.
			if(!this.Contains(device))
			{
				return List.Add(device);
			}
			return -1;
		}

		/// <summary>
		/// Indicates if a specified device is currently available
		/// </summary>
		/// <param name="device">Device object to analyze for availability</param>
		/// <returns></returns>
		public bool Contains(Device device)
		{
			bool test = false;

			foreach(Device d in List)
			{
				test = true;
				// Only as many bytes as the stored address holds are compared, so a shorter stored
				// address matches any address that starts with the same bytes.
				for(int i = 0; i < d.Address.Length; i++)
				{
					if(device.Address[i] != d.Address[i])
					{
						test = false;
						break;
					}
				}
				if(test) return true;
			}
			return false;
		}

		/// <summary>
		/// Searches for (or re-searches for) available devices
		/// </summary>
		/// <param name="synchronous">Specifies if the search should be asynchronous or not</param>
		public void Refresh(bool synchronous)
		{
			if(synchronous)
			{
				SearchProc();
			}
			else
			{
				Thread t = new Thread(new ThreadStart(SearchProc));
				t.IsBackground = true;
				t.Start();
			}
		}

		/// <summary>
		/// Begins background watching for available devices
		/// </summary>
		/// <remarks>
		/// Uses fired event to indicate newly available or lost devices
		/// </remarks>
		public void BeginWatching()
		{
			m_stopWatchThread = false;
			m_watchThread = new Thread(new ThreadStart(WatchThreadProc));
			m_watchThread.IsBackground = true;
			m_watchThread.Start();
		}

		/// <summary>
		/// Ends device watching
		/// </summary>
		public void EndWatching()
		{
			m_stopWatchThread = true;
		}

		~DeviceCollection()
		{
			m_stopWatchThread = true;
		}

		/// <summary>
		/// Thread loop for device watching
		/// </summary>
		private void WatchThreadProc()
		{
			// The stop flag is reset by BeginWatching, so EndWatching called before this thread
			// starts still stops it.
			while(!m_stopWatchThread)
			{
				this.SearchProc();
				// Watching repeats a full search once every minute; EndWatching takes effect only
				// after the current sleep ends.
				Thread.Sleep(60 * 1000);
			}
		}

		/// <summary>
		/// Process method for searching for devices
		/// </summary>
		private void SearchProc()
		{
			lock(m_criticalSection)
			{
				// Results from the previous search are removed first so that only devices written
				// by this run of the helper are read back below.
				RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\HighPoint", true);
				if(regKey != null)
				{
					try
					{
						regKey.DeleteSubKeyTree("Devices");
					}
					catch {}
					regKey.Close();
					regKey = null;
				}

				// A fresh collection is built on each search so that lost devices can be found by
				// comparing it with the current list before the swap.
				DeviceCollection foundDevices = new DeviceCollection(Path.GetDirectoryName(m_path));

				// search for bluetooth devices in range, get their info and store it in the registry
				Process p = Process.Start(m_path, string.Format("search={0}", m_searchTimeout.ToString()));
				// The helper gets one second beyond its own search time; e.g. SearchTimeout 10
				// waits 11000 ms, and a second wait of the same length follows before a timeout is
				// reported.
				p.WaitForExit((m_searchTimeout + 1) * 1000);
				if(!p.HasExited)
				{
					// The second wait gives a slow helper another chance before the search is
					// given up.
					p.WaitForExit((m_searchTimeout + 1) * 1000);
					if(!p.HasExited)
					{
						if(OnError != null) OnError(BTConnectError.ConnectionTimeout);
						return;
					}
				}

				// A nonzero exit code stops the search only when an error handler is attached;
				// otherwise the registry is still read.
				if(p.ExitCode != (int)BTConnectError.NoError && OnError != null)
				{
					OnError((BTConnectError)p.ExitCode);
					return;
				}

				regKey = Registry.LocalMachine.OpenSubKey(@"Software\HighPoint\Devices", true);
				if(regKey == null)
				{
					return;
				}

				// enumerate discovered devices
				string[] subKeys = regKey.GetSubKeyNames();
				foreach(string s in subKeys)
				{
					// found a device...
					RegistryKey deviceKey = regKey.OpenSubKey(s);

					// Devices created here carry the helper path; those built with the other
					// constructor have none and cannot connect.
					Device d = new Device(m_path);

					d.Name = (string)deviceKey.GetValue("Name");
					d.Address = (byte[])deviceKey.GetValue("Address");

					string type = (string)deviceKey.GetValue("Type");
					// Any type string not listed, including a missing value, becomes Unknown.
					switch(type)
					{
						case "SPP":
							d.DeviceType = DeviceType.SPP;
							break;
						case "LAN":
							d.DeviceType = DeviceType.LAN;
							break;
						case "DUN":
							d.DeviceType = DeviceType.DUN;
							break;
						case "PANC":
							d.DeviceType = DeviceType.PANC;
							break;
						case "PANH":
							d.DeviceType = DeviceType.PANH;
							break;
						default:
							d.DeviceType = DeviceType.Unknown;
							break;
					}

					deviceKey.Close();

					int i = foundDevices.Add(d);

					// a valid index means it was a new device
					if(i>=0) 
					{
						// fire the event
						if(DeviceDetected != null) DeviceDetected(d);
					}
				}
				
				regKey.Close();

				// check for missing devices
				if(DeviceLost != null)
				{
					// The comparison runs before the list is replaced, since the old contents are
					// needed to decide which devices vanished.
					foreach(Device d in List)
					{
						if(!foundDevices.Contains(d))
						{
							DeviceLost(d);
						}
					}
				}

				// swap lists
				List.Clear();
				foreach(Device d in foundDevices)
				{
					List.Add(d);
				}
			}
		}
	}
}
