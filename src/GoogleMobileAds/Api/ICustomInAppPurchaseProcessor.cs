/*
 * Interface with one method that receives an ICustomInAppPurchase to process.
 */
namespace GoogleMobileAds.Api
{ 
	public interface ICustomInAppPurchaseProcessor 
	{
		void ProcessInAppPurchase(ICustomInAppPurchase purchase);
	}
}
