/*
 * Checks that ni568x turns driver failures into ExternalException carrying the driver's code and
 * message. It covers bad open arguments, calls after Dispose, fetches and initiates out of order,
 * time limits, acquisition modes, invalid settings and channel lists. Each test opens its own
 * session through Sensor.Open, so no state carries between tests. The last test checks that too
 * short a text buffer returns the length needed and leaves the record in place for a retry.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;
using static NationalInstruments.ModularInstruments.Interop.Tests.Sensor;

namespace NationalInstruments.ModularInstruments.Interop.Tests
{
	/// <summary>
	/// The error paths and branches that the jobs rest on.
	/// </summary>
	public class ErrorPathTests
	{
		[Fact]
		public void FailedInitThrowsTheDriversSentence()
		{
			// Both an empty resource name and a non-numeric InputPower value in the option string
			// make the constructor throw, and each message names the offending part.
			var plain = Assert.Throws<ExternalException>(() => new ni568x("", false, false));
			Assert.True(plain.ErrorCode < 0);
			Assert.Contains("resource name", plain.Message);
			var options = Assert.Throws<ExternalException>(() => new ni568x("Dev1", false, false, "DriverSetup=InputPower:loud"));
			Assert.True(options.ErrorCode < 0);
			Assert.Contains("InputPower", options.Message);
		}

		[Fact]
		public void DisposeClosesOnceAndLaterCallsThrow()
		{
			var session = Open(0);
			session.Dispose();
			// Dispose zeroes the held handle, later calls fail with a negative code, and the
			// second Dispose at the end must not throw.
			Assert.Equal(IntPtr.Zero, session.Handle.Handle);
			var error = Assert.Throws<ExternalException>(() => session.ConfigureUnits(Dbm));
			Assert.True(error.ErrorCode < 0);
			Assert.NotEqual("", error.Message);
			session.Dispose();
		}

		[Fact]
		public void FetchNeedsACompletedMeasurement()
		{
			using var session = Open(0);
			// With nothing initiated, both Fetch and FetchArray throw.
			Assert.Throws<ExternalException>(() => session.Fetch(out _));
			Assert.Throws<ExternalException>(() => session.FetchArray(1, new double[1]));
			session.ConfigureAveragingAutoEnabled("Sensor1", false);
			session.ConfigureAveragingCount("Sensor1", 500);
			session.Initiate();
			// 500 averages keep the measurement pending, so Fetch throws and a second Initiate is
			// refused while the first is still running.
			Assert.Throws<ExternalException>(() => session.Fetch(out _));
			Assert.Throws<ExternalException>(() => session.Initiate());
		}

		[Fact]
		public void ReadPastItsTimeLimitThrows()
		{
			using var session = Open(0);
			session.ConfigureAveragingAutoEnabled("Sensor1", false);
			session.ConfigureAveragingCount("Sensor1", 500);
			// 500 averages cannot finish within a 20 limit, and the message mentions the max time;
			// Abort then stops the run before External triggering is set, and with no trigger sent
			// ReadArray also fails its limit.
			var error = Assert.Throws<ExternalException>(() => session.Read(20, out _));
			Assert.Contains("max time", error.Message, StringComparison.OrdinalIgnoreCase);
			session.Abort();
			session.ConfigureTriggerSource(External);
			Assert.Throws<ExternalException>(() => session.ReadArray(1, 20, new double[1]));
		}

		[Fact]
		public void TracesNeedTheirAcquisitionMode()
		{
			using var session = Open(0);
			var buffer = new double[10];
			// Time-slot reads throw until the channel is in TimeSlot mode, and once it is, scope
			// fetches throw instead.
			Assert.Throws<ExternalException>(() => session.ReadTimeSlotData("Sensor1", 10, 1000, buffer, out _));
			session.ConfigureAcquisitionMode("Sensor1", TimeSlot);
			Assert.Throws<ExternalException>(() => session.FetchScopeData("Sensor1", 10, buffer, out _));
			session.ReadTimeSlotData("Sensor1", 10, 1000, buffer, out int points);
			Assert.Equal(10, points);
		}

		[Fact]
		public void InvalidSettingsThrow()
		{
			using var session = Open(0);
			// Each line breaks one rule: lower range above upper, mode or source 3, an unknown
			// Sensor3, index 3 past the two channels, a Double get on the Int32 Units, an
			// undefined ID and an unknown trigger channel.
			Assert.Throws<ExternalException>(() => session.ConfigureRange("Sensor1", 1e-3, 1e-6));
			Assert.Throws<ExternalException>(() => session.ConfigureAcquisitionMode("Sensor1", 3));
			Assert.Throws<ExternalException>(() => session.ConfigureTriggerSource(3));
			Assert.Throws<ExternalException>(() => session.ConfigureMeasurement(0, "Sensor1", "Sensor3"));
			Assert.Throws<ExternalException>(() => session.ConfigureExternalTrigger("Sensor1", 0));
			Assert.Throws<ExternalException>(() => session.GetChannelName(3, 32, new StringBuilder(32)));
			Assert.Throws<ExternalException>(() => session.SendSoftwareTrigger());
			Assert.Throws<ExternalException>(() => session.SetDouble(ni568xProperties.RangeLower, "Sensor1", 1));
			Assert.Throws<ExternalException>(() => session.GetDouble(ni568xProperties.Units));
			Assert.Throws<ExternalException>(() => session.GetInt32((ni568xProperties)1250999));
			Assert.Throws<ExternalException>(() => session.SetString(ni568xProperties.InternalTriggerEventSource, "Sensor7"));
		}

		[Fact]
		public void ChannelListsReachEveryNamedChannel()
		{
			using var session = Open(0);
			// A comma list, with or without spaces, reaches each named channel, while one unknown
			// name makes the whole call throw.
			session.ConfigureOffset("Sensor1, Sensor2", 2);
			Assert.Equal(2, session.GetDouble(ni568xProperties.Offset, "Sensor2"));
			Assert.Equal(2, session.GetDouble(ni568xProperties.Offset, "Sensor1"));
			Assert.Throws<ExternalException>(() => session.ConfigureOffset("Sensor1,Bogus", 1));
		}

		[Fact]
		public void ShortBuffersReportTheLengthNeeded()
		{
			using var session = Open(0);
			var name = new StringBuilder(4);
			// "Sensor1" needs 8 characters with its terminator, so a size of 4 returns 8 and
			// copies only "Sen".
			Assert.Equal(8, session.GetChannelName(1, 4, name));
			Assert.Equal("Sen", name.ToString());
			// 9000 is coerced to 5000. The 8-character read returns the size needed without
			// consuming the record, so the retry gets it and returns 0.
			session.ConfigureTriggerNoiseImmunity(true, 9000);
			var record = new StringBuilder(8);
			int needed = session.GetNextCoercionRecord(8, record);
			Assert.True(needed > 8);
			record = new StringBuilder(needed);
			Assert.Equal(0, session.GetNextCoercionRecord(needed, record));
			Assert.Contains("9000 to 5000", record.ToString());
		}
	}
}
