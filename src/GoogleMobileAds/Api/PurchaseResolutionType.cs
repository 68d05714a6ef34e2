namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Purchase resolution types.
	/// </summary>
	public enum PurchaseResolutionType
	{
		/// <summary>
		/// The purchase has Failed.
		/// </summary>
		Failure,
		
		/// <summary>
		/// The purchase was Successful.
		/// </summary>
		Success,
		
		/// <summary>
		/// The purchase has been cancelled by the user.
		/// </summary>
		Cancelled,
		
		/// <summary>
		/// The product purchased is not a valid product, this is mostly cause by a configuration problem with the skus on the store.
		/// </summary>
		InvalidProduct
	}
}
