/*
 * Keeps one shared basket for the app. On first use it tries to restore the basket from the
 * "basket_pref" preference through JSonHandler. CurrentBasket falls back to a new, empty Basket.
 */
using Xamarin.Forms;

namespace DorraVex
{
	public class BasketHandler
	{
	    private static BasketHandler m_BasketHandler;
	    private Basket _Basket;

        private BasketHandler()
	    {
		    var deviceFeatures = DependencyService.Get<IDeviceFeatures>();
		    if(deviceFeatures != null && !string.IsNullOrEmpty(deviceFeatures.GetPreference("basket_pref")) )
		    {
			    var strBasket = deviceFeatures.GetPreference("basket_pref");
			    _Basket =Singleton<JSonHandler>.Instance.Deserialize<Basket>(strBasket);
		    }
	    }

	    public static BasketHandler Instance
	    {
	        get 
            {
	            if (m_BasketHandler == null)
	            {
	                m_BasketHandler = new BasketHandler();
	            }

	            return m_BasketHandler;
	        }
	    }

		public Basket CurrentBasket 
		{
			get {
				// This covers both a missing or empty preference and a deserializer that yields
				// null, so callers never get null.
				if (_Basket == null) 
				{
					_Basket = new Basket ();
				}
				return _Basket;
			}
		}
	}
}
