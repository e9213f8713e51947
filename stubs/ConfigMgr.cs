// Stand-in for the device maker's configuration manager: it reads a unit's stored configuration.
using Wavelength.IO;

namespace Wavelength.Prod.FL593
{
	/// <summary>
	/// Brings the stored configuration of the unit open on Device into Config.
	/// </summary>
	public class ConfigMgr
	{
		public Device Device { get; set; }
		public FLConfig Config { get; private set; }

		/// <summary>
		/// False when no unit is open. The whole record is always read, so the flag changes nothing.
		/// </summary>
		public bool DoTransferFromDevice(bool all)
		{
			if (Device?.IsDeviceOpen != true) return false;
			Config = Device.Unit.Stored.Copy();
			return true;
		}
	}
}
