/*
 * Contract supplying a discounted decimal price together with the discount as an integer.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
	public interface IDiscountPriceProvider
	{
		decimal GetDiscountPrice();

		int GetDiscount();
	}
}
