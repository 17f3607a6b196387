namespace Monetization.Payments.PaymentExperiment
{
	/// <summary>
	/// The pricing experiment a buyer is put in.
	/// </summary>
	public class PaymentExperiment
	{
	}
}
