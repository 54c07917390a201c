/*
 * Abstract base for SOAP clients that supplies ready-made WCF bindings with long timeouts and
 * large message limits; GetHttpBinding and GetHttpsBinding apply the same settings to
 * BasicHttpBinding and BasicHttpsBinding.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Ralvaro.Classes.SOAP
{
    public abstract class RalvaroSOAP : IRalvaroSOAPService
    {
        /// <summary>
        /// With SSL true the binding uses transport security and so needs an https endpoint; false
        /// keeps the default of no security. Messages up to 52400288 bytes are accepted, and
        /// MaxBufferSize equals MaxReceivedMessageSize, as buffered transfer requires.
        /// </summary>
        public BasicHttpBinding GetHttpBinding(bool SSL = true)
        {
            var remoteAddress = new BasicHttpBinding
            {
                Name = "SOAP",
                CloseTimeout = TimeSpan.Parse("00:20:00"),
                OpenTimeout = TimeSpan.Parse("00:20:00"),
                ReceiveTimeout = TimeSpan.Parse("01:00:00"),
                SendTimeout = TimeSpan.Parse("00:20:00"),
                MaxReceivedMessageSize = 52400288,
                MaxBufferSize = 52400288,
                MaxBufferPoolSize = 52400288,
                ReaderQuotas =
                {
                    MaxDepth = 10,
                    MaxStringContentLength = 52400288,
                    MaxArrayLength = 16300084,
                    MaxBytesPerRead = 9096,
                    MaxNameTableCharCount = 1630084
                },
                MessageEncoding = WSMessageEncoding.Text
            };

            if (SSL)
                remoteAddress.Security.Mode = BasicHttpSecurityMode.Transport;

            return remoteAddress;
        }

        public BasicHttpsBinding GetHttpsBinding(bool SSL = true)
        {
            var remoteAddress = new BasicHttpsBinding
            {
                Name = "SOAP",
                CloseTimeout = TimeSpan.Parse("00:20:00"),
                OpenTimeout = TimeSpan.Parse("00:20:00"),
                ReceiveTimeout = TimeSpan.Parse("01:00:00"),
                SendTimeout = TimeSpan.Parse("00:20:00"),
                MaxReceivedMessageSize = 52400288,
                MaxBufferSize = 52400288,
                MaxBufferPoolSize = 52400288,
                ReaderQuotas =
                {
                    MaxDepth = 10,
                    MaxStringContentLength = 52400288,
                    MaxArrayLength = 16300084,
                    MaxBytesPerRead = 9096,
                    MaxNameTableCharCount = 1630084
                },
                MessageEncoding = WSMessageEncoding.Text
            };

            if (SSL)
                remoteAddress.Security.Mode = BasicHttpsSecurityMode.Transport;

            return remoteAddress;
        }
    }
}
