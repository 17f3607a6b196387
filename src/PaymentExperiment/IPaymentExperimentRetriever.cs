/*
 * Contract returning a PaymentExperiment from product name, payment amount, country and referrer
 * only.
 */
using Common.Tools;

namespace Monetization.Payments.PaymentExperiment
{
	public interface IPaymentExperimentRetriever
	{
		PaymentExperiment GetExperiment (string productName, decimal paymentAmount, string country, string referrer);
	}
}
