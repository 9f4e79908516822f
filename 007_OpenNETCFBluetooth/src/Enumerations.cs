namespace OpenNETCF.Bluetooth
{
	/// <summary>
	/// Indicates the client or server type
	/// </summary>
	/// <remarks>The values here are used by the underlying stack and must not be changed</remarks>
	public enum DeviceType
	{
		/// <summary>
		/// Unknown or unsupported device type
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// Serial Port Profile device
		/// </summary>
		SPP = 1,
		/// <summary>
		/// Computer to internet/LAN access point Profile device
		/// </summary>
		DUN,
		/// <summary>
		/// LAN Access Profile device
		/// </summary>
		LAN,
		/// <summary>
		/// PAN Connector (server) device
		/// </summary>
		PANC,
		/// <summary>
		/// PAN Hotspot (Client) device
		/// </summary>
		PANH
	}

	/// <summary>
	/// Indicates the result of a <see cref="OpenNETCF.Bluetooth.Widcomm.Device"/> connection or disconnection
	/// </summary>
	/// <remarks>The values here are returned by the underlying stack and must not be changed</remarks>
	public enum BTConnectError
	{
		/// <summary>
		/// No error occurred
		/// </summary>
		NoError,
		/// <summary>
		/// The BTConnect call generated a syntax error
		/// </summary>
		SyntaxError,
		/// <summary>
		/// No bluetooth stack is available
		/// </summary>
		StackNotFound,
		/// <summary>
		/// The specified device is not in range or not discovered
		/// </summary>
		DeviceNotFound,
		/// <summary>
		/// The specified device is not offering the configured profile type
		/// </summary>
		ServiceNotAvailable,
		/// <summary>
		/// More than one SPP services are currently available and the stack cannot determine which is the correct one to use
		/// </summary>
		MultipleSPPsAvailable,
		/// <summary>
		/// The connection attempt failed
		/// </summary>
		/// <remarks>
		/// This error may occur if the service is not reachable (for a variety of reasons) or if the service
		/// does not exist or the appropriate MSCOMM port is not available/configured.  Make sure forced connections
		/// are enabled on the client and that auto receive is enabled on the server			
		/// </remarks>
		ConnectionError,
		/// <summary>
		/// The connection did not complete or fail within the initial 30 seconds 
		/// </summary>
		/// <remarks>
		/// This value will be set if the connection attempt did not complete within the initial 30 seconds of
		/// the connection attempt and the stack has not yet reported an error			
		/// </remarks>
		ConnectionTimeout,
		/// <summary>
		/// The appropriate radio is not plugged in or turned on
		/// </summary>
		RadioTurnedOff
	}
}
