// Stand-in for the Mobilecore ad SDK: no ads; the offerwall prints where it would open.
using System;

namespace UnityAndroid {

	public class MobilecoreAndroid {
		public MobilecoreAndroid(string apiKey, int logLevel, object listener) { }
		public bool isOfferwallReady() { return true; }
		public void ShowOfferwall() { Console.WriteLine("offerwall shown"); }
	}
}
