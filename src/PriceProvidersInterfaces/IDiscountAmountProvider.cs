/*
 * Contract supplying one discount amount as a decimal value.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
	public interface IDiscountAmountProvider
	{
		decimal GetDiscountAmount();
	}
}
