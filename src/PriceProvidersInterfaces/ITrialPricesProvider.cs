/*
 * Contract describing a trial period's initial price, regular price, integer length and unit
 * string.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
	public interface ITrialPricesProvider
	{
		decimal GetInitialTrialPeriodPrice();

		decimal GetTrialPeriodPrice();

		int GetTrialPeriodLength();

		string GetTrialPeriodUnit();

		/// <summary>
		/// Same signature as in ICrossedOutTrialPricesProvider, so one class method can implement
		/// both interfaces.
		/// </summary>
		decimal GetCrossedOutTrialPeriodPrice();
	}
}
