namespace NationalInstruments.ModularInstruments.Interop
{
	using System;
	using System.Text;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Represents the NI-568x instrument driver.
	/// </summary>
	public class ni568x : IDisposable
	{
        /// <summary>
        /// This holds the native session. HandleRef keeps this object alive during each native
        /// call, so the finalizer cannot close the session while a call is still running.
        /// </summary>
        private HandleRef _handle;

        /// <summary>
        /// Starts as true so that if a constructor throws before the session is opened, the
        /// finalizer's Dispose(false) skips the close call. Only a constructor that gets past its
        /// error check sets this to false.
        /// </summary>
        private bool _disposed = true;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the driver, 
		/// acquires a session, and initializes instrument handle to new value.
		/// </summary>
		/// <param name="Resource_Name">Grabs the resource name</param>
		/// <param name="ID_Query">Grabs the ID_Query</param>
		/// <param name="Reset_Device">Grabs the reset flag</param>
        public ni568x(string Resource_Name, bool ID_Query, bool Reset_Device)
        {
            int status;
            IntPtr Instrument_Handle;

            // Booleans are passed as 16-bit 0 or 1, the form the native init expects for its
            // flags.
            status = PInvoke.init(Resource_Name, System.Convert.ToUInt16(ID_Query), System.Convert.ToUInt16(Reset_Device), out Instrument_Handle);
            _handle = new HandleRef(this, Instrument_Handle);
            // The handle is wrapped before the status is checked so that ThrowError can ask this
            // session for the error text. If init failed, this throws and _disposed stays true, so
            // the finalizer never closes a handle the driver did not hand out.
            PInvoke.TestForError(_handle, status);
            // This is reached only when TestForError did not throw. A positive warning status
            // still counts as an open session that Dispose must close.
            _disposed = false;
        }

        /// <summary>
		/// Initializes a new instance of the driver.
		/// </summary>
		/// <param name="Instrument_Handle">
		/// Instrument handle that was returned from the initialize or init VI.
		/// </param>
        public ni568x(IntPtr Instrument_Handle)
        {
            _handle = new HandleRef(this, Instrument_Handle);
            // This wraps a handle opened elsewhere without checking it. Disposing this object, or
            // letting it be finalized, still calls close on that handle. Only one wrapper per
            // handle should be disposed, or the same session is closed twice.
            _disposed = false;                    
        }

		/// <summary>
		/// Initializes a new instance of the driver.
		/// </summary>
		/// <param name="Resource_Name">Grabs the resource name</param>
		/// <param name="ID_Query">Grabs the ID_Query</param>
		/// <param name="Reset_Device">Grabs the reset flag</param>
        /// <param name="Option_String">Driver option string, ex. "Simulate=1"</param>
        public ni568x(string Resource_Name, bool ID_Query, bool Reset_Device, string Option_String)
		{
			int status;
            IntPtr Instrument_Handle;

            // The option string goes through untouched. Its format is defined by the driver, for
            // example "Simulate=1".
            status = PInvoke.InitWithOptions(Resource_Name, System.Convert.ToUInt16(ID_Query), System.Convert.ToUInt16(Reset_Device), Option_String, out Instrument_Handle);
            _handle = new HandleRef(this, Instrument_Handle);
            // Same order as the plain init constructor: wrap, check, then mark the session as
            // owned. A failed InitWithOptions leaves _disposed true, so nothing is closed later.
            PInvoke.TestForError(_handle, status);
            _disposed = false;
        }

	    /// <summary>
        /// Destructor for the ni568x class.
		/// </summary>
        ~ni568x()
        {
            // This passes false because other managed objects may already be finalized. Only the
            // native session is released.
            Dispose(false);
        }

        #endregion

        /// <summary>
		/// Returns the handle to the LabVIEW object 
		/// associated with this session.
		/// </summary>
		public HandleRef Handle
		{
            // The wrapped pointer is zero after Dispose. A HandleRef taken before Dispose still
            // holds the closed value.
            get { return _handle; }
		}

		/// <summary>
		/// Configures the mode of the acquisition session for one or more channels.  You must call this method before calling any other methods to configure the channels.
		/// </summary>
		/// <param name="Channel_Name">
		/// A comma-separated list of channel names to configure.  The default value is “Sensor.”
  /// <table><tr><td valign='top'><b>Name</b></td><td valign='top'><b>Details</b></td></tr>
  /// <tr><td valign='top'><i>Sensor</i></td><td valign='top'><i>A single sensor channel on the device.</i></td></tr>
  /// <tr><td valign='top'><i>Sensor1, Sensor2, ..., Sensorn</i></td><td valign='top'><i>Multiple sensor channels on the device.</i></td></tr>
  /// <tr><td valign='top'><i>PeakPower</i></td><td valign='top'><i>The peak power channel on the device.</i></td></tr>
  /// <tr><td valign='top'><i>Math</i></td><td valign='top'><i>The math connection, defined using the ConfigureMeasurement function, on the device.</i></td></tr>
  /// <tr><td valign='top'><i>SensorVideo</i></td><td valign='top'><i>The video connection on the NI 5165.  This connection is always internal.  You use it to divert the high-bandwidth video out of the NI 5165’s internal circuitry.</i></td></tr></table>
		/// </param>
		/// <param name="Mode">
		/// Specifies the driver’s behavior during the measurement.
		/// The default value is NISENSOR568X_VAL_NORMAL.<br/>
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>Normal (0)</i></td></tr>
  /// <tr><td valign='top'><i>TimeSlot (1)</i></td></tr>
  /// <tr><td valign='top'><i>Scope (2)</i></td></tr></table>
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureAcquisitionMode(string Channel_Name, int Mode)
        {
			int status;

			// Status handling is the same in every wrapper: a negative status throws, and any
			// other status, including warnings, is returned.
			status = PInvoke.ConfigureAcquisitionMode(_handle, Channel_Name, Mode);
            PInvoke.TestForError(_handle, status);
			return status;
        }

