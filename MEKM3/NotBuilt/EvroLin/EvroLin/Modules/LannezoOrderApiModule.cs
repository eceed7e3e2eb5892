/*
 * Lists a module's orders and creates new ones through the order service. Both routes require the
 * Authorized claim, and creation also attributes the order to the calling user.
 */
using System;
using EvroLin.Common.Security;
using EvroLin.EvroLin.Models;
using EvroLin.EvroLin.Services;
using Nancy;
using Nancy.ModelBinding;
using Nancy.Security;

namespace EvroLin.EvroLin.Modules
{
    public class LannezoOrderApiModule : NancyModule
    {
        private readonly ILannezoOrderService _lannezoOrderService;

        public LannezoOrderApiModule(ILannezoOrderService lannezoOrderService)
        {
            _lannezoOrderService = lannezoOrderService;
            Get["/module/{moduleId}/order"] = parameters => GetOrdersByModuleId(parameters.moduleId);
            Post["/module/{moduleId}/order"] = parameters => CreateOrder(parameters.moduleId);
        }

        private object GetOrdersByModuleId(Guid moduleId)
        {
            this.RequiresClaims("Authorized");
            return _lannezoOrderService.GetOrdersByModuleId(moduleId);
        }

        private object CreateOrder(Guid moduleId)
        {
            this.RequiresClaims("Authorized");
            var softwareUserId = ((AppUserIdentity)(object)Context.CurrentUser).LannezoUserId;
            var dynamicOrder = this.Bind<Order>();
            // Only the Types list of the bound order reaches the service. Any other fields posted
            // in the body are dropped.
            var orderId = _lannezoOrderService.CreateOrder(softwareUserId, moduleId, dynamicOrder.Types);
            // Answers 201 with a Location header built from the new id; for example, id 42 gives
            // /order/42. No body is negotiated.
            return Negotiate.WithStatusCode(HttpStatusCode.Created).WithHeader("Location", $"/order/{orderId}");
        }
    }
}
