/*
 * Contract supplying the crossed-out decimal price of the trial period.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
	public interface ICrossedOutTrialPricesProvider
	{
		decimal GetCrossedOutTrialPeriodPrice();
	}
}
