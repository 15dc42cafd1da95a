using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	/// <summary>
	/// GALNEREL System Status.
	/// </summary>
	[DataContract]
	public class SystemStatus
	{
		/// <summary>
		/// Auto check is started
		/// </summary>
		private bool? isAutoCheckStartedField;

		/// <summary>
		/// Timer is started
		/// </summary>
		private bool? isTimerStartedField;

		/// <summary>
		/// Timer for updating user short margin money is started
		/// </summary>
    private bool? isTimerUpdateUserShortMarginMoneyStarted;

		/// <summary>
		/// Gets or sets the value of isAutoCheckStarted field.
		/// </summary>
		/// <value>The value indicates if the auto check is started or not.</value>
		[DataMember]
		public bool? AutoCheck
		{
			// The nullable flags give a third state: null stays distinct from false. Callers must
			// check HasValue before reading these as plain booleans.
			get { return this.isAutoCheckStartedField; }
			set { this.isAutoCheckStartedField = value; }
		}

		/// <summary>
		/// Gets or sets the value of isTimeStarted field.
		/// </summary>
		/// <value>The value indicates if the timer is started or not.</value>
		[DataMember]
		public bool? IsTimerStarted
		{
			get { return this.isTimerStartedField; }
			set { this.isTimerStartedField = value; }
		}

    /// <summary>
    /// Gets or sets the value of isTimeUpdateUserShortMarginMoneyStarted field.
    /// </summary>
    /// <value>The value indicates if the timer is started or not.</value>
    [DataMember]
    public bool? IsTimerUpdateUserShortMarginMoneyStarted
    {
      get { return this.isTimerUpdateUserShortMarginMoneyStarted; }
      set { this.isTimerUpdateUserShortMarginMoneyStarted = value; }
    }
  }
}
