/*
 * Checks that one class can implement every experiment and price interface at once, and that each
 * call reached through an interface-typed variable returns that class's fixed value. The two
 * experiment lookups pick between two held instances by simple input rules, and the price getters
 * return constants. The tests compare those results with the expected numbers and texts.
 */
using Monetization.Payments.PaymentExperiment;
using Monetization.Payments.PriceProvidersInterfaces;
using Xunit;

namespace PaymentsTests
{
	/// <summary>
	/// A caller's implementation of every contract, with plain values.
	/// </summary>
	class Caller : IPaymentExperimentRetriever, IExperimentProvider, ISingleDiscountPriceProvider, IDiscountPriceProvider,
		IDiscountAmountProvider, ISubscriptionPricesProvider, ICrossedOutSubscriptionPricesProvider, ITrialPricesProvider,
		ICrossedOutTrialPricesProvider, IOneYearPriceProvider, IUnlimitedPriceProvider, IAdditionalItemPriceProvider
	{
		/// <summary>
		/// Control and Variant are separate instances of a class with no members. Assert.Same can
		/// therefore tell them apart only by reference.
		/// </summary>
		public readonly PaymentExperiment Control = new PaymentExperiment ();
		public readonly PaymentExperiment Variant = new PaymentExperiment ();

		/// <summary>
		/// Only the country decides the result here: "DE" gives Variant, and any other value, null
		/// included, gives Control. Product, amount and referrer are ignored.
		/// </summary>
		public PaymentExperiment GetExperiment (string productName, decimal paymentAmount, string country, string referrer)
			=> country == "DE" ? Variant : Control;

		/// <summary>
		/// Both conditions must hold. For example, ("buy", "B") gives Variant, while ("buy", "A")
		/// or ("sell", "B") gives Control. The country plays no part, unlike in GetExperiment.
		/// </summary>
		public PaymentExperiment ProvideExperiment (string productName, string paymentButton, decimal paymentAmount, string country, string referrer, string experimentValue)
			=> paymentButton == "buy" && experimentValue == "B" ? Variant : Control;

		public decimal GetPriceWithDiscount() => 8m;
		public decimal GetPriceWithoutDiscount() => 10m;
		public decimal GetDiscountPrice() => 7.5m;
		/// <summary>
		/// This is a whole-number percentage. Here 25 matches 2.5 being 25% of 10, and 10 − 7.5 =
		/// 2.5.
		/// </summary>
		public int GetDiscount() => 25;
		public decimal GetDiscountAmount() => 2.5m;
		public decimal GetInitialShortPeriodPrice() => 1m;
		public decimal GetShortPeriodPrice() => 5m;
		public int GetShortPeriodLength() => 1;
		public string GetShortPeriodUnit() => "month";
		public decimal GetInitialLongPeriodPrice() => 20m;
		public decimal GetLongPeriodPrice() => 40m;
		public int GetLongPeriodLength() => 1;
		public string GetLongPeriodUnit() => "year";
		public decimal GetUnlimitedPeriodPrice() => 99m;
		public decimal GetCrossedOutShortPeriodPrice() => 6m;
		public decimal GetCrossedOutLongPeriodPrice() => 60m;
		public decimal GetCrossedOutUnlimitedPeriodPrice() => 150m;
		public decimal GetInitialTrialPeriodPrice() => 0m;
		public decimal GetTrialPeriodPrice() => 3m;
		public int GetTrialPeriodLength() => 7;
		public string GetTrialPeriodUnit() => "day";
		public decimal GetCrossedOutTrialPeriodPrice() => 4m;
		public decimal GetOneYearPrice() => 45m;
		public decimal GetUnlimitedPrice() => 120m;
		public decimal GetAdditionalItemPrice() => 9m;
	}

	/// <summary>
	/// Reads each job back through its interface type.
	/// </summary>
	public class ContractTests
	{
		/// <summary>
		/// xUnit builds a new ContractTests for each fact, so every test gets its own Caller.
		/// </summary>
		readonly Caller caller = new Caller ();

