namespace GoogleMobileAds.Api
{
	/// <summary>
	/// User’s gender.
	/// </summary>
	public enum Gender
	{
		/// <summary>
		/// Gender is unknown.
		/// </summary>
		Unknown,
	
		/// <summary>
		/// Gender is male.
		/// </summary>
		Male,

		/// <summary>
		/// Gender is female.
		/// </summary>
		Female
	}
}
