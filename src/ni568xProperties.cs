namespace NationalInstruments.ModularInstruments.Interop
{
	/// <summary>
	/// Attribute IDs for the Get/Set helpers of ni568x. Each value is the driver's attribute ID
	/// (IviPwrMeter class attributes, base 1250000).
	/// </summary>
	public enum ni568xProperties
	{
		/// <summary>
		/// Int32. Units in which measurements are returned: Watts (0), dBm (1) or dB (2). Applies to the session.
		/// </summary>
		Units = 1250001,

		/// <summary>
		/// Boolean. Whether the device chooses the range automatically. Per channel.
		/// </summary>
		RangeAutoEnabled = 1250002,

		/// <summary>
		/// Boolean. Whether the device chooses the averaging count automatically. Per channel.
		/// </summary>
		AveragingAutoEnabled = 1250003,

		/// <summary>
		/// Double. Correction frequency of the incoming signal, in Hertz. Per channel.
		/// </summary>
		CorrectionFrequency = 1250004,

		/// <summary>
		/// Double. Offset (attenuation) applied to the reading, in dB. Per channel.
		/// </summary>
		Offset = 1250005,

		/// <summary>
		/// Double. Expected lower limit of the incoming power, in Watts. Per channel.
		/// </summary>
		RangeLower = 1250101,

		/// <summary>
		/// Double. Expected upper limit of the incoming power, in Watts. Per channel.
		/// </summary>
		RangeUpper = 1250102,

		/// <summary>
		/// Int32. Trigger source: Internal (1), External (2) or Immediate (4). Applies to the session.
		/// </summary>
		TriggerSource = 1250201,

		/// <summary>
		/// String. Channel whose signal is the internal trigger. Applies to the session.
		/// </summary>
		InternalTriggerEventSource = 1250251,

		/// <summary>
		/// Double. Threshold level at which the device triggers. Applies to the session.
		/// </summary>
		InternalTriggerLevel = 1250252,

		/// <summary>
		/// Int32. Trigger slope: Positive (0) or Negative (1). Applies to the session.
		/// </summary>
		InternalTriggerSlope = 1250253,

		/// <summary>
		/// Int32. Averaging count used while Averaging Auto is off. Per channel.
		/// </summary>
		AveragingCount = 1250301,

		/// <summary>
		/// Boolean. Whether duty-cycle correction is applied. Per channel.
		/// </summary>
		DutyCycleCorrectionEnabled = 1250401,

		/// <summary>
		/// Double. Duty-cycle correction factor, in dB. Per channel.
		/// </summary>
		DutyCycleCorrection = 1250402
	}
}
