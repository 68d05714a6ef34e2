namespace GoogleMobileAds.Api {
	/// <summary>
	/// Unlike ICustomInAppPurchaseProcessor, this receives completed purchases as
	/// IInAppPurchaseResult and also supplies an SKU check and key.
	/// </summary>
	public interface IDefaultInAppPurchaseProcessor
	{
		/// <summary>
		/// Processes the completed in app purchase.
		/// </summary>
		/// <param name="result">Result.</param>
		void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);
		
		/// <summary>
		/// Determines whether this instance is valid purchase the specified sku.
		/// </summary>
		/// <returns><c>true</c> if this instance is valid purchase the specified sku; otherwise, <c>false</c>.</returns>
		/// <param name="sku">Sku.</param>
		bool IsValidPurchase(string sku);
		
		/// <summary>
		/// Android public key to verify purchase signatures.
		/// </summary>
		/// <value>The android public key.</value>
		string AndroidPublicKey {get;}
	}
}
