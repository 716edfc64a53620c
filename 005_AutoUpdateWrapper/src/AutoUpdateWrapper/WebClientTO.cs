/*
 * Extends WebClient so that every request it creates uses TimeOut, in milliseconds, as its
 * WebRequest.Timeout.
 */
using System;
using System.Net;

namespace AutoUpdateWrapper
{
    public class WebClientTO:WebClient
    {
        public int TimeOut { get; set; }

        protected override System.Net.WebRequest GetWebRequest(System.Uri address)
        {
            System.Net.WebRequest w = base.GetWebRequest(address);
            w.Timeout = TimeOut;
            return w;
        }
    }
}
