using System;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

namespace Generic.WCF
{
    /// <summary>
    /// Holds one client channel of contract T and the factory that made it. The binding is an instance
    /// of the given binding type with the named binding configuration applied when a name is given; the
    /// factory carries the client certificate, the service certificate and the user name and password,
    /// and the binding's security decides which of them travel.
    /// </summary>
    public class ChannelProxy<T>
    {
        private ChannelFactory<T> mFactory;
        private T mChannel;

        /// <summary>
        /// Builds and opens a channel to <paramref name="address"/>. A timeout above 0 (seconds) sets the
        /// binding's send and receive timeouts. An empty user name leaves the user name credential unset.
        /// </summary>
        public T GetChannel(string address, string bindingConfig, Type bindingType, X509Certificate2 clientCert, X509Certificate2 serviceCert, string user, string password, int timeout)
        {
            Binding binding = (Binding)Activator.CreateInstance(bindingType);
            if (!string.IsNullOrEmpty(bindingConfig))
                ApplyConfiguration(binding, bindingConfig);
            if (timeout > 0)
            {
                binding.ReceiveTimeout = TimeSpan.FromSeconds(timeout);
                binding.SendTimeout = TimeSpan.FromSeconds(timeout);
            }

            EndpointAddress endpoint = serviceCert != null
                ? new EndpointAddress(new Uri(address), EndpointIdentity.CreateX509CertificateIdentity(serviceCert))
                : new EndpointAddress(address);

            mFactory = new ChannelFactory<T>(binding, endpoint);
            if (clientCert != null)
                mFactory.Credentials.ClientCertificate.Certificate = clientCert;
            if (serviceCert != null)
                mFactory.Credentials.ServiceCertificate.DefaultCertificate = serviceCert;
            if (!string.IsNullOrEmpty(user))
            {
                mFactory.Credentials.UserName.UserName = user;
                mFactory.Credentials.UserName.Password = password;
            }

            mChannel = mFactory.CreateChannel();
            ((ICommunicationObject)mChannel).Open();
            return mChannel;
        }

        /// <summary>
        /// Applies the binding configuration of that name and binding type from the application's
        /// system.serviceModel/bindings section; a name that is not there throws.
        /// </summary>
        private static void ApplyConfiguration(Binding binding, string bindingConfig)
        {
            BindingsSection bindings = (BindingsSection)ConfigurationManager.GetSection("system.serviceModel/bindings");
            if (bindings != null)
            {
                foreach (BindingCollectionElement collection in bindings.BindingCollections)
                {
                    if (collection.BindingType != binding.GetType())
                        continue;
                    foreach (IBindingConfigurationElement element in collection.ConfiguredBindings)
                    {
                        if (element.Name == bindingConfig)
                        {
                            element.ApplyConfiguration(binding);
                            return;
                        }
                    }
                }
            }
            throw new ConfigurationErrorsException(string.Format("No binding configuration '{0}' of type {1} in system.serviceModel/bindings", bindingConfig, binding.GetType().Name));
        }

        /// <summary>State of the channel; Created before GetChannel has made one.</summary>
        public CommunicationState State
        {
            get { return mChannel == null ? CommunicationState.Created : ((ICommunicationObject)mChannel).State; }
        }

        public void AbortChannel()
        {
            if (mChannel != null)
                ((ICommunicationObject)mChannel).Abort();
            if (mFactory != null)
                mFactory.Abort();
        }

        /// <summary>Closes the channel, then its factory; a faulted channel throws here.</summary>
        public void CloseChannel()
        {
            if (mChannel != null)
                ((ICommunicationObject)mChannel).Close();
            if (mFactory != null)
                mFactory.Close();
        }
    }
}
