/*
 * Order endpoints for a module. A GET lists the module's orders through the service. A POST
 * creates a new order and answers 201 Created with a Location header. Both handlers need the
 * "Authorized" claim.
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
    public class MekmOrderApiModule : NancyModule
    {
        private readonly IMekmOrderService _mekmOrderService;

        public MekmOrderApiModule(IMekmOrderService mekmOrderService)
        {
            _mekmOrderService = mekmOrderService;

            Get["/module/{moduleId}/order"] = parameters => GetOrdersByModuleId(parameters.moduleId);
            Post["/module/{moduleId}/order"] = parameters => CreateOrder(parameters.moduleId);
        }

        private object GetOrdersByModuleId(Guid moduleId)
        {
            this.RequiresClaims(new[] { "Authorized" });

            return _mekmOrderService.GetOrdersByModuleId(moduleId);
        }

        private object CreateOrder(Guid moduleId)
        {
            this.RequiresClaims(new[] { "Authorized" });

            var userId = ((AppUserIdentity) Context.CurrentUser).MekmUserId;

            // Only order.Types is used below, so any other bound fields are ignored.
            var order = this.Bind<Order>();

            // The service returns the new id, which becomes part of the Location header.
            var orderId = _mekmOrderService.CreateOrder(userId, moduleId, order.Types);

            // For example, orderId 42 gives "Location: /order/42". That URL is a top-level path,
            // not one under /module/{moduleId}.
            return Negotiate
                .WithStatusCode(HttpStatusCode.Created)
                .WithHeader("Location", $"/order/{orderId}");
        }
    }
}
