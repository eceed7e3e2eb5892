/*
 * Lists a module's orders and creates one order covering several types, returning a Guid.
 */
using System;
using System.Collections.Generic;
using EvroLin.EvroLin.Models;

namespace EvroLin.EvroLin.Services
{
	public interface ILannezoOrderService
	{
		IEnumerable<Order> GetOrdersByModuleId(Guid moduleId);

		Guid CreateOrder(Guid currentLannezoUserId, Guid moduleId, List<Order.TypesEnum> orderTypes);
    }
}