		[Fact]
		public void RetrieverLooksUpExperimentFromProductAmountCountryAndReferrer ()
		{
			// Assigning to the interface type makes the call resolve through the contract instead
			// of through the class.
			IPaymentExperimentRetriever retriever = caller;
			Assert.Same (caller.Variant, retriever.GetExperiment ("app", 20m, "DE", "ads"));
			Assert.Same (caller.Control, retriever.GetExperiment ("app", 20m, "US", "ads"));
		}

		[Fact]
		public void ProviderPicksExperimentWithButtonAndExperimentValue ()
		{
			IExperimentProvider provider = caller;
			Assert.Same (caller.Variant, provider.ProvideExperiment ("app", "buy", 20m, "DE", "ads", "B"));
			Assert.Same (caller.Control, provider.ProvideExperiment ("app", "buy", 20m, "DE", "ads", "A"));
		}

		[Fact]
		public void DiscountPrices ()
		{
			ISingleDiscountPriceProvider single = caller;
			IDiscountPriceProvider discount = caller;
			IDiscountAmountProvider amount = caller;
			// Assert.Equal compares the arrays element by element in order. Each getter's position
			// must therefore match its expected value.
			Assert.Equal (new[] { 8m, 10m, 7.5m, 2.5m }, new[] { single.GetPriceWithDiscount(), single.GetPriceWithoutDiscount(), discount.GetDiscountPrice(), amount.GetDiscountAmount() });
			Assert.Equal (25, discount.GetDiscount());
		}

		[Fact]
		public void SubscriptionPricesWithCrossedOutPrices ()
		{
			ISubscriptionPricesProvider prices = caller;
			ICrossedOutSubscriptionPricesProvider crossedOut = caller;
			Assert.Equal (new[] { 1m, 5m, 20m, 40m, 99m }, new[] { prices.GetInitialShortPeriodPrice(), prices.GetShortPeriodPrice(), prices.GetInitialLongPeriodPrice(), prices.GetLongPeriodPrice(), prices.GetUnlimitedPeriodPrice() });
			// The lengths and units are joined as plain text with no pluralising, which gives "1
			// month, 1 year".
			Assert.Equal ("1 month, 1 year", $"{prices.GetShortPeriodLength()} {prices.GetShortPeriodUnit()}, {prices.GetLongPeriodLength()} {prices.GetLongPeriodUnit()}");
			Assert.Equal (new[] { 6m, 60m, 150m }, new[] { crossedOut.GetCrossedOutShortPeriodPrice(), crossedOut.GetCrossedOutLongPeriodPrice(), crossedOut.GetCrossedOutUnlimitedPeriodPrice() });
		}

		[Fact]
		public void TrialPricesWithCrossedOutTrialPrice ()
		{
			ITrialPricesProvider trial = caller;
			ICrossedOutTrialPricesProvider crossedOut = caller;
			// GetCrossedOutTrialPeriodPrice is reached through both interface types. Caller's
			// single public method serves both, so both calls read 4.
			Assert.Equal (new[] { 0m, 3m, 4m, 4m }, new[] { trial.GetInitialTrialPeriodPrice(), trial.GetTrialPeriodPrice(), trial.GetCrossedOutTrialPeriodPrice(), crossedOut.GetCrossedOutTrialPeriodPrice() });
			// The unit stays singular even with a length of 7, giving "7 day".
			Assert.Equal ("7 day", $"{trial.GetTrialPeriodLength()} {trial.GetTrialPeriodUnit()}");
		}

		[Fact]
		public void SinglePrices ()
		{
			IOneYearPriceProvider oneYear = caller;
			IUnlimitedPriceProvider unlimited = caller;
			IAdditionalItemPriceProvider additional = caller;
			// Each single-price contract is read through its own interface variable. Each result
			// must match its position: 45, 120, 9.
			Assert.Equal (new[] { 45m, 120m, 9m }, new[] { oneYear.GetOneYearPrice(), unlimited.GetUnlimitedPrice(), additional.GetAdditionalItemPrice() });
		}
	}
}