		/// <summary>
		/// Configures the units in which future measurements are returned.
		/// </summary>
		/// <param name="Units">
		/// Specifies the units in which future measurements are returned.
		/// The default value is NISENSOR568X_VAL_WATTS.<br/>
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>Watts (0)</i></td></tr>
  /// <tr><td valign='top'><i>dBm (1)</i></td></tr>
  /// <tr><td valign='top'><i>dB (2)</i></td></tr></table>
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureUnits(int Units)
        {
			int status;

			status = PInvoke.ConfigureUnits(_handle, Units);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the sensor to combine or compare two other sensor channels.  The device returns math values with a channel name of Math.  Use this function to configure Math.
		/// </summary>
		/// <param name="Math_Operator">
		/// Specifies the operation to perform on the two channels.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>A-B (0)</i></td></tr>
  /// <tr><td valign='top'><i>A-B (dB) (1)</i></td></tr>
  /// <tr><td valign='top'><i>A+B (2)</i></td></tr></table>
		/// </param>
		/// <param name="Channel_Name_One">
		/// Specifies an operand (A) for Math.
		/// </param>
		/// <param name="Channel_Name_Two">
		/// Specifies the other operand (B) for Math.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureMeasurement(int Math_Operator, string Channel_Name_One, string Channel_Name_Two)
        {
			int status;

			status = PInvoke.ConfigureMeasurement(_handle, Math_Operator, Channel_Name_One, Channel_Name_Two);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures whether the device automatically chooses the range for measurements.  When Range Auto is enabled, the device automatically chooses the range based on the power input and the attributes that affect range, such as duty cycle correction.  Configure range affects future measurements only; the device does not use range to affect measurements that are in progress.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Range_Auto_Enabled">
		/// Specifies whether range is automatically set based on the power input and the values of attributes that affect range, such as duty cycle correction.
		/// The device always uses range autoing.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>True (1)</i></td></tr>
  /// <tr><td valign='top'><i>False (0)</i></td></tr></table>
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureRangeAutoEnabled(string Channel_Name, bool Range_Auto_Enabled)
        {
			int status;

			status = PInvoke.ConfigureRangeAutoEnabled(_handle, Channel_Name, System.Convert.ToUInt16(Range_Auto_Enabled));
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures whether the device automatically chooses the averaging count for measurements.  When Averaging Auto is enabled, the device automatically chooses the averaging count based on the power input.  Configure averaging count affects future measurements only; the device does not use the averaging count to affect measurements that are in progress.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Averaging_Auto_Enabled">
		/// Specifies whether the averaging count is automatically set based on the power input.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>True (1)</i></td></tr>
  /// <tr><td valign='top'><i>False (0)</i></td></tr></table>
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureAveragingAutoEnabled(string Channel_Name, bool Averaging_Auto_Enabled)
        {
			int status;

			status = PInvoke.ConfigureAveragingAutoEnabled(_handle, Channel_Name, System.Convert.ToUInt16(Averaging_Auto_Enabled));
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the correction frequency for the channel.  Configured frequency affects future measurements only; the device does not use configured frequency to affect measurements that are in progress.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Frequency">
		/// Specifies the correction frequency of the incoming signal, in Hertz.  The device uses this correction factor to adjust the power measurement.
		/// The default value is 50 MHz.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureCorrectionFrequency(string Channel_Name, double Frequency)
        {
			int status;

			status = PInvoke.ConfigureCorrectionFrequency(_handle, Channel_Name, Frequency);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the offset, also known as attenuation, for the channel.  The offset specifies the attenuation of the cable and any other signal conversion device in dB.  The device uses this value to adjust its reading.  Configured offset affects future measurements only; the device does not use configured offset to affect measurements that are in progress.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Offset">
		/// Specifies the offset of the incoming signal.  The device uses this correction factor to adjust the power measurement.
		/// The default value is 0.0 dB.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureOffset(string Channel_Name, double Offset)
        {
			int status;

			status = PInvoke.ConfigureOffset(_handle, Channel_Name, Offset);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the range of the channel.  You must have Range Auto set to False or this property has no effect.  Configure range affects future measurements only; the device does not use range to affect measurements that are in progress.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Range_Lower">
		/// Specifies the expected lower limit of the power of the incoming signal, in Watts.  The value must be a valid power level that is within the instrument’s dynamic range.  This property must be less than or equal to the value of Range (Upper).
		/// </param>
		/// <param name="Range_Upper">
		/// Specifies the expected upper limit of the power of the incoming signal, in Watts.  The value must be a valid power level that is within the instrument’s dynamic range.  Typically, setting a higher range causes the device to display a lower resolution measurement; setting a lower range causes the device to display measurements of higher resolution, but doing so can cause clipping.
		/// The default value is 1.0E-3 Watts.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureRange(string Channel_Name, double Range_Lower, double Range_Upper)
        {
			int status;

			status = PInvoke.ConfigureRange(_handle, Channel_Name, Range_Lower, Range_Upper);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the averaging count of the channel.  You must have Averaging Auto set to False or this method has no effect.  Configure averaging count affects future measurements only; the device does not use averaging count to affect measurements that are in progress.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Averaging_Count">
		/// Specifies the averaging count of the incoming signal.  The value must be a valid averaging count within the instrument’s range.
		/// The default value is 16.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureAveragingCount(string Channel_Name, int Averaging_Count)
        {
			int status;

			status = PInvoke.ConfigureAveragingCount(_handle, Channel_Name, Averaging_Count);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the duty-cycle correction of the channel.  Use this method when the incoming signal has a high peak-to-average power ratio, for example a pulsed signal.  Configured duty-cycle correction affects future measurements only; the device does not use configured duty-cycle correction to affect measurements that are in progress.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Correction_Enabled">
		/// Specifies whether to enable duty cycle correction on the incoming signal.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>True (1)</i></td></tr>
  /// <tr><td valign='top'><i>False (0)</i></td></tr></table>
		/// </param>
		/// <param name="Correction">
		/// Specifies the correction factor of the incoming signal, typically in dB.
		/// The default value is 33.01 dB.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureDutyCycleCorrection(string Channel_Name, bool Correction_Enabled, double Correction)
        {
			int status;

			status = PInvoke.ConfigureDutyCycleCorrection(_handle, Channel_Name, System.Convert.ToUInt16(Correction_Enabled), Correction);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns the channel name for a given index.
		/// </summary>
		/// <param name="Index">
		/// Specifies a random index for the list of result channels.
		/// </param>
		/// <param name="Buffer_Size">
		/// Specifies how many bytes are in the ASCII string.  If you pass 0, you can pass VI_NULL for the name buffer parameter.
		/// </param>
		/// <returns>
		/// Returns performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.
		/// </returns>
        /// <param name="Name">
		/// Returns the channel name at the given index.
		/// </param>
        public int GetChannelName(int Index, int Buffer_Size,StringBuilder Name)
        {
			int status;

			// Buffer_Size is the capacity the driver may write into Name. The StringBuilder's
			// capacity should be at least that large.
			status = PInvoke.GetChannelName(_handle, Index, Buffer_Size, Name);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the trigger settings of the device.
		/// </summary>
		/// <param name="Trigger_Source">
		/// Specifies the trigger source.  One of the source constants that this driver defines.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>Internal (1)</i></td></tr>
  /// <tr><td valign='top'><i>External (2)</i></td></tr>
  /// <tr><td valign='top'><i>Immediate (4)</i></td></tr></table>
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureTriggerSource(int Trigger_Source)
        {
			int status;

			status = PInvoke.ConfigureTriggerSource(_handle, Trigger_Source);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the instrument for internal triggering on the specified channel and at the specified slope.  Use this function only when Trigger Source is set to Internal.  When you configure the device to trigger internally, the measurement waits for the power level of the incoming signal on the specified channel to exceed the user-specified threshold level.  Use Configure Internal Trigger Level in conjunction with this function to define the threshold level.
		/// </summary>
		/// <param name="Source_Channel_Name">
		/// Specifies the channel name of the device to exceed the threshold level.
		/// The signal on this channel is the internal trigger signal.  If the device is triggering on Video in a Math operation, you can configure the sensitivity or level that triggers the device by using either Source Channel Name or Configure Internal Trigger Level with Source Channel Name set to VideoA or VideoB.  The trigger level is based on the A-B value.
		/// The default value is “Sensor-1.”
  /// <table><tr><td valign='top'><b>Name</b></td><td valign='top'><b>Details</b></td></tr>
  /// <tr><td valign='top'><i>Sensor1, Sensor2, ..., Sensorn</i></td><td valign='top'><i>Sensor channels that provide the internal trigger.</i></td></tr>
  /// <tr><td valign='top'><i>VideoA</i></td><td valign='top'><i>The Math operand A when Trigger Source is set to Internal.</i></td></tr>
  /// <tr><td valign='top'><i>VideoB</i></td><td valign='top'><i>The Math operand B when Trigger Source is set to Internal.</i></td></tr></table>
		/// </param>
		/// <param name="Slope">
		/// Specifies whether the measurement begins on a rising or falling slope.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>Positive (0)</i></td></tr>
  /// <tr><td valign='top'><i>Negative (1)</i></td></tr></table>
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureInternalTrigger(string Source_Channel_Name, int Slope)
        {
			int status;

			status = PInvoke.ConfigureInternalTrigger(_handle, Source_Channel_Name, Slope);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the threshold level at which the device triggers.  Use this function only when Trigger Source is set to Internal.
		/// The unit is dB relative to Watts when you configured the device to return measurements in dB or dBm.
		/// </summary>
		/// <param name="Trigger_Level">
		/// Specifies the threshold level at which the device triggers.
		/// The default value is 1E-3 Watts.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureInternalTriggerLevel(double Trigger_Level)
        {
			int status;

			status = PInvoke.ConfigureInternalTriggerLevel(_handle, Trigger_Level);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the instrument for external triggering on the specified channel and at the specified slope.  Use this function only when Trigger Source is set to External.  When you configure the device to trigger externally, the measurement waits for the power level on the TRIG input to exceed the user-specified threshold level.  Use Configure Internal Trigger Level in conjunction with this function to define the threshold level.
		/// </summary>
		/// <param name="Source_Channel_Name">
		/// Specifies the channel that provides the external trigger.
		/// If the device is triggering on Video in a Math operation, you can configure the sensitivity or level that triggers the device by using Source Channel Name and set it to VideoA or VideoB.  The trigger level is based on the A-B value.
		/// The unit is dB relative to Watts when you configured the device to return measurements in dB or dBm.
		/// The default value is "Trig".
		/// </param>
		/// <param name="Slope">
		/// Specifies whether the measurement begins on a rising or falling slope.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>Positive (0)</i></td></tr>
  /// <tr><td valign='top'><i>Negative (1)</i></td></tr></table>
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureExternalTrigger(string Source_Channel_Name, int Slope)
        {
			int status;

			status = PInvoke.ConfigureExternalTrigger(_handle, Source_Channel_Name, Slope);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures whether to apply a delay between the trigger and when the device starts the measurement.  This method applies only when Trigger Source is set to Internal or External.
		/// </summary>
		/// <param name="Trigger_Delay_Enabled">
		/// Specifies whether to enable the trigger delay measurement.  If False, the device does not apply a delay between the trigger and when it starts the measurement.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>True (1)</i></td></tr>
  /// <tr><td valign='top'><i>False (0)</i></td></tr></table>
		/// </param>
		/// <param name="Trigger_Delay_Time">
		/// Specifies the trigger delay time between the trigger and when the device starts the measurement.  You must set Trigger Delay Enabled to True in order for the device to apply the delay time.
		/// The default value is 500 microseconds.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureTriggerDelay(bool Trigger_Delay_Enabled, double Trigger_Delay_Time)
        {
			int status;

			status = PInvoke.ConfigureTriggerDelay(_handle, System.Convert.ToUInt16(Trigger_Delay_Enabled), Trigger_Delay_Time);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures whether to apply noise immunity between the system and the remote sensor head and how much noise immunity to apply.  Refer to LabVIEW Getting Started with NI-568x.pdf for your specific device for information on noise immunity.
		/// </summary>
		/// <param name="Trigger_Immunity_Enabled">
		/// Specifies whether the device has noise immunity when triggering.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>True (1)</i></td></tr>
  /// <tr><td valign='top'><i>False (0)</i></td></tr></table>
		/// </param>
		/// <param name="Trigger_Immunity_Factor">
		/// Specifies the time in milliseconds that the trigger level appears at the TRIG line before triggering.  The valid range is 100 ms to 5000 ms.  This parameter has no effect if Trigger Immunity Enabled is False, which is the default.
		/// The default value is 100 ms.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureTriggerNoiseImmunity(bool Trigger_Immunity_Enabled, int Trigger_Immunity_Factor)
        {
			int status;

			status = PInvoke.ConfigureTriggerNoiseImmunity(_handle, System.Convert.ToUInt16(Trigger_Immunity_Enabled), Trigger_Immunity_Factor);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures the total number of time slots and the width of each time slot to define the measurement window.  Time slot measurements can only occur in the 1-25 GHz frequency range, which you configure by using Configure Correction Frequency.  You must enable Timeslot Mode for this method to have any effect.  Pulse period affects future measurements only; the device does not use the pulse period to affect measurements that are in progress.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Slot_Count">
		/// Specifies the total number of time slots.
		/// The default value is 1000.
		/// </param>
		/// <param name="Slot_Width">
		/// Specifies the width of each slot.
		/// The default value is 10 microseconds.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureTimeSlot(string Channel_Name, int Slot_Count, double Slot_Width)
        {
			int status;

			status = PInvoke.ConfigureTimeSlot(_handle, Channel_Name, Slot_Count, Slot_Width);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures whether to exclude the beginning and end of the time-domain waveform.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Exclusion_Enabled">
		/// Specifies whether to exclude the beginning and end of the time-domain waveform.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>True (1)</i></td></tr>
  /// <tr><td valign='top'><i>False (0)</i></td></tr></table>
		/// </param>
		/// <param name="Exclusion_Time_For_Slot_Start">
		/// Specifies the time from the beginning of the time domain that the time slot measurement ignores.
		/// The default value is 0 nanoseconds.
		/// </param>
		/// <param name="Exclusion_Time_For_Slot_End">
		/// Specifies the time from the end of the time domain that the time slot measurement ignores.
		/// The default value is 0 nanoseconds.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureTimeSlotExclusion(string Channel_Name, bool Exclusion_Enabled, double Exclusion_Time_For_Slot_Start, double Exclusion_Time_For_Slot_End)
        {
			int status;

			status = PInvoke.ConfigureTimeSlotExclusion(_handle, Channel_Name, System.Convert.ToUInt16(Exclusion_Enabled), Exclusion_Time_For_Slot_Start, Exclusion_Time_For_Slot_End);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// For sensors that support Scope mode, configures the duration of the waveform record and the number of y-axis points per record.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Scope_Record_Length">
		/// Specifies the length of the record, in seconds.
		/// The default value is 0.00005 Seconds.
		/// </param>
		/// <param name="Points_Per_Record">
		/// Specifies the number of y-axis points per record.
		/// The default value is 1000.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureScope(string Channel_Name, double Scope_Record_Length, int Points_Per_Record)
        {
			int status;

			status = PInvoke.ConfigureScope(_handle, Channel_Name, Scope_Record_Length, Points_Per_Record);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures whether to apply a gate to the waveform.  You can use scope gating to define which portion of the scope signal the device uses for measurement calculations.  For example, if your trigger generates some overshoot and you want to exclude the overshoot from the power measurement, you would define a scope gate.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Gate_Enabled">
		/// Specifies whether the device uses scope gating/fencing.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>True (1)</i></td></tr>
  /// <tr><td valign='top'><i>False (0)</i></td></tr></table>
		/// </param>
		/// <param name="Gate_Start_Time">
		/// Specifies the start time, in seconds, of the gate.
		/// The default value is 100 microseconds.
		/// </param>
		/// <param name="Gate_End_Time">
		/// Specifies the end time, in seconds, of the gate.
		/// The default value is 500 microseconds.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureScopeGate(string Channel_Name, bool Gate_Enabled, double Gate_Start_Time, double Gate_End_Time)
        {
			int status;

			status = PInvoke.ConfigureScopeGate(_handle, Channel_Name, System.Convert.ToUInt16(Gate_Enabled), Gate_Start_Time, Gate_End_Time);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Configures whether to apply scope fencing to the waveform.  Scope fencing is a high pass filter.  You can use scope fencing to define which portion of the scope signal the device uses for measurement calculations.  For example, if your trigger generates some overshoot and you want to exclude the overshoot from the power measurement, you would define a fence.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to configure.
		/// </param>
		/// <param name="Fence_Enabled">
		/// Specifies whether the device uses scope gating/fencing.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>True (1)</i></td></tr>
  /// <tr><td valign='top'><i>False (0)</i></td></tr></table>
		/// </param>
		/// <param name="Fence_Start_Time">
		/// Specifies the start time, in seconds, of the gate.
		/// The default value is 10 microseconds.
		/// </param>
		/// <param name="Fence_End_Time">
		/// Specifies the end time, in seconds, of the gate.
		/// The default value is 100 microseconds.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureScopeFence(string Channel_Name, bool Fence_Enabled, double Fence_Start_Time, double Fence_End_Time)
        {
			int status;

			status = PInvoke.ConfigureScopeFence(_handle, Channel_Name, System.Convert.ToUInt16(Fence_Enabled), Fence_Start_Time, Fence_End_Time);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Tells the device to perform an internal zero on the specified channel and does not affect other channels.  This method is the same as calling Zero On All Channels with only the specified channel in the channel list.  You cannot remove the sensor to perform this operation.  An NI-568x sensor lists its supported configurations based on the sensor’s model number.  These configurations include a connector type.  Refer to the NI web address for the model number of each NI-568x sensor model and its supported configurations.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the channel to zero.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int Zero(string Channel_Name)
        {
			int status;

			status = PInvoke.Zero(_handle, Channel_Name);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Tells the device to perform an internal zero on all channels.  For zero operations that you perform on PeakPower or SensorVideo, the device zeros the attributes for the sensor channel.  You cannot remove the sensor from its connection to perform this operation.  Before performing a zero operation, wait 5 seconds after applying power to the sensor.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ZeroAllChannels()
        {
			int status;

			status = PInvoke.ZeroAllChannels(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Determines the status of the zero operation.  Use this method with Zero and Zero All Channels.  If you perform a zero on the SensorVideo or PeakPower channels, this method indicates that the zero is complete after the zeroing completes for the sensor attributes.
		/// </summary>
		/// <param name="Zero_Status">
		/// Indicates the zero status of the session.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>Complete (0)</i></td></tr>
  /// <tr><td valign='top'><i>In Progress (1)</i></td></tr></table>
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int IsZeroComplete(out int Zero_Status)
        {
			int status;

			// Zero_Status is 1 while zeroing is still in progress and 0 once it is complete. Poll
			// this until it reaches 0 before measuring.
			status = PInvoke.IsZeroComplete(_handle, out Zero_Status);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Performs a software initiation, waits for the measurement to complete, and returns a measured value from the measurement buffer.  The driver pulls a single measured value from a measurement buffer with multiple measurements.
		/// </summary>
		/// <param name="Max_Time_Millisecond">
		/// Specifies the time that this function waits for the measurement to complete, in milliseconds.  Use this parameter to change the maximum timeout of the initialization and the recovery delay.  During this time, the device also waits until the averaging count is greater than 0.
		/// The default value is 10000 ms.
  /// <table><tr><td valign='top'><b>Name</b></td><td valign='top'><b>Details</b></td></tr>
  /// <tr><td valign='top'><i>0</i></td><td valign='top'><i>Immediate</i></td></tr>
  /// <tr><td valign='top'><i>0&lt;=n&lt;=86400000</i></td><td valign='top'><i>milliseconds</i></td></tr></table>
		/// </param>
		/// <returns>The measurement returned from the selected data buffer.</returns>
        /// <param name="Result">
		/// Returns the measurement.  To read multiple measurements, use Read Array.
		/// </param>
        public int Read(int Max_Time_Millisecond,out double Result)
        {
			int status;

			// This blocks for up to Max_Time_Millisecond. Exceeding that time comes back as a
			// negative status, which throws.
			status = PInvoke.Read(_handle, Max_Time_Millisecond, out Result);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Performs a software initiation, waits for the measurement to complete, and returns the measured time slot data from the measurement status.  The driver pulls Time Slot Data from the Data Buffer to any arrays that you set up.  The device returns an array for each metric type that is enabled for acquisition, such as TSDataPeakPower.  Use Fetch Time Slot Data to request multiple measurements.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the measurement channel from which to fetch the Time Slot data measurements.
		/// </param>
		/// <param name="Slot_Data_Size">
		/// Specifies the total number of slots for which you are acquiring data.
		/// </param>
		/// <param name="Max_Time_Millisecond">
		/// Specifies the time that this function waits for the measurement to complete, in milliseconds.  Use this parameter to change the maximum timeout of the initialization and the recovery delay.  During this time, the device also waits until the averaging count is greater than 0.
		/// The default value is 10000 ms.
  /// <table><tr><td valign='top'><b>Name</b></td><td valign='top'><b>Details</b></td></tr>
  /// <tr><td valign='top'><i>0</i></td><td valign='top'><i>Immediate</i></td></tr>
  /// <tr><td valign='top'><i>0&lt;=n&lt;=86400000</i></td><td valign='top'><i>milliseconds</i></td></tr></table>
		/// </param>
		/// <returns>
		/// Limits the data acquired to the previously configured Slot Count
		/// If you configured any slot exclusions, the data Fetch Time Slot Data returns the slot exclusions as 0.  For example, if you configured for 800 slot exclusions of a total 1,000 slots, Fetch Time Slot Data returns the following
		/// 200 measurements (the valid time slots)
		/// then 800 zeros
  /// <table><tr><td valign='top'><b>Name</b></td><td valign='top'><b>Details</b></td></tr>
  /// <tr><td valign='top'><i>TSDataMath</i></td><td valign='top'><i>Math data points.</i></td></tr>
  /// <tr><td valign='top'><i>TSDataPeakPower</i></td><td valign='top'><i>Peak power measurements.</i></td></tr>
  /// <tr><td valign='top'><i>TSDataPeakToAvgRatio </i></td><td valign='top'><i>Peak-to-average ratio data.</i></td></tr>
  /// <tr><td valign='top'><i>TSDataSensor</i></td><td valign='top'><i>Measurements from the sensor.</i></td></tr>
  /// <tr><td valign='top'><i>TSDataVideoA</i></td><td valign='top'><i>Video data from the sensor.</i></td></tr>
  /// <tr><td valign='top'><i>TSDataVideoB</i></td><td valign='top'><i>Video data from the sensor.</i></td></tr></table>
		/// </returns>
        /// <param name="Slot_Data">
		/// Returns the slot data.  This parameter is an array of floats in LabVIEW.  NI-568x returns each measurement in dB when you configure the unit for dBm or dB.  Otherwise, NI-568x returns each measurement in Watts.
		/// </param>
        /// <param name="Actual_Points">
		/// Returns the number of time slots that the device acquired.
		/// </param>
        public int ReadTimeSlotData(string Channel_Name, int Slot_Data_Size, int Max_Time_Millisecond,double[] Slot_Data,out int Actual_Points)
        {
			int status;

			// Only the first Actual_Points entries of Slot_Data hold results. Slot_Data_Size must
			// not exceed Slot_Data.Length.
			status = PInvoke.ReadTimeSlotData(_handle, Channel_Name, Slot_Data_Size, Max_Time_Millisecond, Slot_Data, out Actual_Points);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Performs a software initiation, waits for the measurement to complete, and returns the waveform.  The driver pulls Scope Data from the Data Buffer to the measurement buffer.  The device returns an array for each metric type that is enabled for acquisition, such as ScopeDataPeakPower.  The device returns as many waveforms as you configure the scope in Averaging Count.  Use Fetch Scope Data to request multiple measurements.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the measurement channel from which to fetch the Scope data measurements.
  /// <table><tr><td valign='top'><b>Name</b></td><td valign='top'><b>Details</b></td></tr>
  /// <tr><td valign='top'><i>Sensor</i></td><td valign='top'><i>A single sensor channel on the device.</i></td></tr>
  /// <tr><td valign='top'><i>Sensor1, Sensor2, ..., Sensorn</i></td><td valign='top'><i>Multiple sensor channels on the device.</i></td></tr>
  /// <tr><td valign='top'><i>PeakPower</i></td><td valign='top'><i>The peak power channel on the device.</i></td></tr>
  /// <tr><td valign='top'><i>Math</i></td><td valign='top'><i>The math connection, defined using the Configure Measurement VI, on the device.</i></td></tr>
  /// <tr><td valign='top'><i>SensorVideo</i></td><td valign='top'><i>The video connection on the NI 5165.  This connection is always internal.  You use it to divert the high-bandwidth video out of the NI 5165’s internal circuitry.</i></td></tr></table>
		/// </param>
		/// <param name="Record_Buffer_Size">
		/// Specifies the maximum size of the record buffer.
		/// </param>
		/// <param name="Max_Time_Millisecond">
		/// Specifies the time that this function waits for the measurement to complete, in milliseconds.  Use this parameter to change the maximum timeout of the initialization and the recovery delay.  During this time, the device also waits until the averaging count is greater than 0.
		/// The default value is 10000 ms.
  /// <table><tr><td valign='top'><b>Name</b></td><td valign='top'><b>Details</b></td></tr>
  /// <tr><td valign='top'><i>0</i></td><td valign='top'><i>Immediate</i></td></tr>
  /// <tr><td valign='top'><i>0&lt;=n&lt;=86400000</i></td><td valign='top'><i>milliseconds</i></td></tr></table>
		/// </param>
		/// <returns>
		/// Limits the data acquired to the previously configured Points Per Record.
		/// The default value is 0.
		/// </returns>
        /// <param name="Record_Buffer">
		/// Returns the Scope waveform.  This parameter is an array of floats in LabVIEW.
		/// </param>
        /// <param name="Actual_Points">
		/// Returns the number of points in the acquired scope trace, which may differ from the value you configure in Record Length.
		/// </param>
        public int ReadScopeData(string Channel_Name, int Record_Buffer_Size, int Max_Time_Millisecond,double[] Record_Buffer,out int Actual_Points)
        {
			int status;

			// Record_Buffer_Size must not exceed Record_Buffer.Length. Actual_Points may be
			// smaller than the configured record.
			status = PInvoke.ReadScopeData(_handle, Channel_Name, Record_Buffer_Size, Max_Time_Millisecond, Record_Buffer, out Actual_Points);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Tells the device to enter the Wait for Trigger state, if it is not already in that state, and initiates the acquisition.  After the driver receives the trigger, the device acquires a measurement.  The unit you call next must be Read Array or Fetch Array.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int Initiate()
        {
			int status;

			// Initiate starts an acquisition without waiting. Use IsMeasurementComplete, then
			// Fetch or FetchArray, to collect the result.
			status = PInvoke.Initiate(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns the status of the current measurement operation.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        /// <param name="Measurement_Status">
		/// Returns whether a measurement operation requested with Initiate is in progress.
		/// </param>
        public int IsMeasurementComplete(out int Measurement_Status)
        {
			int status;

			status = PInvoke.IsMeasurementComplete(_handle, out Measurement_Status);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns data from the measurement buffer after a measurement initiation and the completion of one averaging count.  You must call Read Array or Initiate.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        /// <param name="Reading">
		/// Returns the measurement from the currently selected data buffer.  When the unit of measure is watts, the value you set in minimum measurement buffer size must be at least (2 * averaging count).  If the minimum buffer size is equal to or less than (2 * [averaging count - 1]), then the driver cannot fetch any data.  To read multiple measurements, use Fetch Array or Read Array.
		/// </param>
        public int Fetch(out double Reading)
        {
			int status;

			status = PInvoke.Fetch(_handle, out Reading);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// For a single measured value, returns the hardware range type that the device acquired for that measurement.  The device samples a power level at a specific range.  The device switches to that range if Range Auto is True.  This method returns the range that the device switched to when it acquired the measurement.  Avoid range changes resulting from autoranging by setting Range Auto to False, or configure the range to an area that avoids range changes.  You must call Fetch or Read before calling the Query Result Range method.
		/// </summary>
		/// <param name="Measurement_Value">
		/// Specifies the measurement value from Fetch or Read in order to determine the range type that the device used when acquiring that measurement.
		/// The default value is 0 Watts.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        /// <param name="Range_Type">
		/// Returns the type of range that the device used to acquire the Measurement Value.  The driver determines which range the device uses for the measurement based on specific power levels.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>+25 dBm (0)</i></td></tr>
  /// <tr><td valign='top'><i>+5 dBm (1)</i></td></tr>
  /// <tr><td valign='top'><i>-15 dBm (2)</i></td></tr>
  /// <tr><td valign='top'><i>-35 dBm (3)</i></td></tr>
  /// <tr><td valign='top'><i>dBm (4)</i></td></tr>
  /// <tr><td valign='top'><i>dB (5)</i></td></tr></table>  NI-568x returns measurements in dBm or dB if you configured the unit for dBm or dB.  Otherwise, the device returns measurements in Watts.
		/// </param>
        public int QueryResultRangeType(double Measurement_Value,out int Range_Type)
        {
			int status;

			// Measurement_Value should be a value just returned by Fetch or Read, or the range
			// reported has no defined meaning.
			status = PInvoke.QueryResultRangeType(_handle, Measurement_Value, out Range_Type);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Cancels the current measurement operation.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int Abort()
        {
			int status;

			// This stops an acquisition started by Initiate. Any status other than an error is
			// passed back.
			status = PInvoke.Abort(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Trigger the device in software.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message. An error code of 0 indicates success. A negative value indicates an error. A positive value indicates a warning.</returns>
        public int SendSoftwareTrigger()
        {
			int status;

			status = PInvoke.SendSoftwareTrigger(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns the time slot data from an acquisition or a previous measurement. The values are returned in Watts.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the measurement channel from which to fetch the Time Slot data measurements.
		/// </param>
		/// <param name="Slot_Data_Size">
		/// Specifies the total number of points for which you are acquiring data. NI-568x returns the actual number of points in the actual points parameter.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message. An error code of 0 indicates success. A negative value indicates an error. A positive value indicates a warning.</returns>
        /// <param name="Buffer_Data">
		/// Returns the time slot data
		/// </param>
        /// <param name="Actual_Points">
		/// Returns the number of points in the acquired time slot data.
		/// </param>
        public int FetchTimeSlotData(string Channel_Name, int Slot_Data_Size, double[] Buffer_Data,out int Actual_Points)
        {
			int status;

			// Slot_Data_Size must not exceed Buffer_Data.Length. Read Actual_Points entries, not
			// the whole array.
			status = PInvoke.FetchTimeSlotData(_handle, Channel_Name, Slot_Data_Size, Buffer_Data, out Actual_Points);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns the scope trace from an acquisition or measurement.
		/// </summary>
		/// <param name="Channel_Name">
		/// Specifies the measurement channel from which to fetch the Scope data measurements.
		/// </param>
		/// <param name="Record_Buffer_Size">
		/// Specifies the maximum number of points that the waveform should have. NI-568x returns the actual number of points in the actual points parameter.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message. An error code of 0 indicates success. A negative value indicates an error. A positive value indicates a warning.</returns>
        /// <param name="Record_Buffer">
		/// Returns the waveform, which contains the scope trace.
		/// </param>
        /// <param name="Actual_Data_Points">
		/// Returns the number of points in the acquired scope trace.
		/// </param>
        public int FetchScopeData(string Channel_Name, int Record_Buffer_Size, double[] Record_Buffer,out int Actual_Data_Points)
        {
			int status;

			// Record_Buffer_Size must not exceed Record_Buffer.Length. Only Actual_Data_Points
			// entries are results.
			status = PInvoke.FetchScopeData(_handle, Channel_Name, Record_Buffer_Size, Record_Buffer, out Actual_Data_Points);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Resets the instrument to a known state and detaches all channels from the device.  Sends initialization commands to the instrument that sets attributes to user-configured default settings.  If you did not provide a user-configured default, the driver applies the initial values listed in the following table.
		/// Reset performs one function beyond a profile reset: it detaches all channels.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int reset()
        {
			int status;

			status = PInvoke.reset(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Same as Reset, except ResetWithDefaults attributes are left in the default state (they are not set to their previously configured values).
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ResetWithDefaults()
        {
			int status;

			status = PInvoke.ResetWithDefaults(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Places the device in a quiescent state where it has minimal or no impact on the system to which it is connected.  Does not detach all channels.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int Disable()
        {
			int status;

			status = PInvoke.Disable(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns the result of the device test.  The test returns a value of 0 if the device passes all the tests.   Returns an error code if there is a problem with the device.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        /// <param name="Self_Test_Result">
		/// Returns the status code of the NI-568x self test.
		/// </param>
        /// <param name="Self_Test_Message">
		/// Returns information about the self test results.  If the returned code indicates test failure, this parameter contains failure information.
		/// The array size must be at least 256 bytes.
		/// </param>
        public int self_test(out short Self_Test_Result,StringBuilder Self_Test_Message)
        {
			int status;

			// The message buffer is sized by the caller's StringBuilder capacity alone, since no
			// length is passed. It needs at least 256 characters, as the parameter note says.
			status = PInvoke.self_test(_handle, out Self_Test_Result, Self_Test_Message);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns revision information for this driver and for the device firmware.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        /// <param name="Instrument_Driver_Revision">
		/// Returns the instrument driver software revision numbers such as “2.0”.
		/// The array size must be at least 256 bytes.
		/// </param>
        /// <param name="Firmware_Revision">
		/// Returns the device firmware revision numbers such as “1.0”.
		/// The array size must be at least 256 bytes.
		/// </param>
        public int revision_query(StringBuilder Instrument_Driver_Revision,StringBuilder Firmware_Revision)
        {
			int status;

			// Neither StringBuilder's size is passed to the driver, so both must be pre-sized to
			// at least 256.
			status = PInvoke.revision_query(_handle, Instrument_Driver_Revision, Firmware_Revision);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns an error code and message from the device’s error queue.  Error Query does not clear the error code or message from the ni568x driver’s error queue.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        /// <param name="Error_Code">
		/// Returns the error code that the call to the ni568x driver read from the device’s error queue.
		/// </param>
        /// <param name="Error_Message">
		/// Returns the error message that the call to the ni568x driver read from the device’s error queue.
		/// The array size must be at least 256 bytes.
		/// </param>
        public int error_query(out int Error_Code,StringBuilder Error_Message)
        {
			int status;

			// No buffer length is passed, so Error_Message must already have a capacity of at
			// least 256.
			status = PInvoke.error_query(_handle, out Error_Code, Error_Message);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Invalidates the cache of all attributes that are implemented using the mechanism for caching.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int InvalidateAllAttributes()
        {
			int status;

			status = PInvoke.InvalidateAllAttributes(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns the next coercion record for the IVI session.
		/// </summary>
		/// <param name="Buffer_Size">
		/// Specifies the size of the buffer in bytes that you pass in the Coercion Record parameter.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        /// <param name="Coercion_Record">
		/// Returns the coercion record.  The array size must be at least 256 bytes.
		/// </param>
        public int GetNextCoercionRecord(int Buffer_Size,StringBuilder Coercion_Record)
        {
			int status;

			// Buffer_Size should match Coercion_Record's capacity, because the driver writes up to
			// that many characters.
			status = PInvoke.GetNextCoercionRecord(_handle, Buffer_Size, Coercion_Record);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Returns the next interchangeability warning for the IVI session.
		/// </summary>
		/// <param name="Buffer_Size">
		/// Specifies the size of the buffer in bytes that you pass in the Interchange Warning parameter.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        /// <param name="Interchange_Warning">
		/// Returns the interchange warning.  The array size must be at least 256 bytes.
		/// </param>
        public int GetNextInterchangeWarning(int Buffer_Size,StringBuilder Interchange_Warning)
        {
			int status;

			// Buffer_Size should match Interchange_Warning's capacity.
			status = PInvoke.GetNextInterchangeWarning(_handle, Buffer_Size, Interchange_Warning);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Clears the list of current interchange warnings.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ClearInterchangeWarnings()
        {
			int status;

			status = PInvoke.ClearInterchangeWarnings(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
		/// Resets the interchangeability checking algorithm.  After calling this function, your application can perform one set of setter method invocations without danger of receiving interchangeability warnings.
		/// Typically, you should use this function after changes in test program logic that alter the device configuration.
		/// </summary>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ResetInterchangeCheck()
        {
			int status;

			status = PInvoke.ResetInterchangeCheck(_handle);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
        /// Closes the native session immediately rather than waiting for the finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Once close has run there is nothing left for the finalizer to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // The guard makes Dispose idempotent. A second Dispose, or the finalizer after an
            // explicit Dispose, does not call close again. The disposing flag is not consulted,
            // because the only resource is the native session, which must be released on both
            // paths.
            if (!_disposed)
            {
                // No friently Dispose exists in the driver.
                // Closing the session does the right thing.
                PInvoke.close(_handle);
                // The handle is cleared so that later calls pass a zero handle to the driver
                // instead of a closed one. Those calls are not blocked here. They reach the driver
                // and fail there.
                _handle = new HandleRef(null, IntPtr.Zero);
            }
            _disposed = true;
        }
		#region Helper Methods

        /// <summary>
		/// Gets the value of a Int32 property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to get the value from</param>
		/// <param name="repeatedCapabilityOrChannel">the channel to get the attribute from</param>
		/// <returns>attribute value</returns>
        public Int32 GetInt32(ni568xProperties propertyId, string repeatedCapabilityOrChannel)
        {
            Int32 val;
            // The property enum is cast to Int32 because the native API takes the raw attribute
            // ID. Enum values must match the driver's IDs exactly.
            PInvoke.TestForError(_handle, PInvoke.GetAttributeViInt32(_handle, repeatedCapabilityOrChannel, (Int32)propertyId, out val));
            return val;
        }
		
		/// <summary>
		/// Gets the value of a Int32 property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to get the value from</param>
		/// <returns>attribute value</returns>        
        public Int32 GetInt32(ni568xProperties propertyId)
        {
            // An empty string selects the session-level attribute rather than a particular
            // channel. The same convention is used by every single-argument getter and setter
            // below.
            return GetInt32(propertyId, "");
        }
		
		/// <summary>
		/// Gets the value of a Double property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to get the value from</param>
		/// <param name="repeatedCapabilityOrChannel">the channel to get the attribute from</param>
		/// <returns>attribute value</returns>
		public Double GetDouble(ni568xProperties propertyId, string repeatedCapabilityOrChannel)
		{
			Double val;
			PInvoke.TestForError(_handle, PInvoke.GetAttributeViReal64(_handle, repeatedCapabilityOrChannel, (Int32)propertyId, out val));
			return val;
		}
		
		/// <summary>
		/// Gets the value of a Double property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to get the value from</param>
		/// <returns>attribute value</returns>
		public Double GetDouble(ni568xProperties propertyId)
		{
			return GetDouble(propertyId, "");
		}
		
		/// <summary>
		/// Gets the value of a String property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to get the value from</param>
		/// <param name="repeatedCapabilityOrChannel">the channel to get the attribute from</param>
		/// <returns>attribute value</returns>
		public String GetString(ni568xProperties propertyId, string repeatedCapabilityOrChannel)
		{
			// The 512-character first attempt covers most attribute strings with a single native
			// call.
			StringBuilder val = new StringBuilder(512);
			// In custom code, we'll use a default buffer size that works in most cases
			int returnValue = PInvoke.GetAttributeViString(_handle, repeatedCapabilityOrChannel, (Int32)propertyId, 512, val);
			
			// A negative result is an error, not a size, and is turned into an exception here
			// rather than by TestForError.
			if (returnValue < 0)
			{
				// status was an error code and we did not have enough buffer space to hold the error message
				// this is very unlikely to happen, but we should check it anyways since LabVIEW will crash if this occurs
				PInvoke.ThrowError(_handle, returnValue);
			}
			else if (returnValue > 0)
			{
				// we didn't have a big enough buffer, so now we resize it to the correct size and call again to get the data
				val.Capacity = returnValue;
				// The second call passes exactly the size the first call reported. If the value
				// changed in between and no longer fits, the second call's positive status is not
				// checked again, and whatever text was written is returned.
				PInvoke.TestForError(_handle, PInvoke.GetAttributeViString(_handle, repeatedCapabilityOrChannel, (Int32)propertyId, (Int32)returnValue, val));
			}
			
			// On the zero-status path, this is the text from the first call, fitted within 512.
			return val.ToString();
		}
		
		/// <summary>
		/// Gets the value of a String property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to get the value from</param>
		/// <returns>attribute value</returns>
		public String GetString(ni568xProperties propertyId)
		{
			return GetString(propertyId, "");
		}
		
		/// <summary>
		/// Gets the value of a Bool property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to get the value from</param>
		/// <param name="repeatedCapabilityOrChannel">the channel to get the attribute from</param>
		/// <returns>attribute value</returns>
		public bool GetBoolean(ni568xProperties propertyId, string repeatedCapabilityOrChannel)
		{
			ushort val;
			PInvoke.TestForError(_handle, PInvoke.GetAttributeViBoolean(_handle, repeatedCapabilityOrChannel, (Int32)propertyId, out val));
			// The driver's boolean comes back as a 16-bit value. Any non-zero value maps to true.
			return Convert.ToBoolean(val);
		}
		
		/// <summary>
		/// Gets the value of a Bool property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to get the value from</param>
		/// <returns>attribute value</returns>
		public bool GetBoolean(ni568xProperties propertyId)
		{
			return GetBoolean(propertyId, "");
		}
		
		/// <summary>
		/// Sets the value of an Int32 property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to set the value of</param>
		/// <param name="repeatedCapabilityOrChannel">the channel to set the attribute of</param>
		/// <param name="val">attribute value to set, must be within bounds of valid values</param>
		public void SetInt32(ni568xProperties propertyId, string repeatedCapabilityOrChannel, Int32 val)
		{
			PInvoke.TestForError(_handle, PInvoke.SetAttributeViInt32(_handle, repeatedCapabilityOrChannel, (Int32)propertyId, val));
		}
		
		/// <summary>
		/// Sets the value of an Int32 property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to set the value of</param>
		/// <param name="val">attribute value to set, must be within bounds of valid values</param>
		public void SetInt32(ni568xProperties propertyId, Int32 val)
		{
			SetInt32(propertyId, "", val);
		}
		
		/// <summary>
		/// Sets the value of a Double property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to set the value of</param>
		/// <param name="repeatedCapabilityOrChannel">the channel to set the attribute of</param>
		/// <param name="val">attribute value to set, must be within bounds of valid values</param>
		public void SetDouble(ni568xProperties propertyId, string repeatedCapabilityOrChannel, Double val)
		{
			PInvoke.TestForError(_handle, PInvoke.SetAttributeViReal64(_handle, repeatedCapabilityOrChannel, (Int32)propertyId, val));
		}
		
		/// <summary>
		/// Sets the value of a Double property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to set the value of</param>
		/// <param name="val">attribute value to set, must be within bounds of valid values</param>
		public void SetDouble(ni568xProperties propertyId, Double val)
		{
			SetDouble(propertyId, "", val);
		}
		
		/// <summary>
		/// Sets the value of a String property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to set the value of</param>
		/// <param name="repeatedCapabilityOrChannel">the channel to set the attribute of</param>
		/// <param name="val">attribute value to set, must be within bounds of valid values</param>
		public void SetString(ni568xProperties propertyId, string repeatedCapabilityOrChannel, String val)
		{
			PInvoke.TestForError(_handle, PInvoke.SetAttributeViString(_handle, repeatedCapabilityOrChannel, (Int32)propertyId,  val));
		}
		
		/// <summary>
		/// Sets the value of a String property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to set the value of</param>
		/// <param name="val">attribute value to set, must be within bounds of valid values</param>
		public void SetString(ni568xProperties propertyId, String val)
		{
			SetString(propertyId, "", val);
		}
		
		/// <summary>
		/// Sets the value of a Bool property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to set the value of</param>
		/// <param name="repeatedCapabilityOrChannel">the channel to set the attribute of</param>
		/// <param name="val">attribute value to set, must be within bounds of valid values</param>
		public void SetBoolean(ni568xProperties propertyId, string repeatedCapabilityOrChannel, bool val)
		{
			// true and false are sent as 1 and 0 in a 16-bit value, matching the UInt16 in the
			// import signature.
			PInvoke.TestForError(_handle, PInvoke.SetAttributeViBoolean(_handle, repeatedCapabilityOrChannel, (Int32)propertyId, Convert.ToUInt16(val)));
		}
		
		/// <summary>
		/// Sets the value of a Bool property
		/// </summary>
		/// <param name="propertyId">Id of the attribute to set the value of</param>
		/// <param name="val">attribute value to set, must be within bounds of valid values</param>
		public void SetBoolean(ni568xProperties propertyId, bool val)
		{
			SetBoolean(propertyId, "", val);
		}
		
        #endregion // Helper Methods

		/// <summary>
		/// Configures whether to apply a hysteresis to the trigger.
		/// </summary>
		/// <param name="Trigger_Hysteresis_Enabled">
		/// Specifies whether to apply the value of the trigger hysteresis.
  /// <table><tr><td valign='top'><b>Name (Value)</b></td></tr>
  /// <tr><td valign='top'><i>True (1)</i></td></tr>
  /// <tr><td valign='top'><i>False (0)</i></td></tr></table>
		/// </param>
		/// <param name="Trigger_Hysteresis">
		/// Specifies the trigger hysteresis.
		/// </param>
		/// <returns>Performs specified operation and returns an error code and error message.  An error code of 0 indicates success.  A negative value indicates an error.  A positive value indicates a warning.</returns>
        public int ConfigureTriggerHysteresis(bool Trigger_Hysteresis_Enabled, double Trigger_Hysteresis)
        {
			int status;

			// The enable flag is sent as 16-bit 0 or 1. The hysteresis value is passed on whether
			// the flag is set or not.
			status = PInvoke.ConfigureTriggerHysteresis(_handle, System.Convert.ToUInt16(Trigger_Hysteresis_Enabled), Trigger_Hysteresis);
            PInvoke.TestForError(_handle, status);
			return status;
        }

		/// <summary>
		/// Performs a software initiation, waits for the measurement to complete, and returns a measured value from each measurement in the measurement buffer.  Use this function when you want to return multiple power measurements in a single array.  Returns an array of floats, which is the power measurement returned from the currently selected measurement buffer.  If you call Read Array multiple times, in a single commit cycle of an RFmx script (or within a single initiation if not using RFmx), the maximum Buffer Size that you should pass is the difference between MeasurementBufferSize and AveragingCount.
		/// </summary>
		/// <param name="Max_Time_Millisecond">
		/// Specifies the time that this function waits for the measurement to complete, in milliseconds.  Use this parameter to change the maximum timeout of the initialization and the recovery delay.  During this time, the device also waits until the averaging count is greater than 0.
		/// The default value is 10000 ms.
  /// <table><tr><td valign='top'><b>Name</b></td><td valign='top'><b>Details</b></td></tr>
  /// <tr><td valign='top'><i>0</i></td><td valign='top'><i>Immediate</i></td></tr>
  /// <tr><td valign='top'><i>0&lt;=n&lt;=86400000</i></td><td valign='top'><i>milliseconds</i></td></tr></table>
		/// </param>
		/// <returns>
		/// Limits the data acquired to the amount you configured in Averaging Count. If you configured Buffer Size greater than Averaging Count, the device returns power data and an array of Averaging Count zeros. If you configured Buffer Size less than Averaging Count, the device returns a partial array of power data. The driver rounds to the nearest increase of 2 (Averaging Count + 1).
		/// </returns>
        /// <param name="Power">
		/// Returns the power.  A (2 * averaging count) power measurement includes a (averaging count) zeros.  NI-568x returns measurements in dBm or dB if you configured the unit for dBm or dB.  Otherwise, NI-568x returns measurements in Watts.
		/// </param>
        public int ReadArray(int Buffer_Size,int Max_Time_Millisecond,double[] Power)
        {
			int status;

			// The caller supplies Buffer_Size and a Power array of at least that many elements,
			// which the driver fills.
			status = PInvoke.ReadArray(_handle, Buffer_Size, Max_Time_Millisecond, Power);
            PInvoke.TestForError(_handle, status);
			return status;
        }

		/// <summary>
		/// Returns data from the measurement buffer after a measurement initiation and the completion of at least one averaging count.  You must call Read Array or Initiate.  Use this function when you want to return multiple power measurements in a single array.  Returns an array of floats, which is the power measurement returned from the currently selected measurement buffer.  If you call Fetch Array multiple times, in a single commit cycle of an RFmx script (or within a single initiation if not using RFmx), the maximum Buffer Size that you should pass is the difference between MeasurementBufferSize and AveragingCount.
		/// </summary>
		/// <param name="Buffer_Size">
		/// Specifies the minimum measurement buffer size.  The measurement buffer can be larger than AveragingCount, however.  If the measurement buffer size is greater than AveragingCount, the measurements are all from the first sample.  If MeasurementBufferSize is less than AveragingCount, the driver rounds up to the nearest multiple of (2*AveragingCount), and power data is returned in an array with a minimum buffer size of (2*AveragingCount).
		/// </param>
		/// <returns>
		/// Limits the data acquired to the amount you configured in Averaging Count. If you configured Buffer Size greater than Averaging Count, the device returns power data and an array of Averaging Count zeros. If you configured Buffer Size less than Averaging Count, the device returns a partial array of power data. The driver rounds to the nearest increase of 2 (Averaging Count + 1).
		/// </returns>
        /// <param name="Power">
		/// Returns the power.  A (2 * averaging count) power measurement includes a (averaging count) zeros.
		/// </param>
        public int FetchArray(int Buffer_Size,double[] Power)
        {
			int status;

			// As with ReadArray, the driver fills Buffer_Size elements of the caller's Power array.
			status = PInvoke.FetchArray(_handle, Buffer_Size, Power);
            PInvoke.TestForError(_handle, status);
			return status;
        }

        /// <summary>
        /// This class holds the raw P/Invoke surface. Each public static method picks the 32-bit or
        /// 64-bit import and returns the raw status. Only TestForError and ThrowError turn a status
        /// into an exception.
        /// </summary>
        private class PInvoke
        {
        	#region DllImport
        	
        	/// <summary>
        	/// This is the native library loaded in 32-bit processes. Both names must export the
        	/// same ni568x_ entry points, because each pair of declarations below shares an
        	/// EntryPoint.
        	/// </summary>
        	private const string nativeDllName32 = "ni568x.dll";
        	
        	/// <summary>
        	/// This is the native library loaded in 64-bit processes. It is selected by
        	/// Is64BitProcess, not by the build platform.
        	/// </summary>
        	private const string nativeDllName64 = "ni568x_64.dll";
        	
			/// <summary>
			/// Every import is declared twice, once per DLL, with identical signatures. The 32-bit
			/// and 64-bit pair must be edited together, or one bitness will marshal arguments
			/// differently from the other.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "ni568x_init", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 init_32(string Resource_Name, UInt16 ID_Query, UInt16 Reset_Device, out IntPtr Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_init", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 init_64(string Resource_Name, UInt16 ID_Query, UInt16 Reset_Device, out IntPtr Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_InitWithOptions", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 InitWithOptions_32(string Resource_Name, UInt16 ID_Query, UInt16 Reset_Device, string Option_String, out IntPtr Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_InitWithOptions", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 InitWithOptions_64(string Resource_Name, UInt16 ID_Query, UInt16 Reset_Device, string Option_String, out IntPtr Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureAcquisitionMode", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureAcquisitionMode_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Mode);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureAcquisitionMode", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureAcquisitionMode_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Mode);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureUnits", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureUnits_32(
				HandleRef Instrument_Handle, Int32 Units);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureUnits", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureUnits_64(
				HandleRef Instrument_Handle, Int32 Units);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureMeasurement", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureMeasurement_32(
				HandleRef Instrument_Handle, Int32 Math_Operator, string Channel_Name_One, string Channel_Name_Two);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureMeasurement", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureMeasurement_64(
				HandleRef Instrument_Handle, Int32 Math_Operator, string Channel_Name_One, string Channel_Name_Two);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureRangeAutoEnabled", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureRangeAutoEnabled_32(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Range_Auto_Enabled);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureRangeAutoEnabled", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureRangeAutoEnabled_64(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Range_Auto_Enabled);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureAveragingAutoEnabled", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureAveragingAutoEnabled_32(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Averaging_Auto_Enabled);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureAveragingAutoEnabled", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureAveragingAutoEnabled_64(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Averaging_Auto_Enabled);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureCorrectionFrequency", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureCorrectionFrequency_32(
				HandleRef Instrument_Handle, string Channel_Name, double Frequency);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureCorrectionFrequency", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureCorrectionFrequency_64(
				HandleRef Instrument_Handle, string Channel_Name, double Frequency);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureOffset", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureOffset_32(
				HandleRef Instrument_Handle, string Channel_Name, double Offset);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureOffset", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureOffset_64(
				HandleRef Instrument_Handle, string Channel_Name, double Offset);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureRange", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureRange_32(
				HandleRef Instrument_Handle, string Channel_Name, double Range_Lower, double Range_Upper);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureRange", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureRange_64(
				HandleRef Instrument_Handle, string Channel_Name, double Range_Lower, double Range_Upper);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureAveragingCount", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureAveragingCount_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Averaging_Count);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureAveragingCount", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureAveragingCount_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Averaging_Count);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureDutyCycleCorrection", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureDutyCycleCorrection_32(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Correction_Enabled, double Correction);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureDutyCycleCorrection", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureDutyCycleCorrection_64(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Correction_Enabled, double Correction);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_GetChannelName", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetChannelName_32(
				HandleRef Instrument_Handle, Int32 Index, Int32 Buffer_Size, StringBuilder Name);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_GetChannelName", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetChannelName_64(
				HandleRef Instrument_Handle, Int32 Index, Int32 Buffer_Size, StringBuilder Name);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureTriggerSource", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTriggerSource_32(
				HandleRef Instrument_Handle, Int32 Trigger_Source);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureTriggerSource", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTriggerSource_64(
				HandleRef Instrument_Handle, Int32 Trigger_Source);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureInternalTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureInternalTrigger_32(
				HandleRef Instrument_Handle, string Source_Channel_Name, Int32 Slope);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureInternalTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureInternalTrigger_64(
				HandleRef Instrument_Handle, string Source_Channel_Name, Int32 Slope);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureInternalTriggerLevel", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureInternalTriggerLevel_32(
				HandleRef Instrument_Handle, double Trigger_Level);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureInternalTriggerLevel", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureInternalTriggerLevel_64(
				HandleRef Instrument_Handle, double Trigger_Level);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureExternalTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureExternalTrigger_32(
				HandleRef Instrument_Handle, string Source_Channel_Name, Int32 Slope);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureExternalTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureExternalTrigger_64(
				HandleRef Instrument_Handle, string Source_Channel_Name, Int32 Slope);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureTriggerDelay", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTriggerDelay_32(
				HandleRef Instrument_Handle, UInt16 Trigger_Delay_Enabled, double Trigger_Delay_Time);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureTriggerDelay", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTriggerDelay_64(
				HandleRef Instrument_Handle, UInt16 Trigger_Delay_Enabled, double Trigger_Delay_Time);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureTriggerNoiseImmunity", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTriggerNoiseImmunity_32(
				HandleRef Instrument_Handle, UInt16 Trigger_Immunity_Enabled, Int32 Trigger_Immunity_Factor);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureTriggerNoiseImmunity", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTriggerNoiseImmunity_64(
				HandleRef Instrument_Handle, UInt16 Trigger_Immunity_Enabled, Int32 Trigger_Immunity_Factor);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureTimeSlot", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTimeSlot_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Slot_Count, double Slot_Width);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureTimeSlot", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTimeSlot_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Slot_Count, double Slot_Width);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureTimeSlotExclusion", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTimeSlotExclusion_32(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Exclusion_Enabled, double Exclusion_Time_For_Slot_Start, double Exclusion_Time_For_Slot_End);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureTimeSlotExclusion", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTimeSlotExclusion_64(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Exclusion_Enabled, double Exclusion_Time_For_Slot_Start, double Exclusion_Time_For_Slot_End);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureScope", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureScope_32(
				HandleRef Instrument_Handle, string Channel_Name, double Scope_Record_Length, Int32 Points_Per_Record);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureScope", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureScope_64(
				HandleRef Instrument_Handle, string Channel_Name, double Scope_Record_Length, Int32 Points_Per_Record);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureScopeGate", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureScopeGate_32(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Gate_Enabled, double Gate_Start_Time, double Gate_End_Time);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureScopeGate", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureScopeGate_64(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Gate_Enabled, double Gate_Start_Time, double Gate_End_Time);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureScopeFence", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureScopeFence_32(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Fence_Enabled, double Fence_Start_Time, double Fence_End_Time);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureScopeFence", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureScopeFence_64(
				HandleRef Instrument_Handle, string Channel_Name, UInt16 Fence_Enabled, double Fence_Start_Time, double Fence_End_Time);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_Zero", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Zero_32(
				HandleRef Instrument_Handle, string Channel_Name);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_Zero", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Zero_64(
				HandleRef Instrument_Handle, string Channel_Name);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ZeroAllChannels", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ZeroAllChannels_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ZeroAllChannels", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ZeroAllChannels_64(
				HandleRef Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_IsZeroComplete", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 IsZeroComplete_32(
				HandleRef Instrument_Handle, out Int32 Zero_Status);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_IsZeroComplete", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 IsZeroComplete_64(
				HandleRef Instrument_Handle, out Int32 Zero_Status);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_Read", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Read_32(
				HandleRef Instrument_Handle, Int32 Max_Time_Millisecond, out double Result);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_Read", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Read_64(
				HandleRef Instrument_Handle, Int32 Max_Time_Millisecond, out double Result);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ReadTimeSlotData", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ReadTimeSlotData_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Slot_Data_Size, Int32 Max_Time_Millisecond, [Out, In]double[] Slot_Data, out Int32 Actual_Points);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ReadTimeSlotData", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ReadTimeSlotData_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Slot_Data_Size, Int32 Max_Time_Millisecond, [Out, In]double[] Slot_Data, out Int32 Actual_Points);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ReadScopeData", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ReadScopeData_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Record_Buffer_Size, Int32 Max_Time_Millisecond, [Out, In]double[] Record_Buffer, out Int32 Actual_Points);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ReadScopeData", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ReadScopeData_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Record_Buffer_Size, Int32 Max_Time_Millisecond, [Out, In]double[] Record_Buffer, out Int32 Actual_Points);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_Initiate", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Initiate_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_Initiate", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Initiate_64(
				HandleRef Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_IsMeasurementComplete", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 IsMeasurementComplete_32(
				HandleRef Instrument_Handle, out Int32 Measurement_Status);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_IsMeasurementComplete", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 IsMeasurementComplete_64(
				HandleRef Instrument_Handle, out Int32 Measurement_Status);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_Fetch", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Fetch_32(
				HandleRef Instrument_Handle, out double Reading);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_Fetch", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Fetch_64(
				HandleRef Instrument_Handle, out double Reading);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_QueryResultRangeType", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 QueryResultRangeType_32(
				HandleRef Instrument_Handle, double Measurement_Value, out Int32 Range_Type);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_QueryResultRangeType", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 QueryResultRangeType_64(
				HandleRef Instrument_Handle, double Measurement_Value, out Int32 Range_Type);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_Abort", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Abort_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_Abort", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Abort_64(
				HandleRef Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_SendSoftwareTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SendSoftwareTrigger_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_SendSoftwareTrigger", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SendSoftwareTrigger_64(
				HandleRef Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_FetchTimeSlotData", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 FetchTimeSlotData_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Slot_Data_Size, [Out, In]double[] Buffer_Data, out Int32 Actual_Points);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_FetchTimeSlotData", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 FetchTimeSlotData_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Slot_Data_Size, [Out, In]double[] Buffer_Data, out Int32 Actual_Points);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_FetchScopeData", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 FetchScopeData_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Record_Buffer_Size, [Out, In]double[] Record_Buffer, out Int32 Actual_Data_Points);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_FetchScopeData", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 FetchScopeData_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Record_Buffer_Size, [Out, In]double[] Record_Buffer, out Int32 Actual_Data_Points);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_reset", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 reset_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_reset", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 reset_64(
				HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_ResetWithDefaults", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ResetWithDefaults_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ResetWithDefaults", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ResetWithDefaults_64(
				HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_Disable", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Disable_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_Disable", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 Disable_64(
				HandleRef Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_self_test", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 self_test_32(
				HandleRef Instrument_Handle, out Int16 Self_Test_Result, StringBuilder Self_Test_Message);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_self_test", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 self_test_64(
				HandleRef Instrument_Handle, out Int16 Self_Test_Result, StringBuilder Self_Test_Message);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_revision_query", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 revision_query_32(
				HandleRef Instrument_Handle, StringBuilder Instrument_Driver_Revision, StringBuilder Firmware_Revision);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_revision_query", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 revision_query_64(
				HandleRef Instrument_Handle, StringBuilder Instrument_Driver_Revision, StringBuilder Firmware_Revision);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_error_query", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 error_query_32(
				HandleRef Instrument_Handle, out Int32 Error_Code, StringBuilder Error_Message);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_error_query", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 error_query_64(
				HandleRef Instrument_Handle, out Int32 Error_Code, StringBuilder Error_Message);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_InvalidateAllAttributes", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 InvalidateAllAttributes_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_InvalidateAllAttributes", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 InvalidateAllAttributes_64(
				HandleRef Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_GetNextCoercionRecord", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetNextCoercionRecord_32(
				HandleRef Instrument_Handle, Int32 Buffer_Size, StringBuilder Coercion_Record);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_GetNextCoercionRecord", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetNextCoercionRecord_64(
				HandleRef Instrument_Handle, Int32 Buffer_Size, StringBuilder Coercion_Record);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_GetNextInterchangeWarning", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetNextInterchangeWarning_32(
				HandleRef Instrument_Handle, Int32 Buffer_Size, StringBuilder Interchange_Warning);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_GetNextInterchangeWarning", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetNextInterchangeWarning_64(
				HandleRef Instrument_Handle, Int32 Buffer_Size, StringBuilder Interchange_Warning);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ClearInterchangeWarnings", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ClearInterchangeWarnings_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ClearInterchangeWarnings", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ClearInterchangeWarnings_64(
				HandleRef Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_ResetInterchangeCheck", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ResetInterchangeCheck_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ResetInterchangeCheck", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ResetInterchangeCheck_64(
				HandleRef Instrument_Handle);

			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_close", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 close_32(
				HandleRef Instrument_Handle);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_close", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 close_64(
				HandleRef Instrument_Handle);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_error_message", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 error_message_32(
				HandleRef Instrument_Handle, Int32 Error_Code, StringBuilder Error_Message_2);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_error_message", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 error_message_64(
				HandleRef Instrument_Handle, Int32 Error_Code, StringBuilder Error_Message_2);
			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_GetAttributeViInt32", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViInt32_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out Int32 Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_GetAttributeViInt32", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViInt32_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out Int32 Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_GetAttributeViReal64", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViReal64_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out double Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_GetAttributeViReal64", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViReal64_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out double Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_GetAttributeViString", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViString_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, Int32 Buffer_Size, StringBuilder Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_GetAttributeViString", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViString_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, Int32 Buffer_Size, StringBuilder Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_GetAttributeViBoolean", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViBoolean_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out UInt16 Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_GetAttributeViBoolean", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViBoolean_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out UInt16 Attribute_Value);

			/// <summary>
			/// The ViSession attribute imports are not surfaced by any public helper on ni568x.
			/// </summary>
			[DllImport(nativeDllName32, EntryPoint = "ni568x_GetAttributeViSession", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViSession_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out HandleRef Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_GetAttributeViSession", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetAttributeViSession_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out HandleRef Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_SetAttributeViInt32", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViInt32_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, Int32 Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_SetAttributeViInt32", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViInt32_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, Int32 Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_SetAttributeViReal64", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViReal64_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, double Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_SetAttributeViReal64", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViReal64_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, double Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_SetAttributeViString", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViString_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, string Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_SetAttributeViString", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViString_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, string Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_SetAttributeViBoolean", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViBoolean_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, UInt16 Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_SetAttributeViBoolean", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViBoolean_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, UInt16 Attribute_Value);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_SetAttributeViSession", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViSession_32(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, HandleRef Attribute_Value);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_SetAttributeViSession", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 SetAttributeViSession_64(
				HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, HandleRef Attribute_Value);
			
			
			[DllImport(nativeDllName32, EntryPoint = "ni568x_GetError", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetError_32(
				HandleRef Instrument_Handle, out Int32 Error_Code, Int32 Buffer_Size, StringBuilder Description);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_GetError", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 GetError_64(
				HandleRef Instrument_Handle, out Int32 Error_Code, Int32 Buffer_Size, StringBuilder Description);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_ConfigureTriggerHysteresis", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTriggerHysteresis_32(
				HandleRef Instrument_Handle, UInt16 Trigger_Hysteresis_Enabled, double Trigger_Hysteresis);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ConfigureTriggerHysteresis", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ConfigureTriggerHysteresis_64(
				HandleRef Instrument_Handle, UInt16 Trigger_Hysteresis_Enabled, double Trigger_Hysteresis);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_ReadArray", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ReadArray_32(
				HandleRef Instrument_Handle, Int32 Buffer_Size, Int32 Max_Time_Millisecond, [Out, In]double[] Power);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_ReadArray", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 ReadArray_64(
				HandleRef Instrument_Handle, Int32 Buffer_Size, Int32 Max_Time_Millisecond, [Out, In]double[] Power);

			[DllImport(nativeDllName32, EntryPoint = "ni568x_FetchArray", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 FetchArray_32(
				HandleRef Instrument_Handle, Int32 Buffer_Size, [Out, In]double[] Power);
			
			[DllImport(nativeDllName64, EntryPoint = "ni568x_FetchArray", CallingConvention = CallingConvention.StdCall)]
			public static extern Int32 FetchArray_64(
				HandleRef Instrument_Handle, Int32 Buffer_Size, [Out, In]double[] Power);


        	#endregion // DllImport

        	#region PInvoke static methods
        	
			public static Int32 init(string Resource_Name, UInt16 ID_Query, UInt16 Reset_Device, out IntPtr Instrument_Handle)
			{
				return Is64BitProcess ? init_64(Resource_Name, ID_Query, Reset_Device, out Instrument_Handle) : init_32(Resource_Name, ID_Query, Reset_Device, out Instrument_Handle);
			}
			
			public static Int32 InitWithOptions(string Resource_Name, UInt16 ID_Query, UInt16 Reset_Device, string Option_String, out IntPtr Instrument_Handle)
			{
				return Is64BitProcess ? InitWithOptions_64(Resource_Name, ID_Query, Reset_Device, Option_String, out Instrument_Handle) : InitWithOptions_32(Resource_Name, ID_Query, Reset_Device, Option_String, out Instrument_Handle);
			}
			
			public static Int32 ConfigureAcquisitionMode(HandleRef Instrument_Handle, string Channel_Name, Int32 Mode)
			{
				return Is64BitProcess ? ConfigureAcquisitionMode_64(Instrument_Handle, Channel_Name, Mode) : ConfigureAcquisitionMode_32(Instrument_Handle, Channel_Name, Mode);
			}
			
			public static Int32 ConfigureUnits(HandleRef Instrument_Handle, Int32 Units)
			{
				return Is64BitProcess ? ConfigureUnits_64(Instrument_Handle, Units) : ConfigureUnits_32(Instrument_Handle, Units);
			}
			
			public static Int32 ConfigureMeasurement(HandleRef Instrument_Handle, Int32 Math_Operator, string Channel_Name_One, string Channel_Name_Two)
			{
				return Is64BitProcess ? ConfigureMeasurement_64(Instrument_Handle, Math_Operator, Channel_Name_One, Channel_Name_Two) : ConfigureMeasurement_32(Instrument_Handle, Math_Operator, Channel_Name_One, Channel_Name_Two);
			}
			
			public static Int32 ConfigureRangeAutoEnabled(HandleRef Instrument_Handle, string Channel_Name, UInt16 Range_Auto_Enabled)
			{
				return Is64BitProcess ? ConfigureRangeAutoEnabled_64(Instrument_Handle, Channel_Name, Range_Auto_Enabled) : ConfigureRangeAutoEnabled_32(Instrument_Handle, Channel_Name, Range_Auto_Enabled);
			}
			
			public static Int32 ConfigureAveragingAutoEnabled(HandleRef Instrument_Handle, string Channel_Name, UInt16 Averaging_Auto_Enabled)
			{
				return Is64BitProcess ? ConfigureAveragingAutoEnabled_64(Instrument_Handle, Channel_Name, Averaging_Auto_Enabled) : ConfigureAveragingAutoEnabled_32(Instrument_Handle, Channel_Name, Averaging_Auto_Enabled);
			}
			
			public static Int32 ConfigureCorrectionFrequency(HandleRef Instrument_Handle, string Channel_Name, double Frequency)
			{
				return Is64BitProcess ? ConfigureCorrectionFrequency_64(Instrument_Handle, Channel_Name, Frequency) : ConfigureCorrectionFrequency_32(Instrument_Handle, Channel_Name, Frequency);
			}
			
			public static Int32 ConfigureOffset(HandleRef Instrument_Handle, string Channel_Name, double Offset)
			{
				return Is64BitProcess ? ConfigureOffset_64(Instrument_Handle, Channel_Name, Offset) : ConfigureOffset_32(Instrument_Handle, Channel_Name, Offset);
			}
			
			public static Int32 ConfigureRange(HandleRef Instrument_Handle, string Channel_Name, double Range_Lower, double Range_Upper)
			{
				return Is64BitProcess ? ConfigureRange_64(Instrument_Handle, Channel_Name, Range_Lower, Range_Upper) : ConfigureRange_32(Instrument_Handle, Channel_Name, Range_Lower, Range_Upper);
			}
			
			public static Int32 ConfigureAveragingCount(HandleRef Instrument_Handle, string Channel_Name, Int32 Averaging_Count)
			{
				return Is64BitProcess ? ConfigureAveragingCount_64(Instrument_Handle, Channel_Name, Averaging_Count) : ConfigureAveragingCount_32(Instrument_Handle, Channel_Name, Averaging_Count);
			}
			
			public static Int32 ConfigureDutyCycleCorrection(HandleRef Instrument_Handle, string Channel_Name, UInt16 Correction_Enabled, double Correction)
			{
				return Is64BitProcess ? ConfigureDutyCycleCorrection_64(Instrument_Handle, Channel_Name, Correction_Enabled, Correction) : ConfigureDutyCycleCorrection_32(Instrument_Handle, Channel_Name, Correction_Enabled, Correction);
			}
			
			public static Int32 GetChannelName(HandleRef Instrument_Handle, Int32 Index, Int32 Buffer_Size, StringBuilder Name)
			{
				return Is64BitProcess ? GetChannelName_64(Instrument_Handle, Index, Buffer_Size, Name) : GetChannelName_32(Instrument_Handle, Index, Buffer_Size, Name);
			}
			
			public static Int32 ConfigureTriggerSource(HandleRef Instrument_Handle, Int32 Trigger_Source)
			{
				return Is64BitProcess ? ConfigureTriggerSource_64(Instrument_Handle, Trigger_Source) : ConfigureTriggerSource_32(Instrument_Handle, Trigger_Source);
			}
			
			public static Int32 ConfigureInternalTrigger(HandleRef Instrument_Handle, string Source_Channel_Name, Int32 Slope)
			{
				return Is64BitProcess ? ConfigureInternalTrigger_64(Instrument_Handle, Source_Channel_Name, Slope) : ConfigureInternalTrigger_32(Instrument_Handle, Source_Channel_Name, Slope);
			}
			
			public static Int32 ConfigureInternalTriggerLevel(HandleRef Instrument_Handle, double Trigger_Level)
			{
				return Is64BitProcess ? ConfigureInternalTriggerLevel_64(Instrument_Handle, Trigger_Level) : ConfigureInternalTriggerLevel_32(Instrument_Handle, Trigger_Level);
			}
			
			public static Int32 ConfigureExternalTrigger(HandleRef Instrument_Handle, string Source_Channel_Name, Int32 Slope)
			{
				return Is64BitProcess ? ConfigureExternalTrigger_64(Instrument_Handle, Source_Channel_Name, Slope) : ConfigureExternalTrigger_32(Instrument_Handle, Source_Channel_Name, Slope);
			}
			
			public static Int32 ConfigureTriggerDelay(HandleRef Instrument_Handle, UInt16 Trigger_Delay_Enabled, double Trigger_Delay_Time)
			{
				return Is64BitProcess ? ConfigureTriggerDelay_64(Instrument_Handle, Trigger_Delay_Enabled, Trigger_Delay_Time) : ConfigureTriggerDelay_32(Instrument_Handle, Trigger_Delay_Enabled, Trigger_Delay_Time);
			}
			
			public static Int32 ConfigureTriggerNoiseImmunity(HandleRef Instrument_Handle, UInt16 Trigger_Immunity_Enabled, Int32 Trigger_Immunity_Factor)
			{
				return Is64BitProcess ? ConfigureTriggerNoiseImmunity_64(Instrument_Handle, Trigger_Immunity_Enabled, Trigger_Immunity_Factor) : ConfigureTriggerNoiseImmunity_32(Instrument_Handle, Trigger_Immunity_Enabled, Trigger_Immunity_Factor);
			}
			
			public static Int32 ConfigureTimeSlot(HandleRef Instrument_Handle, string Channel_Name, Int32 Slot_Count, double Slot_Width)
			{
				return Is64BitProcess ? ConfigureTimeSlot_64(Instrument_Handle, Channel_Name, Slot_Count, Slot_Width) : ConfigureTimeSlot_32(Instrument_Handle, Channel_Name, Slot_Count, Slot_Width);
			}
			
			public static Int32 ConfigureTimeSlotExclusion(HandleRef Instrument_Handle, string Channel_Name, UInt16 Exclusion_Enabled, double Exclusion_Time_For_Slot_Start, double Exclusion_Time_For_Slot_End)
			{
				return Is64BitProcess ? ConfigureTimeSlotExclusion_64(Instrument_Handle, Channel_Name, Exclusion_Enabled, Exclusion_Time_For_Slot_Start, Exclusion_Time_For_Slot_End) : ConfigureTimeSlotExclusion_32(Instrument_Handle, Channel_Name, Exclusion_Enabled, Exclusion_Time_For_Slot_Start, Exclusion_Time_For_Slot_End);
			}
			
			public static Int32 ConfigureScope(HandleRef Instrument_Handle, string Channel_Name, double Scope_Record_Length, Int32 Points_Per_Record)
			{
				return Is64BitProcess ? ConfigureScope_64(Instrument_Handle, Channel_Name, Scope_Record_Length, Points_Per_Record) : ConfigureScope_32(Instrument_Handle, Channel_Name, Scope_Record_Length, Points_Per_Record);
			}
			
			public static Int32 ConfigureScopeGate(HandleRef Instrument_Handle, string Channel_Name, UInt16 Gate_Enabled, double Gate_Start_Time, double Gate_End_Time)
			{
				return Is64BitProcess ? ConfigureScopeGate_64(Instrument_Handle, Channel_Name, Gate_Enabled, Gate_Start_Time, Gate_End_Time) : ConfigureScopeGate_32(Instrument_Handle, Channel_Name, Gate_Enabled, Gate_Start_Time, Gate_End_Time);
			}
			
			public static Int32 ConfigureScopeFence(HandleRef Instrument_Handle, string Channel_Name, UInt16 Fence_Enabled, double Fence_Start_Time, double Fence_End_Time)
			{
				return Is64BitProcess ? ConfigureScopeFence_64(Instrument_Handle, Channel_Name, Fence_Enabled, Fence_Start_Time, Fence_End_Time) : ConfigureScopeFence_32(Instrument_Handle, Channel_Name, Fence_Enabled, Fence_Start_Time, Fence_End_Time);
			}
			
			public static Int32 Zero(HandleRef Instrument_Handle, string Channel_Name)
			{
				return Is64BitProcess ? Zero_64(Instrument_Handle, Channel_Name) : Zero_32(Instrument_Handle, Channel_Name);
			}
			
			public static Int32 ZeroAllChannels(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? ZeroAllChannels_64(Instrument_Handle) : ZeroAllChannels_32(Instrument_Handle);
			}
			
			public static Int32 IsZeroComplete(HandleRef Instrument_Handle, out Int32 Zero_Status)
			{
				return Is64BitProcess ? IsZeroComplete_64(Instrument_Handle, out Zero_Status) : IsZeroComplete_32(Instrument_Handle, out Zero_Status);
			}
			
			public static Int32 Read(HandleRef Instrument_Handle, Int32 Max_Time_Millisecond, out double Result)
			{
				return Is64BitProcess ? Read_64(Instrument_Handle, Max_Time_Millisecond, out Result) : Read_32(Instrument_Handle, Max_Time_Millisecond, out Result);
			}
			
			public static Int32 ReadTimeSlotData(HandleRef Instrument_Handle, string Channel_Name, Int32 Slot_Data_Size, Int32 Max_Time_Millisecond, [Out, In]double[] Slot_Data, out Int32 Actual_Points)
			{
				return Is64BitProcess ? ReadTimeSlotData_64(Instrument_Handle, Channel_Name, Slot_Data_Size, Max_Time_Millisecond, Slot_Data, out Actual_Points) : ReadTimeSlotData_32(Instrument_Handle, Channel_Name, Slot_Data_Size, Max_Time_Millisecond, Slot_Data, out Actual_Points);
			}
			
			public static Int32 ReadScopeData(HandleRef Instrument_Handle, string Channel_Name, Int32 Record_Buffer_Size, Int32 Max_Time_Millisecond, [Out, In]double[] Record_Buffer, out Int32 Actual_Points)
			{
				return Is64BitProcess ? ReadScopeData_64(Instrument_Handle, Channel_Name, Record_Buffer_Size, Max_Time_Millisecond, Record_Buffer, out Actual_Points) : ReadScopeData_32(Instrument_Handle, Channel_Name, Record_Buffer_Size, Max_Time_Millisecond, Record_Buffer, out Actual_Points);
			}
			
			public static Int32 Initiate(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? Initiate_64(Instrument_Handle) : Initiate_32(Instrument_Handle);
			}
			
			public static Int32 IsMeasurementComplete(HandleRef Instrument_Handle, out Int32 Measurement_Status)
			{
				return Is64BitProcess ? IsMeasurementComplete_64(Instrument_Handle, out Measurement_Status) : IsMeasurementComplete_32(Instrument_Handle, out Measurement_Status);
			}
			
			public static Int32 Fetch(HandleRef Instrument_Handle, out double Reading)
			{
				return Is64BitProcess ? Fetch_64(Instrument_Handle, out Reading) : Fetch_32(Instrument_Handle, out Reading);
			}
			
			public static Int32 QueryResultRangeType(HandleRef Instrument_Handle, double Measurement_Value, out Int32 Range_Type)
			{
				return Is64BitProcess ? QueryResultRangeType_64(Instrument_Handle, Measurement_Value, out Range_Type) : QueryResultRangeType_32(Instrument_Handle, Measurement_Value, out Range_Type);
			}
			
			public static Int32 Abort(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? Abort_64(Instrument_Handle) : Abort_32(Instrument_Handle);
			}
			
			public static Int32 SendSoftwareTrigger(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? SendSoftwareTrigger_64(Instrument_Handle) : SendSoftwareTrigger_32(Instrument_Handle);
			}
			
			public static Int32 FetchTimeSlotData(HandleRef Instrument_Handle, string Channel_Name, Int32 Slot_Data_Size, [Out, In]double[] Buffer_Data, out Int32 Actual_Points)
			{
				return Is64BitProcess ? FetchTimeSlotData_64(Instrument_Handle, Channel_Name, Slot_Data_Size, Buffer_Data, out Actual_Points) : FetchTimeSlotData_32(Instrument_Handle, Channel_Name, Slot_Data_Size, Buffer_Data, out Actual_Points);
			}
			
			public static Int32 FetchScopeData(HandleRef Instrument_Handle, string Channel_Name, Int32 Record_Buffer_Size, [Out, In]double[] Record_Buffer, out Int32 Actual_Data_Points)
			{
				return Is64BitProcess ? FetchScopeData_64(Instrument_Handle, Channel_Name, Record_Buffer_Size, Record_Buffer, out Actual_Data_Points) : FetchScopeData_32(Instrument_Handle, Channel_Name, Record_Buffer_Size, Record_Buffer, out Actual_Data_Points);
			}
			
			public static Int32 reset(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? reset_64(Instrument_Handle) : reset_32(Instrument_Handle);
			}

			public static Int32 ResetWithDefaults(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? ResetWithDefaults_64(Instrument_Handle) : ResetWithDefaults_32(Instrument_Handle);
			}

			public static Int32 Disable(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? Disable_64(Instrument_Handle) : Disable_32(Instrument_Handle);
			}
			
			public static Int32 self_test(HandleRef Instrument_Handle, out Int16 Self_Test_Result, StringBuilder Self_Test_Message)
			{
				return Is64BitProcess ? self_test_64(Instrument_Handle, out Self_Test_Result, Self_Test_Message) : self_test_32(Instrument_Handle, out Self_Test_Result, Self_Test_Message);
			}
			
			public static Int32 revision_query(HandleRef Instrument_Handle, StringBuilder Instrument_Driver_Revision, StringBuilder Firmware_Revision)
			{
				return Is64BitProcess ? revision_query_64(Instrument_Handle, Instrument_Driver_Revision, Firmware_Revision) : revision_query_32(Instrument_Handle, Instrument_Driver_Revision, Firmware_Revision);
			}
			
			public static Int32 error_query(HandleRef Instrument_Handle, out Int32 Error_Code, StringBuilder Error_Message)
			{
				return Is64BitProcess ? error_query_64(Instrument_Handle, out Error_Code, Error_Message) : error_query_32(Instrument_Handle, out Error_Code, Error_Message);
			}
			
			public static Int32 InvalidateAllAttributes(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? InvalidateAllAttributes_64(Instrument_Handle) : InvalidateAllAttributes_32(Instrument_Handle);
			}
			
			public static Int32 GetNextCoercionRecord(HandleRef Instrument_Handle, Int32 Buffer_Size, StringBuilder Coercion_Record)
			{
				return Is64BitProcess ? GetNextCoercionRecord_64(Instrument_Handle, Buffer_Size, Coercion_Record) : GetNextCoercionRecord_32(Instrument_Handle, Buffer_Size, Coercion_Record);
			}
			
			public static Int32 GetNextInterchangeWarning(HandleRef Instrument_Handle, Int32 Buffer_Size, StringBuilder Interchange_Warning)
			{
				return Is64BitProcess ? GetNextInterchangeWarning_64(Instrument_Handle, Buffer_Size, Interchange_Warning) : GetNextInterchangeWarning_32(Instrument_Handle, Buffer_Size, Interchange_Warning);
			}
			
			public static Int32 ClearInterchangeWarnings(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? ClearInterchangeWarnings_64(Instrument_Handle) : ClearInterchangeWarnings_32(Instrument_Handle);
			}
			
			public static Int32 ResetInterchangeCheck(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? ResetInterchangeCheck_64(Instrument_Handle) : ResetInterchangeCheck_32(Instrument_Handle);
			}
			
			public static Int32 close(HandleRef Instrument_Handle)
			{
				return Is64BitProcess ? close_64(Instrument_Handle) : close_32(Instrument_Handle);
			}
			
			public static Int32 error_message(HandleRef Instrument_Handle, Int32 Error_Code, StringBuilder Error_Message_2)
			{
				return Is64BitProcess ? error_message_64(Instrument_Handle, Error_Code, Error_Message_2) : error_message_32(Instrument_Handle, Error_Code, Error_Message_2);
			}
			
			public static Int32 GetAttributeViInt32(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out Int32 Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViInt32_64(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value) : GetAttributeViInt32_32(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value);
			}
			
			public static Int32 GetAttributeViReal64(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out double Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViReal64_64(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value) : GetAttributeViReal64_32(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value);
			}
			
			public static Int32 GetAttributeViString(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, Int32 Buffer_Size, StringBuilder Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViString_64(Instrument_Handle, Channel_Name, Attribute_ID, Buffer_Size, Attribute_Value) : GetAttributeViString_32(Instrument_Handle, Channel_Name, Attribute_ID, Buffer_Size, Attribute_Value);
			}
			
			public static Int32 GetAttributeViBoolean(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out UInt16 Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViBoolean_64(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value) : GetAttributeViBoolean_32(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value);
			}
			
			public static Int32 GetAttributeViSession(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, out HandleRef Attribute_Value)
			{
				return Is64BitProcess ? GetAttributeViSession_64(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value) : GetAttributeViSession_32(Instrument_Handle, Channel_Name, Attribute_ID, out Attribute_Value);
			}
			
			public static Int32 SetAttributeViInt32(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, Int32 Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViInt32_64(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViInt32_32(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}
			
			public static Int32 SetAttributeViReal64(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, double Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViReal64_64(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViReal64_32(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}
			
			public static Int32 SetAttributeViString(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, string Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViString_64(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViString_32(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}
			
			public static Int32 SetAttributeViBoolean(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, UInt16 Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViBoolean_64(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViBoolean_32(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}
			
			public static Int32 SetAttributeViSession(HandleRef Instrument_Handle, string Channel_Name, Int32 Attribute_ID, HandleRef Attribute_Value)
			{
				return Is64BitProcess ? SetAttributeViSession_64(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value) : SetAttributeViSession_32(Instrument_Handle, Channel_Name, Attribute_ID, Attribute_Value);
			}
			
            public static Int32 GetError(HandleRef Instrument_Handle, out Int32 Error_Code, Int32 Buffer_Size, StringBuilder Description)
			{
				return Is64BitProcess ? GetError_64(Instrument_Handle, out Error_Code, Buffer_Size, Description) : GetError_32(Instrument_Handle, out Error_Code, Buffer_Size, Description);
			}

            /// <summary>
            /// This is the single rule behind every wrapper. A negative status throws an
            /// ExternalException, while zero (success) and positive values (warnings) are returned
            /// to the caller unchanged. Callers must inspect the returned int themselves if they
            /// care about warnings.
            /// </summary>
            public static Int32 TestForError(HandleRef handle, Int32 status)
            {
                if (status < 0)
                {
                    ThrowError(handle, status);
                }
                return status;
            }

            /// <summary>
            /// This is declared to return Int32 so it can be used as an expression, but it always
            /// throws and never returns normally.
            /// </summary>
            public static Int32 ThrowError(HandleRef handle, Int32 code)
            {
                Int32 Error_Code;
                // The first call passes a zero size and a null buffer to learn how long the
                // description is. A non-negative result is taken as the length needed, and a
                // negative one means the text cannot be fetched.
                Int32 strLen = GetError(handle, out Error_Code, 0, null);
                StringBuilder str = new StringBuilder();
                // When the length query fails, the exception still carries the original code, with
                // an empty message.
                if (strLen >= 0)
                {
                    // The capacity is set to the length the driver reported, and the same length
                    // is passed as the buffer size on the second call, so both agree.
                    str.Capacity = strLen;
                    GetError(handle, out Error_Code, strLen, str);
                }
                // The exception carries the status passed in by the caller, not the Error_Code
                // that GetError wrote back. The two can differ, for example when a warning or an
                // error from another call is still queued.
                throw new ExternalException(str.ToString(), code);
            }

            /// <summary>
            /// This is evaluated once per process. An 8-byte IntPtr means a 64-bit process, so
            /// every call is routed to ni568x_64.dll; otherwise it goes to ni568x.dll. DllImport
            /// binds lazily on the first call to each entry point, so only the DLL matching the
            /// process bitness has to be present.
            /// </summary>
            private static readonly bool Is64BitProcess = IntPtr.Size == 8;

        	#endregion // PInvoke static methods





            public static int ConfigureTriggerHysteresis(HandleRef Instrument_Handle, ushort Trigger_Hysteresis_Enabled, double Trigger_Hysteresis)
            {
                return Is64BitProcess ? ConfigureTriggerHysteresis_64(Instrument_Handle, Trigger_Hysteresis_Enabled, Trigger_Hysteresis) : ConfigureTriggerHysteresis_32(Instrument_Handle, Trigger_Hysteresis_Enabled, Trigger_Hysteresis);
            }

            /// <summary>
            /// This and the two methods around it sit outside the region but follow the same
            /// bitness dispatch as the rest.
            /// </summary>
            public static int ReadArray(HandleRef Instrument_Handle, int Buffer_Size, int Max_Time_Millisecond, [Out, In]double[] Power)
            {
                return Is64BitProcess ? ReadArray_64(Instrument_Handle, Buffer_Size, Max_Time_Millisecond, Power) : ReadArray_32(Instrument_Handle, Buffer_Size, Max_Time_Millisecond, Power);
            }

            public static int FetchArray(HandleRef Instrument_Handle, int Buffer_Size, [Out, In]double[] Power)
            {
                return Is64BitProcess ? FetchArray_64(Instrument_Handle, Buffer_Size, Power) : FetchArray_32(Instrument_Handle, Buffer_Size, Power);
            }

        }
    }
}
