using System.Globalization;
using System.Threading;

namespace NationalInstruments.ModularInstruments.Interop.Tests
{
	/// <summary>
	/// Opens sessions on the stand-in with a chosen input power, as a caller of the library would.
	/// </summary>
	static class Sensor
	{
		public const int Watts = 0, Dbm = 1, Db = 2;
		public const int TimeSlot = 1, Scope = 2;
		public const int Internal = 1, External = 2;

		public static ni568x Open(double inputDbm)
		{
			return new ni568x("Dev1", false, false,
				"Simulate=1, DriverSetup=InputPower:" + inputDbm.ToString(CultureInfo.InvariantCulture));
		}

		public static void WaitForMeasurement(ni568x session)
		{
			for (session.IsMeasurementComplete(out int pending); pending != 0; session.IsMeasurementComplete(out pending))
				Thread.Sleep(2);
		}
	}
}
