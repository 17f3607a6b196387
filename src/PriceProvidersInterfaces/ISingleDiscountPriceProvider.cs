/*
 * Contract supplying one price both with and without its discount applied.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
	public interface ISingleDiscountPriceProvider
	{
		decimal GetPriceWithDiscount();

		decimal GetPriceWithoutDiscount();
	}
}
