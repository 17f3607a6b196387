/*
 * Contract supplying a single decimal unlimited price.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
	public interface IUnlimitedPriceProvider
	{
		decimal GetUnlimitedPrice();
	}
}
