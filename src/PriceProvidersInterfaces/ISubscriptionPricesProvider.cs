/*
 * Contract giving short and long subscription periods an initial price, regular price, integer
 * length and unit string, plus an unlimited price.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
	public interface ISubscriptionPricesProvider
	{
		decimal GetInitialShortPeriodPrice();

		decimal GetShortPeriodPrice();

		int GetShortPeriodLength();

		string GetShortPeriodUnit();

		decimal GetInitialLongPeriodPrice();

		decimal GetLongPeriodPrice();

		int GetLongPeriodLength();

		string GetLongPeriodUnit();

		decimal GetUnlimitedPeriodPrice();
	}
}
