namespace GoogleMobileAds.Api {
	/// <summary>
	/// One purchase, identified by ProductId, passed to
	/// ICustomInAppPurchaseProcessor.ProcessInAppPurchase.
	/// </summary>
	public interface ICustomInAppPurchase
	{
		/// <summary>
		/// Gets the product id.
		/// </summary>
		/// <value>The product identifier.</value>
		string ProductId{get;}

		/// <summary>
		/// Records the resolution.
		/// </summary>
		/// <param name="resolution">Resolution.</param>
		void RecordResolution(PurchaseResolutionType resolution);
	}
}
