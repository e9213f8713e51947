// Stand-in for the device maker's USB link to one unit; the units are the stand-ins in Unit.cs.
namespace Wavelength.IO
{
	/// <summary>
	/// Identity of the opened unit.
	/// </summary>
	public class DeviceInfo
	{
		public string ModelNumber { get; internal set; }
		public string SerialNumber { get; internal set; }
		public string FirmwareVersion { get; internal set; }
	}

	/// <summary>
	/// Link to the unit at one path; queries fail while no unit is open.
	/// </summary>
	public class Device
	{
		internal Unit Unit { get; private set; }
		public DeviceInfo DeviceInfo { get; private set; }

		public bool IsDeviceOpen
		{
			get { return Unit != null; }
		}

		public void Open(string path)
		{
			Unit = Unit.Find(path);
			if (Unit != null)
			{
				DeviceInfo = new DeviceInfo
				{
					ModelNumber		= Unit.Stored.ModelNumber,
					SerialNumber	= Unit.Stored.SerialNumber,
					FirmwareVersion	= Unit.Stored.FirmwareVersion
				};
			}
		}

		public void Close()
		{
			Unit = null;
		}

		/// <summary>
		/// Hands the packet to the open unit; false is an I/O failure.
		/// </summary>
		public bool Query(Packet packet)
		{
			return Unit != null && Unit.Answer(packet);
		}
	}
}
