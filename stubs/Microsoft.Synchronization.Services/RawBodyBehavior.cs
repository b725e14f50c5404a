// Stand-in for the sync toolkit (Microsoft.Synchronization.Services), which no registry serves.
// An endpoint behavior that makes the sync endpoint read every body raw, whatever its Content-Type: Mono's webHttp
// formatter would otherwise try to deserialize a JSON body into the Stream parameter. Registered in Web.config's
// behaviorExtensions, since Mono's config has no contentTypeMapper attribute.
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Microsoft.Synchronization.Services
{
    public class RawBodyBehavior : BehaviorExtensionElement, IEndpointBehavior
    {
        public override Type BehaviorType
        {
            get { return typeof(RawBodyBehavior); }
        }

        protected override object CreateBehavior()
        {
            return new RawBodyBehavior();
        }

        public void Validate(ServiceEndpoint endpoint)
        {
            CustomBinding binding = new CustomBinding(endpoint.Binding);
            binding.Elements.Find<WebMessageEncodingBindingElement>().ContentTypeMapper = new RawContentTypeMapper();
            endpoint.Binding = binding;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        private class RawContentTypeMapper : WebContentTypeMapper
        {
            public override WebContentFormat GetMessageFormatForContentType(string contentType)
            {
                return WebContentFormat.Raw;
            }
        }
    }
}
