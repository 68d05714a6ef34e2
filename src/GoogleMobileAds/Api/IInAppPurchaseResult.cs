namespace GoogleMobileAds.Api {
	/// <summary>
	/// Passed to IDefaultInAppPurchaseProcessor.ProcessCompletedInAppPurchase for a completed
	/// purchase.
	/// </summary>
	public interface IInAppPurchaseResult 
	{
		/// <summary>
		/// Gets the product id.
		/// </summary>
		/// <value>The product identifier.</value>
		string ProductId{get;}
		
		/// <summary>
		/// Finish the purchase.
		/// </summary>
		void FinishPurchase();
	}
}
