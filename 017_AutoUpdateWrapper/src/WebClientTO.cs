/*
 * A WebClient that applies its TimeOut property, in milliseconds, to every request it creates.
 */
using System;
using System.Net;

namespace AutoUpdateWrapper
{
	public class WebClientTO : System.Net.WebClient
	{
		protected override WebRequest GetWebRequest(Uri address)
		{
			WebRequest w = base.GetWebRequest(address);
			w.Timeout = TimeOut;
			return w;
		}

		public int TimeOut { get; set; }
	} 
}
