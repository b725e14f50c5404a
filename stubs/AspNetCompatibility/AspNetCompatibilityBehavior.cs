// Stand-in for the ASP.NET compatibility mode that IIS gives WCF and Mono lacks: under Mono a service operation
// runs off the request thread with HttpContext.Current null. This endpoint behavior, registered in Web.config's
// behaviorExtensions, sets HttpContext.Current to the request's context for each operation and clears it after.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web;

namespace AspNetCompatibility
{
    public class AspNetCompatibilityBehavior : BehaviorExtensionElement, IEndpointBehavior
    {
        public override Type BehaviorType
        {
            get { return typeof(AspNetCompatibilityBehavior); }
        }

        protected override object CreateBehavior()
        {
            return new AspNetCompatibilityBehavior();
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            foreach (DispatchOperation operation in endpointDispatcher.DispatchRuntime.Operations)
            {
                operation.CallContextInitializers.Add(new HttpContextInitializer());
            }
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        private class HttpContextInitializer : ICallContextInitializer
        {
            // Mono's request context (an internal type) has a public Context whose public Source is the HttpContext.
            public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
            {
                object requestContext = OperationContext.Current.RequestContext;
                object context = requestContext.GetType().GetProperty("Context").GetValue(requestContext, null);
                HttpContext.Current = (HttpContext)context.GetType().GetProperty("Source").GetValue(context, null);
                return null;
            }

            public void AfterInvoke(object correlationState)
            {
                HttpContext.Current = null;
            }
        }
    }
}
