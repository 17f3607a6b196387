/*
 * Contract supplying one decimal price for an additional item.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
	public interface IAdditionalItemPriceProvider
	{
		decimal GetAdditionalItemPrice();
	}
}
