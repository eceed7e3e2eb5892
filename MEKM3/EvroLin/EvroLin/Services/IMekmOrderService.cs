/*
 * Declares listing a module's orders and creating an order from a list of order types, which
 * returns a Guid.
 */
using EvroLin.EvroLin.Models;
using Nancy.Security;
using System;
using System.Collections.Generic;

namespace EvroLin.EvroLin.Services
{
    public interface IMekmOrderService
    {
        IEnumerable<Order> GetOrdersByModuleId(Guid moduleId);

        Guid CreateOrder(Guid currentMekmUserId
                       , Guid moduleId
                       , List<Order.TypesEnum> orderTypes);
    }
}
