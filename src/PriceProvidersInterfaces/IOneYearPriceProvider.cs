/*
 * Contract supplying the decimal price of a one-year purchase.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
	public interface IOneYearPriceProvider
	{
		decimal GetOneYearPrice();
	}
}
