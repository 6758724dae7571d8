/*
 * Takes one power reading from the command line: opens a session, sets dBm units and a 1.5 dB
 * offset on Sensor1, zeroes all channels, reads once and prints the value with its range type.
 * Exit code 2 means missing arguments, 1 a driver exception, 0 success.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using NationalInstruments.ModularInstruments.Interop;

// Reads the power at a sensor once: ReadPower <resource name> [option string]
// Example: ReadPower Sensor1 "Simulate=1, DriverSetup=InputPower:-20"
if (args.Length < 1)
{
	Console.Error.WriteLine("usage: ReadPower <resource name> [option string]");
	return 2;
}

const int Dbm = 1;
const double CableOffsetDb = 1.5;

try
{
	using (var sensor = args.Length > 1
		? new ni568x(args[0], false, true, args[1])
		: new ni568x(args[0], false, true))
	{
		sensor.ConfigureUnits(Dbm);
		sensor.ConfigureOffset("Sensor1", CableOffsetDb);
		sensor.ZeroAllChannels();
		// Starting a measurement while zeroing throws, so the loop polls every 10 ms until
		// IsZeroComplete reports 0 before Read is called.
		for (sensor.IsZeroComplete(out int zeroing); zeroing != 0; sensor.IsZeroComplete(out zeroing))
			Thread.Sleep(10);

		double power;
		int status = sensor.Read(10000, out power);
		int rangeType;
		sensor.QueryResultRangeType(power, out rangeType);
		Console.WriteLine($"Power: {power:F2} dBm (offset {CableOffsetDb} dB, range type {rangeType})");
		// A positive status is a driver warning, and the reading is still printed; errors arrive
		// as ExternalException instead.
		if (status > 0)
			Console.WriteLine($"Warning {status} from the driver.");
	}
	return 0;
}
catch (ExternalException e)
{
	Console.Error.WriteLine($"Driver error {e.ErrorCode}: {e.Message}");
	return 1;
}
