/*
 * Exercises each ni568x job end to end on sessions opened with a chosen input power, asserting
 * exact readings derived from that power. Sessions are opened through Sensor.Open and released by
 * using, apart from the handle-sharing and finalizer cases in OpenAndCloseSession. Polling helpers
 * from Sensor wait for measurements, and the expected values trace the driver's unit, offset,
 * correction and range arithmetic.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Xunit;
using static NationalInstruments.ModularInstruments.Interop.Tests.Sensor;

namespace NationalInstruments.ModularInstruments.Interop.Tests
{
	/// <summary>
	/// One test for each job in shared/jobs.md, through the public ni568x class.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// Units are set before every read because reset calls and other tests' settings can leave
		/// the session in Watts.
		/// </summary>
		static double ReadDbm(ni568x session)
		{
			session.ConfigureUnits(Dbm);
			session.Read(1000, out double power);
			return power;
		}

		/// <summary>
		/// NoInlining keeps the session object out of the caller's frame, so after the call returns
		/// only the raw handle survives and the GC can finalize the wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static IntPtr OpenAndAbandon() => Open(0).Handle.Handle;

		[Fact]
		public void OpenAndCloseSession()
		{
			IntPtr raw;
			using (var owner = new ni568x("Dev1", false, true))
			{
				raw = owner.Handle.Handle;
				Assert.NotEqual(IntPtr.Zero, raw);
				// This second wrapper shares the owner's handle, and SuppressFinalize keeps its
				// finalizer from closing the session the owner still uses.
				var borrowed = new ni568x(raw);
				borrowed.ConfigureUnits(Dbm);
				Assert.Equal(Dbm, owner.GetInt32(ni568xProperties.Units));
				GC.SuppressFinalize(borrowed);
			}
			// Once the owner is disposed, a wrapper over the same raw handle fails.
			Assert.Throws<ExternalException>(() => new ni568x(raw).Initiate());

			IntPtr abandoned = OpenAndAbandon();
			// Forcing collection runs the abandoned wrapper's finalizer, which closes its session,
			// so the stale handle fails too.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Assert.Throws<ExternalException>(() => new ni568x(abandoned).Initiate());
		}

		[Fact]
		public void ChooseWhatIsMeasured()
		{
			using var session = Open(-20);
			session.ConfigureUnits(Watts);
			session.Read(1000, out double watts);
			// -20 dBm is 1e-5 W, and 10·log10(1e-5) gives the -50 returned in dB units.
			Assert.Equal(1e-5, watts, 12);
			session.ConfigureUnits(Db);
			session.Read(1000, out double db);
			Assert.Equal(-50, db, 6);

			// An offset of -3 makes Sensor2 read -23 dB. Mode 1 returns Sensor1 minus Sensor2, -20
			// - (-23) = 3, and mode 2 adds the two 1e-5 W powers to give -20 + 10·log10(2) ≈
			// -16.99 dBm.
			session.ConfigureOffset("Sensor2", -3);
			session.ConfigureMeasurement(1, "Sensor1", "Sensor2");
			session.Read(1000, out double difference);
			Assert.Equal(3, difference, 6);
			session.ConfigureUnits(Dbm);
			session.ConfigureOffset("Sensor2", 0);
			session.ConfigureMeasurement(2, "Sensor1", "Sensor2");
			session.Read(1000, out double sum);
			Assert.Equal(-20 + 10 * Math.Log10(2), sum, 6);
		}

		[Fact]
		public void CorrectAndRangeAChannel()
		{
			using var session = Open(-10);
			session.ConfigureOffset("Sensor1", 2.5);
			double first = ReadDbm(session);
			session.ConfigureOffset("Sensor1", 6);
			// Only the offset changed, so the two readings differ by 6 - 2.5 = 3.5 dB.
			Assert.Equal(3.5, ReadDbm(session) - first, 6);
			session.ConfigureDutyCycleCorrection("Sensor1", true, 4);
			// The duty-cycle correction adds on top of the offset: -10 + 6 + 4 = 0 dBm.
			Assert.Equal(-10 + 6 + 4, ReadDbm(session), 6);

			session.ConfigureCorrectionFrequency("Sensor1", 2.4e9);
			Assert.Equal(2.4e9, session.GetDouble(ni568xProperties.CorrectionFrequency, "Sensor1"));
			session.ConfigureRangeAutoEnabled("Sensor1", false);
			// -10 dBm is 100 µW, above this 1 µW upper limit, so Read returns a positive warning
			// rather than throwing.
			session.ConfigureRange("Sensor1", 1e-9, 1e-6);
			Assert.True(session.Read(1000, out _) > 0);

			session.ConfigureAveragingAutoEnabled("Sensor1", false);
			session.ConfigureAveragingCount("Sensor1", 150);
			var clock = Stopwatch.StartNew();
			session.Read(5000, out _);
			// With auto averaging off, 150 averages take at least 150 ms.
			Assert.True(clock.ElapsedMilliseconds >= 150);
		}

		[Fact]
		public void NameTheChannels()
		{
			using var session = Open(0);
			var name = new StringBuilder(32);
			// Channel indexes start at 1.
			session.GetChannelName(1, 32, name);
			Assert.Equal("Sensor1", name.ToString());
			session.GetChannelName(2, 32, name);
			Assert.Equal("Sensor2", name.ToString());
		}

		[Fact]
		public void SetUpTriggering()
		{
			using var session = Open(-20);
			session.ConfigureUnits(Dbm);
			session.ConfigureTriggerSource(External);
			session.ConfigureExternalTrigger("Trig", 0);
			session.ConfigureTriggerHysteresis(true, 0.5);
			// With an External source and no trigger, the measurement is still pending after 30
			// ms, and SendSoftwareTrigger completes it.
			session.ConfigureTriggerNoiseImmunity(true, 200);
			session.Initiate();
			Thread.Sleep(30);
			session.IsMeasurementComplete(out int pending);
			Assert.Equal(1, pending);
			session.SendSoftwareTrigger();
			WaitForMeasurement(session);
			session.Fetch(out double power);
			Assert.Equal(-20, power, 6);

			session.ConfigureTriggerSource(Internal);
			session.ConfigureInternalTrigger("Sensor2", 0);
			// A -15 level is above the -20 input, so the internal trigger never fires and Abort
			// ends the wait. At -25 it fires at once, and the 0.15 s delay holds completion back
			// at least 150 ms.
			session.ConfigureInternalTriggerLevel(-15);
			session.Initiate();
			Thread.Sleep(30);
			session.IsMeasurementComplete(out pending);
			Assert.Equal(1, pending);
			session.Abort();
			session.ConfigureInternalTriggerLevel(-25);
			session.ConfigureTriggerDelay(true, 0.15);
			var clock = Stopwatch.StartNew();
			session.Initiate();
			WaitForMeasurement(session);
			Assert.True(clock.ElapsedMilliseconds >= 150);
		}

		[Fact]
		public void MeasureTimeSlots()
		{
			using var session = Open(-20);
			session.ConfigureUnits(Dbm);
			session.ConfigureAcquisitionMode("Sensor1", TimeSlot);
			session.ConfigureTimeSlot("Sensor1", 10, 10e-6);
			session.ConfigureTimeSlotExclusion("Sensor1", true, 20e-6, 10e-6);
			var slots = new double[20];
			// Only 10 points return, one per configured slot, even though the buffer holds 20. The
			// last three slots read 0 with these exclusion settings.
			session.ReadTimeSlotData("Sensor1", 20, 1000, slots, out int points);
			Assert.Equal(10, points);
			Assert.Equal(new double[] { -20, -20, -20, -20, -20, -20, -20, 0, 0, 0 }, slots[..10]);

			var fetched = new double[4];
			// Fetching 4 points returns the start of the completed time-slot data without a new
			// acquisition.
			session.FetchTimeSlotData("Sensor1", 4, fetched, out points);
			Assert.Equal(4, points);
			Assert.Equal(new double[] { -20, -20, -20, -20 }, fetched);
		}

		[Fact]
		public void CaptureAScopeTrace()
		{
			using var session = Open(-20);
			session.ConfigureUnits(Dbm);
			session.ConfigureAcquisitionMode("Sensor1", Scope);
			session.ConfigureScope("Sensor1", 100e-6, 10);
			session.ConfigureScopeGate("Sensor1", true, 15e-6, 85e-6);
			session.ConfigureScopeFence("Sensor1", true, 35e-6, 55e-6);
			var trace = new double[10];
			session.ReadScopeData("Sensor1", 10, 1000, trace, out int points);
			Assert.Equal(10, points);
			Assert.Equal(new double[] { 0, 0, -20, -20, 0, 0, -20, -20, -20, 0 }, trace);

			var fetched = new double[10];
			// Asking for 5 points gives every second point of the 10-point trace read above:
			// indexes 0, 2, 4, 6 and 8.
			session.FetchScopeData("Sensor1", 5, fetched, out points);
			Assert.Equal(5, points);
			Assert.Equal(new double[] { 0, -20, 0, -20, -20 }, fetched[..5]);
		}

		[Fact]
		public void ZeroTheSensor()
		{
			using var session = Open(-20);
			session.ZeroAllChannels();
			// Zeroing reports 1 immediately, and Initiate throws until the poll below sees 0.
			session.IsZeroComplete(out int zeroing);
			Assert.Equal(1, zeroing);
			Assert.Throws<ExternalException>(() => session.Initiate());
			while (zeroing != 0)
			{
				Thread.Sleep(10);
				session.IsZeroComplete(out zeroing);
			}
			Assert.Equal(-20, ReadDbm(session), 6);
			// Zeroing one channel starts the busy state again.
			session.Zero("Sensor2");
			session.IsZeroComplete(out zeroing);
			Assert.Equal(1, zeroing);
		}

		[Fact]
		public void ReadPowerInOneCall()
		{
			using var session = Open(-20);
			session.ConfigureUnits(Dbm);
			session.Read(1000, out double power);
			var array = new double[32];
			session.ReadArray(array.Length, 1000, array);
			Assert.Equal(-20, power, 6);
			// ReadArray fills only the first 16 of 32 entries and leaves the rest 0.
			Assert.All(array[..16], value => Assert.Equal(power, value));
			Assert.All(array[16..], value => Assert.Equal(0, value));

			int[] expected = { 0, 1, 2, 3 };
			// The range type falls as the dBm value falls: 5 gives 0, -15 gives 1, -35 gives 2,
			// and just below -35 gives 3.
			double[] dbm = { 5, -15, -35, -35.01 };
			for (int i = 0; i < dbm.Length; i++)
			{
				session.QueryResultRangeType(dbm[i], out int range);
				Assert.Equal(expected[i], range);
			}
			session.ConfigureUnits(Watts);
			// With Watts units, the value is taken as watts, and 1e-3 W (0 dBm) gives range type
			// 1.
			session.QueryResultRangeType(1e-3, out int wattsRange);
			Assert.Equal(1, wattsRange);
		}

		[Fact]
		public void MeasureInSteps()
		{
			using var session = Open(7);
			session.ConfigureUnits(Dbm);
			session.ConfigureAveragingAutoEnabled("Sensor1", false);
			session.ConfigureAveragingCount("Sensor1", 100);
			session.Initiate();
			session.IsMeasurementComplete(out int pending);
			Assert.Equal(1, pending);
			WaitForMeasurement(session);
			session.Fetch(out double reading);
			var array = new double[200];
			session.FetchArray(array.Length, array);
			Assert.Equal(7, reading, 6);
			// FetchArray fills as many entries as the measurement produced, 100 here, and leaves
			// the rest 0.
			Assert.All(array[..100], value => Assert.Equal(reading, value));
			Assert.All(array[100..], value => Assert.Equal(0, value));

			session.Initiate();
			// Abort clears the pending state, and no result is left to fetch.
			session.Abort();
			session.IsMeasurementComplete(out pending);
			Assert.Equal(0, pending);
			Assert.Throws<ExternalException>(() => session.Fetch(out _));
		}

		[Fact]
		public void InstrumentUtilities()
		{
			using var session = Open(-20);
			session.ConfigureUnits(Dbm);
			session.ConfigureOffset("Sensor1", 3);
			// reset drops both dBm and the 3 dB offset, so the plain 1e-5 W comes back;
			// ResetWithDefaults also leaves Units at Watts.
			session.reset();
			session.Read(1000, out double watts);
			Assert.Equal(1e-5, watts, 12);
			session.ConfigureUnits(Dbm);
			session.ResetWithDefaults();
			Assert.Equal(Watts, session.GetInt32(ni568xProperties.Units));

			session.ConfigureTriggerSource(External);
			session.Initiate();
			// Disable ends the externally triggered measurement that is still waiting, so nothing
			// is left pending.
			session.Disable();
			session.IsMeasurementComplete(out int pending);
			Assert.Equal(0, pending);

			var message = new StringBuilder(256);
			session.self_test(out short result, message);
			Assert.Equal(0, result);
			Assert.NotEqual("", message.ToString());
			var driver = new StringBuilder(256);
			var firmware = new StringBuilder(256);
			session.revision_query(driver, firmware);
			Assert.NotEqual("", driver.ToString());
			Assert.NotEqual("", firmware.ToString());

			var error = Assert.Throws<ExternalException>(() => session.ConfigureUnits(9));
			// error_query reports the same code and message that the thrown exception carried.
			session.error_query(out int code, message);
			Assert.Equal(error.ErrorCode, code);
			Assert.Equal(error.Message, message.ToString());
			Assert.Equal(0, session.InvalidateAllAttributes());
		}

		[Fact]
		public void CoercionRecordsAndInterchangeWarnings()
		{
			using var session = Open(0);
			// 50 is coerced up to 100. Reading the record consumes it, so the next call gives an
			// empty string.
			session.ConfigureTriggerNoiseImmunity(true, 50);
			var text = new StringBuilder(256);
			session.GetNextCoercionRecord(256, text);
			Assert.Contains("50 to 100", text.ToString());
			session.GetNextCoercionRecord(256, text);
			Assert.Equal("", text.ToString());

			session.Read(1000, out _);
			// The first dBm read queues an interchange warning. Reading it empties the queue, and
			// the Watts read adds none.
			session.GetNextInterchangeWarning(256, text);
			Assert.NotEqual("", text.ToString());
			session.ConfigureUnits(Watts);
			session.Read(1000, out _);
			session.GetNextInterchangeWarning(256, text);
			Assert.Equal("", text.ToString());

			// After ResetInterchangeCheck, ClearInterchangeWarnings empties the queue, so no
			// warning is left to read.
			session.ResetInterchangeCheck();
			session.Read(1000, out _);
			session.ClearInterchangeWarnings();
			session.GetNextInterchangeWarning(256, text);
			Assert.Equal("", text.ToString());
		}

		[Fact]
		public void GetAndSetAttributes()
		{
			using var session = Open(-20);
			session.SetInt32(ni568xProperties.Units, Dbm);
			session.SetDouble(ni568xProperties.Offset, "Sensor1", 4);
			session.SetBoolean(ni568xProperties.DutyCycleCorrectionEnabled, "Sensor1", true);
			session.SetDouble(ni568xProperties.DutyCycleCorrection, "Sensor1", 1);
			session.Read(1000, out double power);
			// -20 + 4 offset + 1 duty-cycle correction = -15 dBm, and Sensor2's offset keeps its 0
			// default.
			Assert.Equal(-15, power, 6);
			Assert.Equal(Dbm, session.GetInt32(ni568xProperties.Units));
			Assert.Equal(4, session.GetDouble(ni568xProperties.Offset, "Sensor1"));
			Assert.Equal(0, session.GetDouble(ni568xProperties.Offset, "Sensor2"));
			Assert.True(session.GetBoolean(ni568xProperties.DutyCycleCorrectionEnabled, "Sensor1"));

			session.SetInt32(ni568xProperties.AveragingCount, "Sensor2", 8);
			Assert.Equal(8, session.GetInt32(ni568xProperties.AveragingCount, "Sensor2"));
			// Overloads without a channel reach session-wide values. An empty channel string, as
			// in the last two calls, works the same way.
			session.SetBoolean(ni568xProperties.RangeAutoEnabled, false);
			Assert.False(session.GetBoolean(ni568xProperties.RangeAutoEnabled));
			session.SetDouble(ni568xProperties.InternalTriggerLevel, -30);
			Assert.Equal(-30, session.GetDouble(ni568xProperties.InternalTriggerLevel));
			session.SetString(ni568xProperties.InternalTriggerEventSource, "Sensor2");
			Assert.Equal("Sensor2", session.GetString(ni568xProperties.InternalTriggerEventSource));
			session.SetString(ni568xProperties.InternalTriggerEventSource, "", "Sensor1");
			Assert.Equal("Sensor1", session.GetString(ni568xProperties.InternalTriggerEventSource, ""));
		}

		[Fact]
		public void ReportDriverErrorsAndWarnings()
		{
			using var session = Open(0);
			// An unknown channel gives a negative code, and the message names that channel.
			var error = Assert.Throws<ExternalException>(() => session.ConfigureOffset("Sensor9", 1));
			Assert.True(error.ErrorCode < 0);
			Assert.Contains("Sensor9", error.Message);

			session.ConfigureRangeAutoEnabled("Sensor1", false);
			session.ConfigureRange("Sensor1", 1e-2, 1);
			// 1 mW is below the 10 mW lower limit, so Read warns with a positive status but still
			// returns 1e-3 W.
			Assert.True(session.Read(1000, out double watts) > 0);
			Assert.Equal(1e-3, watts, 12);
		}
	}
}
