/*
 * Shows an exception's message in an "Error" alert on the given page, with a translated OK button.
 * It then returns an empty string. The single, lazily created instance holds no state.
 */
using System;
using Xamarin.Forms;

namespace DorraVex
{
	public class ExceptionHandler
	{
	    private static ExceptionHandler m_ExceptionHandler;

        private ExceptionHandler() { }

		public static  ExceptionHandler Instance
		{
		    get 
            {
		        if (m_ExceptionHandler == null)
		        {
		            m_ExceptionHandler = new ExceptionHandler();
		        }

                return m_ExceptionHandler;
            }
		}

        public string ResolveException(Exception ex, ContentPage page)
		{
            // The alert's task is not awaited, so the method returns before the user dismisses the
            // alert.
            page.DisplayAlert("Error", ex.Message, "OK".Translate());
            return "";
		}
	}
}
