using System;

namespace ObviFen
{
	/// <summary>
	/// A parameter of a capture device: its name, value and type ("Start", "Optional", "Runtime").
	/// </summary>
	public class DRAVIVIODeviceParameterCLI
	{
		public string name;
		public string value;
		public string type;

		public DRAVIVIODeviceParameterCLI()
		{
		}

		internal static DRAVIVIODeviceParameterCLI[] fromRows(string[][] Rows)
		{
			return Array.ConvertAll(Rows, r => new DRAVIVIODeviceParameterCLI { name = r[0], value = r[1], type = r[2] });
		}
	}
}
