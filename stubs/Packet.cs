// Stand-in for the device maker's packet: one command or query sent to a unit.
namespace Wavelength.IO
{
	/// <summary>
	/// A command carries its value in Data; a query gets the unit's reply there.
	/// A new packet is a query.
	/// </summary>
	public class Packet
	{
		public enum OpTypeEnum
		{
			Command,
			Query
		}

		public OpTypeEnum OpType { get; set; } = OpTypeEnum.Query;
		public int OpCode { get; set; }
		public int Channel { get; set; }
		public string Data { get; set; } = "";
	}
}
