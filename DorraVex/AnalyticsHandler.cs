/*
 * Forwards screen, event, exception and transaction reports to the platform's IGoogleAnalytics
 * service. The service is resolved once when the handler is built. Each report runs on a task
 * started with Task.Factory.StartNew, so the caller does not wait for it.
 */
using System;
using Xamarin.Forms;

namespace DorraVex
{
	public class AnalyticsHandler
	{
		IGoogleAnalytics _Analytics;
		public AnalyticsHandler()
		{
			// DependencyService.Get returns null when no platform implementation is registered,
			// and that null is kept for the handler's lifetime.
			_Analytics = DependencyService.Get <IGoogleAnalytics>();
		}
		public void RegisterScreen (string ScreenName)
		{
			System.Threading.Tasks.Task.Factory.StartNew (() => {

				// The null check runs inside the task, so a missing service turns every call into
				// a no-op rather than an error.
				if (_Analytics != null)
				{
					_Analytics.RegisterScreen(ScreenName);

				}

			});
		}

		public void RegisterEvent(string Category, string Action, string Label, long Number)
		{
			System.Threading.Tasks.Task.Factory.StartNew (() => {

				if (_Analytics != null)
				{
					_Analytics.RegisterEvent(Category, Action, Label, Number);

				}

			});

		}

		public void RegisterException(string Description, int Severity)
		{
			System.Threading.Tasks.Task.Factory.StartNew (() => {

				if (_Analytics != null)
				{
					_Analytics.RegisterException(Description, Severity);

				}

			});
		}

		public void RegisterTransaction (string tTransactionID, string tAffiliate, double tRevenue, double tTax, double tShipping)
		{
			System.Threading.Tasks.Task.Factory.StartNew (() => {

				if (_Analytics != null)
				{
					_Analytics.RegisterTransaction(tTransactionID,tAffiliate,tRevenue,tTax,tShipping);

				}

			});
		}
	}
}
